using TALDAREN.Plugin.MesSuite.Abstractions.Models;

namespace TALDAREN.Plugin.ProcessManagement.Abstractions.Models.WorkStations;

/// <summary>
/// 工站：参数绑定、能力与流程字段
/// </summary>
public class WorkStationModel
{
    /// <summary>
    /// 工站ID
    /// </summary>
    public Guid Id { get; set; }

    /// <summary>
    /// 工站名称
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// 排序
    /// </summary>
    public int Sort { get; set; }

    /// <summary>
    /// 不良原因
    /// </summary>
    public List<UnqualifiedReasonModel> UnqualifiedReasons { get; set; }

    /// <summary>
    /// 工站能力
    /// </summary>
    public List<FlowAbilityOptionModel> FlowAbilitys { get; set; }

    /// <summary>
    /// 流程字段
    /// </summary>
    public List<FlowFieldOptionModel> FlowFields { get; set; }

    /// <summary>
    /// 工序参数绑定
    /// </summary>
    public List<WorkStationProcessParameterModel> ProcessParameters { get; set; }

    /// <summary>
    /// 配方参数绑定
    /// </summary>
    public List<WorkStationFormulaParameterModel> FormulaParameters { get; set; }

    /// <summary>
    /// 物料参数绑定
    /// </summary>
    public List<WorkStationMaterialParameterModel> MaterialParameters { get; set; }

    /// <summary>
    /// 物料检测绑定
    /// </summary>
    public List<WorkStationMaterialDetectionModel> MaterialDetections { get; set; }

    /// <summary>
    /// 物料扣料绑定
    /// </summary>
    public List<WorkStationMaterialDeductionModel> MaterialDeductions { get; set; }

    /// <summary>
    /// 参数传递绑定
    /// </summary>
    public List<WorkStationParameterTransferModel> ParameterTransfers { get; set; }
}
