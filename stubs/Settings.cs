// Stand-in for Volo.Abp.Settings (setting definitions and their providers), which NuGet does not
// serve here.
using System.Collections.Generic;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;

namespace Volo.Abp.Settings;

public class SettingDefinition
{
    public string Name { get; }
    public string? DefaultValue { get; }
    public LocalizableString? DisplayName { get; }
    public bool IsVisibleToClients { get; }

    public SettingDefinition(string name, string? defaultValue, LocalizableString? displayName, bool isVisibleToClients)
    {
        Name = name;
        DefaultValue = defaultValue;
        DisplayName = displayName;
        IsVisibleToClients = isVisibleToClients;
    }
}

public interface ISettingDefinitionContext
{
    void Add(SettingDefinition definition);
}

/// <summary>
/// The host's part: holds the definitions that the providers add, by name.
/// </summary>
public class SettingDefinitionContext : ISettingDefinitionContext
{
    public Dictionary<string, SettingDefinition> Settings { get; } = new();

    public void Add(SettingDefinition definition)
    {
        Settings[definition.Name] = definition;
    }
}

public interface ISettingDefinitionProvider
{
    void Define(ISettingDefinitionContext context);
}

/// <summary>
/// A transient dependency, so that ABP's conventional registration registers each module's
/// provider when the module starts.
/// </summary>
public abstract class SettingDefinitionProvider : ISettingDefinitionProvider, ITransientDependency
{
    public abstract void Define(ISettingDefinitionContext context);
}
