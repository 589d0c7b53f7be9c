/*
 * Tests the card-image and photo accessors of StaffInfo in three states: nothing stored, read back
 * from the same record, and read after the extra properties pass through JSON. On the same record
 * the getter must return the very instance that was set. After JSON, new objects are built, so
 * only their Name and Url values can match.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Xunit;
using Zalvotia.Ics.StaffManagement.FileManage;

namespace Zalvotia.Ics.StaffManagement.StaffManage;

public class StaffInfoExtensionsTests
{
    [Fact]
    public void Card_Images_Are_Empty_When_None_Stored_And_Come_Back_Set_And_After_Json()
    {
        // The getter returns an empty list, not null, when nothing is stored.
        Assert.Empty(new StaffInfo().GetCardNoImgs());

        var images = new List<CardNoImg>
        {
            new() { Name = "front.jpg", Url = "/files/front.jpg" },
            new() { Name = "back.jpg", Url = "/files/back.jpg" }
        };
        var staff = new StaffInfo();
        staff.SetCardNoImgs(images);
        Assert.Same(images, staff.GetCardNoImgs());

        var loaded = ThroughJson(staff).GetCardNoImgs();
        // Tuples compare by value and in order, so the order of the images must survive the trip.
        Assert.Equal(images.Select(i => (i.Name, i.Url)), loaded.Select(i => (i.Name, i.Url)));
    }

    [Fact]
    public void Photo_Is_Null_When_None_Stored_And_Comes_Back_Set_And_After_Json()
    {
        Assert.Null(new StaffInfo().GetStaffImgInfo());

        var photo = new FileInfoModel { Name = "photo.jpg", Url = "/files/photo.jpg" };
        var staff = new StaffInfo();
        staff.SetStaffImgInfo(photo);
        Assert.Same(photo, staff.GetStaffImgInfo());

        var loaded = ThroughJson(staff).GetStaffImgInfo();
        Assert.Equal(("photo.jpg", "/files/photo.jpg"), (loaded.Name, loaded.Url));
    }

    /// <summary>
    /// Writes the extra properties as a database column holds them and reads them into a new
    /// record, where their values are JsonElement.
    /// </summary>
    private static StaffInfo ThroughJson(StaffInfo staff)
    {
        // Starts from a fresh record, so the serialized text is the only link to the original.
        var loaded = new StaffInfo();
        var column = JsonSerializer.Serialize(staff.ExtraProperties);
        foreach (var property in JsonSerializer.Deserialize<Dictionary<string, object?>>(column)!)
        {
            loaded.ExtraProperties[property.Key] = property.Value;
        }
        return loaded;
    }
}
