using TALDAREN.Plugin.MesSuite.Abstractions.Enums;
using Volo.Abp.ObjectExtending;

namespace TALDAREN.Plugin.ProcessManagement.Abstractions.Models;

/// <summary>
/// A material check definition; the signal and result fields hold variable codes, not values.
/// </summary>
public class MaterialDetectionVariable : ExtensibleObject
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

    #region 物料检测变量

    /// <summary>
    /// 上位机发来的校验信号
    /// </summary>
    public string VerificationSignal { get; set; }

    /// <summary>
    /// 物料条码变量编码(MES内部使用)
    /// </summary>
    public string BarcodeVariable { get; set; }

    /// <summary>
    /// 校验结果编码，True：合格；False：失败
    /// </summary>
    public string VerificationResultSignal { get; set; }

    /// <summary>
    /// 成功校验后绑定的物料变量编码(MES内部使用)
    /// </summary>
    public string BindMaterialVariable { get; set; }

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
    /// A label used for grouping with no uniqueness rule.
    /// </summary>
    public string GroupName { get; set; }
}
