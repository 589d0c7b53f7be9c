/*
 * Table prefix, optional schema and connection string name used for this module's database
 * mapping.
 */
namespace Zalvotia.Ics.StaffManagement;

public static class StaffManagementDbProperties
{
    public static string DbTablePrefix { get; set; } = "StaffManagement";

    public static string? DbSchema { get; set; } = null;

    public const string ConnectionStringName = "StaffManagement";
}
