/*
 * Registers the module's two settings with ABP's setting system, each with a default value and a
 * localized display name. Both are hidden from clients, so only server-side code reads them.
 */
using Volo.Abp.Localization;
using Volo.Abp.Settings;

namespace Zalvotia.Ics.StaffManagement.Settings;

public class StaffManagementSettingDefinitionProvider : SettingDefinitionProvider
{
    public override void Define(ISettingDefinitionContext context)
    {
        context.Add(
            new SettingDefinition(
                StaffManagementSettings.MobileUrl,
                "https://localhost:44332/h5/index.html#",
                L("DisplayName:StaffManagement.MobileUrl"),
                isVisibleToClients: false));

        context.Add(
            new SettingDefinition(
                StaffManagementSettings.SoftName,
                "示例智慧工地",
                L("DisplayName:StaffManagement.SoftName"),
                isVisibleToClients: false));
    }

    /// <summary>
    /// Creates a display name tied to StaffManagementResource; the key is resolved later against
    /// the current culture.
    /// </summary>
    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<Localization.StaffManagementResource>(name);
    }
}
