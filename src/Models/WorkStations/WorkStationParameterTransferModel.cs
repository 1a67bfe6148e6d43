namespace TALDAREN.Plugin.ProcessManagement.Abstractions.Models.WorkStations;

/// <summary>
/// 工站的参数传递绑定
/// </summary>
public class WorkStationParameterTransferModel
{
    /// <summary>
    /// 工段定义的参数编码
    /// </summary>
    public string ParameterKey { get; set; }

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
}
