/*
 * Starts the real module with its dependencies and checks what it contributes: the modules loaded
 * alongside it and the setting provider it registers. The second test collects definitions the way
 * the host does and checks two settings. Each test builds and disposes its own application, so the
 * tests share nothing.
 */
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Domain;
using Volo.Abp.Settings;
using Xunit;
using Zalvotia.Ics.StaffManagement.Localization;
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
        // The predicate passes if any registered provider is this module's provider; providers
        // from other modules may also be present.
        Assert.Contains(application.ServiceProvider.GetServices<ISettingDefinitionProvider>(),
            provider => provider is StaffManagementSettingDefinitionProvider);
    }

    [Fact]
    public void Registered_Provider_Defines_Hidden_Settings_With_Defaults_And_Display_Names()
    {
        using var application = AbpApplicationFactory.Create<StaffManagementDomainModule>();
        application.Initialize();
        var context = new SettingDefinitionContext();
        foreach (var provider in application.ServiceProvider.GetServices<ISettingDefinitionProvider>())
        {
            provider.Define(context);
        }

        AssertSetting(context, "StaffManagement.MobileUrl", "https://localhost:44332/h5/index.html#");
        AssertSetting(context, "StaffManagement.SoftName", "示例智慧工地");
    }

    private static void AssertSetting(SettingDefinitionContext context, string name, string defaultValue)
    {
        // The indexer throws if the setting was never defined, and that fails the test.
        var setting = context.Settings[name];
        Assert.Equal(defaultValue, setting.DefaultValue);
        Assert.False(setting.IsVisibleToClients);
        Assert.Equal(typeof(StaffManagementResource), setting.DisplayName!.ResourceType);
        // The display-name key is the setting name with a "DisplayName:" prefix, for example
        // DisplayName:StaffManagement.SoftName.
        Assert.Equal("DisplayName:" + name, setting.DisplayName.Name);
    }
}
