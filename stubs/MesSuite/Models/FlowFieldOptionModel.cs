// Stand-in for a model of TALDAREN.Plugin.MesSuite.Abstractions (the suite's own package, not available
// here).
namespace TALDAREN.Plugin.MesSuite.Abstractions.Models;

/// <summary>
/// 流程字段选项
/// </summary>
public class FlowFieldOptionModel
{
    /// <summary>
    /// 字段名称
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// 字段值
    /// </summary>
    public string Value { get; set; }
}
