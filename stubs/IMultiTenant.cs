// Stand-in for Volo.Abp.MultiTenancy (IMultiTenant), which NuGet does not serve here.
using System;

namespace Volo.Abp.MultiTenancy;

public interface IMultiTenant
{
    Guid? TenantId { get; }
}
