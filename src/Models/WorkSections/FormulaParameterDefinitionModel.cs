using Volo.Abp.ObjectExtending;

namespace TALDAREN.Plugin.ProcessManagement.Abstractions.Models.WorkSections;

/// <summary>
/// 配方参数定义
/// </summary>
public class FormulaParameterDefinitionModel : ExtensibleObject
{
    /// <summary>
    ///     参数编码
    /// </summary>
    public string Key { get; set; }

    /// <summary>
    ///     参数名称
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// 排序
    /// </summary>
    public int Sort { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    public string Description { get; set; }

    /// <summary>
    /// 分组名称
    /// </summary>
    public string GroupName { get; set; }
}
