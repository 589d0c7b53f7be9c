/*
 * Holds a card image's name and URL as two settable strings.
 */
namespace Zalvotia.Ics.StaffManagement.FileManage;

public class CardNoImg
{
    public string Name { get; set; }
    public string Url { get; set; }
}
