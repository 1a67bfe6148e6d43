using TALDAREN.Plugin.MesSuite.Abstractions.Enums;
using Volo.Abp.ObjectExtending;

namespace TALDAREN.Plugin.ProcessManagement.Abstractions.Models.WorkSections;

/// <summary>
/// 物料参数定义，物料检测与物料扣料也按它展开
/// </summary>
public class MaterialParameterDefinitionModel : ExtensibleObject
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
    ///     1:主材 2:辅材
    /// </summary>
    public MaterialType Type { get; set; }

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
