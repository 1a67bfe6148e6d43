using Volo.Abp.ObjectExtending;

namespace TALDAREN.Plugin.ProcessManagement.Abstractions.Models;

/// <summary>
/// A process parameter definition bound to the PLC variable of one station.
/// </summary>
public class ProcessParameterVariable : ExtensibleObject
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
    ///     参数类型
    /// </summary>
    public string Type { get; set; }

    /// <summary>
    /// 排序
    /// </summary>
    public int Sort { get; set; }

    /// <summary>
    /// 变量编码
    /// </summary>
    public string Variable { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    public string Description { get; set; }

    /// <summary>
    /// 分组名称
    /// </summary>
    public string GroupName { get; set; }
}
