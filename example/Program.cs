// The host application's part: starts the staff-management module and uses what it offers.
using System;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Settings;
using Zalvotia.Ics.StaffManagement;

using var application = AbpApplicationFactory.Create<StaffManagementDomainModule>();
application.Initialize();

Console.WriteLine("Modules loaded:");
foreach (var module in application.Modules)
{
    Console.WriteLine($"  {module.Type.FullName}");
}

var settings = new SettingDefinitionContext();
foreach (var provider in application.ServiceProvider.GetServices<ISettingDefinitionProvider>())
{
    provider.Define(settings);
}
Console.WriteLine("Settings:");
foreach (var setting in settings.Settings.Values)
{
    Console.WriteLine($"  {setting.Name} = {setting.DefaultValue} (visible to clients: {setting.IsVisibleToClients}; " +
                      $"display name: {setting.DisplayName!.ResourceType.Name} {setting.DisplayName.Name})");
}

