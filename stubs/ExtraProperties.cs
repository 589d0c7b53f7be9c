// Stand-in for Volo.Abp.Data (IHasExtraProperties and its GetProperty / SetProperty extensions),
// which NuGet does not serve here.
using System.Collections.Generic;

namespace Volo.Abp.Data;

public interface IHasExtraProperties
{
    Dictionary<string, object?> ExtraProperties { get; }
}

public static class HasExtraPropertiesExtensions
{
    public static object? GetProperty(this IHasExtraProperties source, string name, object? defaultValue)
    {
        return source.ExtraProperties.TryGetValue(name, out var value) ? value : defaultValue;
    }

    public static void SetProperty(this IHasExtraProperties source, string name, object? value)
    {
        source.ExtraProperties[name] = value;
    }
}
