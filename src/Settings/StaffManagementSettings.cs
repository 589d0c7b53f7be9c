/*
 * Setting keys shared by the provider and readers; changing a string detaches any value stored
 * under the old key.
 */
namespace Zalvotia.Ics.StaffManagement.Settings
{
    public static class StaffManagementSettings
    {
        public const string GroupName = "StaffManagement";

        public const string MobileUrl = "StaffManagement.MobileUrl";
        public const string SoftName = "StaffManagement.SoftName";

    }
}
