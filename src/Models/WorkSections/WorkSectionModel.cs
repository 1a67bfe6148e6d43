namespace TALDAREN.Plugin.ProcessManagement.Abstractions.Models.WorkSections;

/// <summary>
/// 工段：其下各参数的定义
/// </summary>
public class WorkSectionModel
{
    /// <summary>
    /// 工段ID
    /// </summary>
    public Guid Id { get; set; }

    /// <summary>
    /// 工段名称
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// 排序
    /// </summary>
    public int Sort { get; set; }

    /// <summary>
    /// 工段类型
    /// </summary>
    public int Type { get; set; }

    /// <summary>
    /// 工序参数定义
    /// </summary>
    public List<ProcessParameterDefinitionModel> ProcessParameters { get; set; }

    /// <summary>
    /// 配方参数定义
    /// </summary>
    public List<FormulaParameterDefinitionModel> FormulaParameters { get; set; }

    /// <summary>
    /// 物料参数定义
    /// </summary>
    public List<MaterialParameterDefinitionModel> MaterialParameters { get; set; }

    /// <summary>
    /// 参数传递定义
    /// </summary>
    public List<ParameterTransferDefinitionModel> ParameterTransfers { get; set; }
}
