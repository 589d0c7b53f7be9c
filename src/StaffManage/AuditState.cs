/*
 * Declares the AuditState enumeration in the staff-management namespace.
 */
namespace Zalvotia.Ics.StaffManagement.StaffManage;

public enum AuditState
{
}
