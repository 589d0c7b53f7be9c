// The host application's part: starts the staff-management module and uses what it offers.
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Settings;
using Zalvotia.Ics.StaffManagement;
using Zalvotia.Ics.StaffManagement.FileManage;
using Zalvotia.Ics.StaffManagement.StaffManage;

// Builds the application from the staff-management domain module and the modules it depends on.
// Initialize must run before Modules and ServiceProvider are used, and the using declaration
// disposes the application when the program ends.
using var application = AbpApplicationFactory.Create<StaffManagementDomainModule>();
application.Initialize();

Console.WriteLine("Modules loaded:");
foreach (var module in application.Modules)
{
    Console.WriteLine($"  {module.Type.FullName}");
}

// Collects setting definitions the way a host would: every registered provider adds its
// definitions to one context, keyed by name, so a later provider that defines the same name
// replaces the earlier one.
var settings = new SettingDefinitionContext();
foreach (var provider in application.ServiceProvider.GetServices<ISettingDefinitionProvider>())
{
    provider.Define(settings);
}
Console.WriteLine("Settings:");
foreach (var setting in settings.Settings.Values)
{
    // Assumes every defined setting has a display name, since a setting without one would make the
    // null-forgiving access throw here.
    Console.WriteLine($"  {setting.Name} = {setting.DefaultValue} (visible to clients: {setting.IsVisibleToClients}; " +
                      $"display name: {setting.DisplayName!.ResourceType.Name} {setting.DisplayName.Name})");
}

var staff = new StaffInfo();
staff.SetCardNoImgs(new List<CardNoImg>
{
    new() { Name = "card-front.jpg", Url = "/files/card-front.jpg" },
    new() { Name = "card-back.jpg", Url = "/files/card-back.jpg" }
});
staff.SetStaffImgInfo(new FileInfoModel { Name = "photo.jpg", Url = "/files/photo.jpg" });

// The extra properties go through JSON as a database column holds them, and come back as JsonElement.
var column = JsonSerializer.Serialize(staff.ExtraProperties);
var loaded = new StaffInfo();
foreach (var property in JsonSerializer.Deserialize<Dictionary<string, object?>>(column)!)
{
    loaded.ExtraProperties[property.Key] = property.Value;
}
Console.WriteLine($"Extra properties stored: {column}");
Console.WriteLine("After the JSON trip:");
// Reads back through the same getters as before the trip, now over the JsonElement values that
// deserializing produced.
foreach (var image in loaded.GetCardNoImgs())
{
    Console.WriteLine($"  card image {image.Name} at {image.Url}");
}
var photo = loaded.GetStaffImgInfo();
Console.WriteLine($"  photo {photo.Name} at {photo.Url}");
// A record with nothing stored reports zero card images and a null photo, and does not throw.
var empty = new StaffInfo();
Console.WriteLine($"Nothing stored: {empty.GetCardNoImgs().Count} card images, photo is null: {empty.GetStaffImgInfo() == null}");

Validate("Complete staff record", NewStaffRecord());
// Breaks two rules at once: the card number is one character shorter than the 18 in the complete
// record, and the entry time is missing, so both members are expected in the output.
var incomplete = NewStaffRecord();
incomplete.CardNo = "11010119900307001";
incomplete.InTime = null;
Validate("Card number of 17 characters, no entry time", incomplete);

static StaffInfo NewStaffRecord() => new()
{
    Name = "Zhang Wei",
    Code = "S001",
    StaffCategoryId = Guid.NewGuid(),
    PostId = Guid.NewGuid(),
    DepartmentInfoId = Guid.NewGuid(),
    CardNo = "110101199003070012",
    InTime = new DateTime(2026, 3, 1),
    Nation = "Han",
    Health = "Good",
    Pmh = "None"
};

static void Validate(string title, StaffInfo record)
{
    var results = new List<ValidationResult>();
    // validateAllProperties: true makes the validator check every attribute on each property. With
    // false, only Required would be checked, and rules such as the card-number one would go
    // unseen.
    var valid = Validator.TryValidateObject(record, new ValidationContext(record), results, validateAllProperties: true);
    Console.WriteLine($"{title}: {(valid ? "valid" : "invalid")}");
    foreach (var result in results)
    {
        Console.WriteLine($"  {string.Join(", ", result.MemberNames)}: {result.ErrorMessage}");
    }
}
