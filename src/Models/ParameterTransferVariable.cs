using Volo.Abp.ObjectExtending;

namespace TALDAREN.Plugin.ProcessManagement.Abstractions.Models;

/// <summary>
/// A transfer definition: all four signal and variable fields hold variable codes.
/// </summary>
public class ParameterTransferVariable : ExtensibleObject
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
    /// 排序
    /// </summary>
    public int Sort { get; set; }

    /// <summary>
    /// 触发信号
    /// </summary>
    public string TransferSignal { get; set; }

    /// <summary>
    /// 来源变量
    /// </summary>
    public string SourceVariable { get; set; }

    /// <summary>
    /// 目标变量
    /// </summary>
    public string TargetVariable { get; set; }

    /// <summary>
    /// 传输结果
    /// </summary>
    public string TransferResult { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    public string Description { get; set; }

    /// <summary>
    /// A label used for grouping with no uniqueness rule.
    /// </summary>
    public string GroupName { get; set; }
}
