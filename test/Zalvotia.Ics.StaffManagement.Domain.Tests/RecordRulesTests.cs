/*
 * Checks the validation rules declared on staff and base-information records. It runs the
 * DataAnnotations validator over all properties and compares the names of the failing members.
 * Each case starts from a complete record and breaks one property, so exactly that member is
 * expected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Xunit;
using Zalvotia.Ics.StaffManagement.BaseInfo;
using Zalvotia.Ics.StaffManagement.StaffManage;

namespace Zalvotia.Ics.StaffManagement;

public class RecordRulesTests
{
    [Fact]
    public void Staff_Record_Passes_When_Complete_And_Fails_On_Card_No_Entry_Time_And_Name()
    {
        Assert.Empty(FailedMembers(NewStaffRecord()));

        var shortCard = NewStaffRecord();
        shortCard.CardNo = "11010119900307001";
        // Seventeen characters here and nineteen below, against the eighteen of the valid record,
        // so lengths on both sides of eighteen must be rejected.
        Assert.Equal(new[] { "CardNo" }, FailedMembers(shortCard));

        var longCard = NewStaffRecord();
        longCard.CardNo = "1101011990030700123";
        Assert.Equal(new[] { "CardNo" }, FailedMembers(longCard));

        var noInTime = NewStaffRecord();
        noInTime.InTime = null;
        Assert.Equal(new[] { "InTime" }, FailedMembers(noInTime));

        var noName = NewStaffRecord();
        // The null-forgiving operator only silences the nullable warning, so that a null name can
        // be set.
        noName.Name = null!;
        Assert.Equal(new[] { "Name" }, FailedMembers(noName));
    }

    [Fact]
    public void Base_Information_Records_Need_Name_And_No_Within_Their_Lengths()
    {
        Assert.Empty(FailedMembers(new TeamInfo { Name = "Rebar team" }));
        Assert.Equal(new[] { "Name" }, FailedMembers(new CompanyInfo()));
        // A name is given, so the 65-character No is the only property that can fail.
        Assert.Equal(new[] { "No" }, FailedMembers(new PostInfo { Name = "Welder", No = new string('9', 65) }));
    }

    private static StaffInfo NewStaffRecord() => new()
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

    private static IEnumerable<string> FailedMembers(object record)
    {
        var results = new List<ValidationResult>();
        Validator.TryValidateObject(record, new ValidationContext(record), results, validateAllProperties: true);
        // SelectMany flattens the results, so a result naming two members adds two entries. The
        // list is compared in order.
        return results.SelectMany(result => result.MemberNames).ToList();
    }
}
