// Stand-in for a model of TALDAREN.Plugin.MesSuite.Abstractions (the suite's own package, not available
// here); the library only keeps lists of it in its options.
namespace TALDAREN.Plugin.MesSuite.Abstractions.Models;

/// <summary>
/// 扩展属性
/// </summary>
public class ExtraProperty
{
}
