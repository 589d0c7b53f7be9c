/*
 * Declares an ABP module with no members; the module tests expect it to load with the domain
 * module.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.StaffManagement;

public class StaffManagementDomainSharedModule : AbpModule
{
}
