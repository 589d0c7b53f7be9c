using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Domain;
using Volo.Abp.Settings;
using Xunit;
using Zalvotia.Ics.StaffManagement.Settings;

namespace Zalvotia.Ics.StaffManagement;

public class StaffManagementDomainModuleTests
{
    [Fact]
    public void Module_Starts_With_Its_Dependencies_And_Registers_Its_Setting_Provider()
    {
        using var application = AbpApplicationFactory.Create<StaffManagementDomainModule>();
        application.Initialize();

        var moduleTypes = application.Modules.Select(module => module.Type).ToList();
        Assert.Contains(typeof(AbpDddDomainModule), moduleTypes);
        Assert.Contains(typeof(StaffManagementDomainSharedModule), moduleTypes);
        Assert.Contains(application.ServiceProvider.GetServices<ISettingDefinitionProvider>(),
            provider => provider is StaffManagementSettingDefinitionProvider);
    }
}
