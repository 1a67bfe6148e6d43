// Stand-in for Volo.Abp.ObjectExtending (a framework package not available here): an object that
// carries extra properties by name.
namespace Volo.Abp.ObjectExtending;

/// <summary>
/// An object with a dictionary of extra properties.
/// </summary>
public class ExtensibleObject
{
    public Dictionary<string, object> ExtraProperties { get; } = new();
}
