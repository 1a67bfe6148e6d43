// Stand-in for a model of TALDAREN.Plugin.MesSuite.Abstractions (the suite's own package, not available
// here).
namespace TALDAREN.Plugin.MesSuite.Abstractions.Models;

/// <summary>
/// 工站能力选项
/// </summary>
public class FlowAbilityOptionModel
{
    /// <summary>
    /// 能力名称，即 AbilityType 的 Name
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// 能力值
    /// </summary>
    public int Value { get; set; }
}
