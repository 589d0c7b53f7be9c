namespace Zalvotia.Ics.StaffManagement.Localization;

/// <summary>
/// Marker type of this module's localization resource.
/// </summary>
public class StaffManagementResource
{
}
