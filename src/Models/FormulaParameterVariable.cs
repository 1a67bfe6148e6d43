/*
 * Describes one formula parameter as settable strings plus a sort order. Deriving from
 * ExtensibleObject lets extra properties travel beyond the fixed fields.
 */
using Volo.Abp.ObjectExtending;

namespace TALDAREN.Plugin.ProcessManagement.Abstractions.Models;

public class FormulaParameterVariable : ExtensibleObject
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

    //----------工序参数------------
    public string DeliverVariable { get; set; }

    public string WatchVariable { get; set; }

    public string Description { get; set; }

    public string GroupName { get; set; }
}
