namespace TALDAREN.Plugin.ProcessManagement.Abstractions.Models.WorkStations;

/// <summary>
/// 工站的工序参数绑定
/// </summary>
public class WorkStationProcessParameterModel
{
    /// <summary>
    /// 工段定义的参数编码
    /// </summary>
    public string ParameterKey { get; set; }

    /// <summary>
    /// 变量编码
    /// </summary>
    public string Variable { get; set; }
}
