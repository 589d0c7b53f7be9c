/*
 * Typed get and set helpers over the StaffInfo extra-properties bag for a CardNoImg list and a
 * FileInfoModel. Setters store the objects as given. Getters accept either that object or a
 * System.Text.Json JsonElement, which appears once the bag has been read back from JSON. In the
 * JsonElement case they re-parse the text with Newtonsoft.
 */
using System.Collections.Generic;
using System.Text.Json;
using Zalvotia.Ics.StaffManagement.FileManage;
using Newtonsoft.Json;
using Volo.Abp.Data;

namespace Zalvotia.Ics.StaffManagement.StaffManage;

public static class StaffInfoExtensions
{
    const string CardNoImgsPropertyName = "CardNoImgs";
    const string StaffImgInfoPropertyName = "StaffImgInfo";
    public static List<CardNoImg> GetCardNoImgs(this StaffInfo entity)
    {
        var result = entity.GetProperty(CardNoImgsPropertyName, null);
        if (result == null)
        {
            // A missing list yields a new empty list, whereas a missing image info below yields
            // null.
            return new List<CardNoImg>();
        }
        if (result.GetType() == typeof(JsonElement))
        {
            // For arrays and objects, JsonElement.ToString returns the raw JSON text that
            // Newtonsoft deserializes here.
            return JsonConvert.DeserializeObject<List<CardNoImg>>(result.ToString());
        }
        return (List<CardNoImg>)result;
    }
    public static void SetCardNoImgs(this StaffInfo entity, List<CardNoImg> cardNoImgs)
    {
        entity.SetProperty(CardNoImgsPropertyName, cardNoImgs);
    }


    public static void SetStaffImgInfo(this StaffInfo entity, FileInfoModel fileModel)
    {
        entity.SetProperty(StaffImgInfoPropertyName, fileModel);
    }
    public static FileInfoModel GetStaffImgInfo(this StaffInfo entity)
    {
        var result = entity.GetProperty(StaffImgInfoPropertyName, null);
        if (result == null)
        {
            return null;
        }
        if (result.GetType() == typeof(JsonElement))
        {
            return JsonConvert.DeserializeObject<FileInfoModel>(result.ToString());
        }
        return (FileInfoModel)result;
    }

}
