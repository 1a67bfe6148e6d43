using TALDAREN.Plugin.MesSuite.Abstractions.Enums;
using Volo.Abp.ObjectExtending;

namespace TALDAREN.Plugin.ProcessManagement.Abstractions.Models;

/// <summary>
/// A material parameter definition; it carries only the barcode variable, without the signal fields
/// of detection and deduction.
/// </summary>
public class MaterialParameterVariable : ExtensibleObject
{
    /// <summary>
    ///     变量编码
    /// </summary>
    public string Key { get; set; }

    /// <summary>
    ///     变量名称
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

    #region 物料参数变量

    /// <summary>
    /// 物料条码变量编码(MES内部使用)
    /// </summary>
    public string BarcodeVariable { get; set; }
    #endregion

    /// <summary>
    /// 备注
    /// </summary>
    public string Description { get; set; }

    /// <summary>
    /// A label used for grouping; it does not affect order.
    /// </summary>
    public string GroupName { get; set; }
}
