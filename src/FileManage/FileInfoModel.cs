/*
 * Holds a stored file's name and URL as two settable strings.
 */
namespace Zalvotia.Ics.StaffManagement.FileManage;

public class FileInfoModel
{
    public string Name { get; set; }
    public string Url { get; set; }
}
