// Stand-in for Volo.Abp.Data (a framework package not available here): sets an extra property.
using Volo.Abp.ObjectExtending;

namespace Volo.Abp.Data;

/// <summary>
/// Extra property helpers.
/// </summary>
public static class ExtensibleObjectExtensions
{
    /// <summary>
    /// Stores the value under the name, replacing any value already there.
    /// </summary>
    public static void SetProperty(this ExtensibleObject source, string name, object value)
    {
        source.ExtraProperties[name] = value;
    }
}
