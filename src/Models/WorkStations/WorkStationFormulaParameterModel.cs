namespace TALDAREN.Plugin.ProcessManagement.Abstractions.Models.WorkStations;

/// <summary>
/// 工站的配方参数绑定
/// </summary>
public class WorkStationFormulaParameterModel
{
    /// <summary>
    /// 工段定义的参数编码
    /// </summary>
    public string ParameterKey { get; set; }

    /// <summary>
    /// 监视变量编码
    /// </summary>
    public string WatchVariable { get; set; }

    /// <summary>
    /// 下发变量编码
    /// </summary>
    public string DeliverVariable { get; set; }
}
