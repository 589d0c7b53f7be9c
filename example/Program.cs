// The host application's part: starts the staff-management module and uses what it offers.
using System;
using Volo.Abp;
using Zalvotia.Ics.StaffManagement;

using var application = AbpApplicationFactory.Create<StaffManagementDomainModule>();
application.Initialize();

Console.WriteLine("Modules loaded:");
foreach (var module in application.Modules)
{
    Console.WriteLine($"  {module.Type.FullName}");
}
