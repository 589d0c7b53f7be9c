// Stand-in for Volo.Abp.Ddd.Domain (AbpDddDomainModule), which NuGet does not serve here.
using Volo.Abp.Modularity;

namespace Volo.Abp.Domain;

public class AbpDddDomainModule : AbpModule
{
}
