using TALDAREN.Plugin.MesSuite.Abstractions.Enums;
using Volo.Abp.ObjectExtending;

namespace TALDAREN.Plugin.ProcessManagement.Abstractions.Models;

/// <summary>
/// A deduction definition: every field in the region is a variable code, not a value.
/// </summary>
public class MaterialDeductionVariable : ExtensibleObject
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

    #region 扣料变量

    /// <summary>
    /// 物料条码变量编码(MES内部使用)
    /// </summary>
    public string BarcodeVariable { get; set; }

    /// <summary>
    /// 扣料触发变频编码
    /// </summary>
    public string DeductionTriggerSignal { get; set; }

    /// <summary>
    /// 扣料数量模式
    /// </summary>
    public int? DosageMode { get; set; }

    /// <summary>
    /// 扣料数量变量编码
    /// </summary>
    public string DosageQtyVariable { get; set; }

    /// <summary>
    /// 扣料结果变量编码
    /// </summary>
    public string DeductionResultSignal { get; set; }

    /// <summary>
    /// 异常变量编码(MES内部使用)
    /// </summary>
    public string ExceptionVariable { get; set; }
    #endregion

    /// <summary>
    /// 备注
    /// </summary>
    public string Description { get; set; }

    /// <summary>
    /// A label used for grouping; Sort, not this label, holds the order.
    /// </summary>
    public string GroupName { get; set; }
}
