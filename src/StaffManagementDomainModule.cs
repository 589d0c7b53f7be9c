/*
 * An empty ABP module whose only role is declaring its two module dependencies.
 */
using Volo.Abp.Domain;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.StaffManagement;
[DependsOn(
    typeof(AbpDddDomainModule),
    typeof(StaffManagementDomainSharedModule)
)]
public class StaffManagementDomainModule : AbpModule
{

}
