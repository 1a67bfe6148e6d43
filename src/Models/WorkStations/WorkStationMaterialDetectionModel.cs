namespace TALDAREN.Plugin.ProcessManagement.Abstractions.Models.WorkStations;

/// <summary>
/// 工站的物料检测绑定
/// </summary>
public class WorkStationMaterialDetectionModel
{
    /// <summary>
    /// 工段定义的参数编码
    /// </summary>
    public string ParameterKey { get; set; }

    /// <summary>
    /// 校验信号
    /// </summary>
    public string VerificationSignal { get; set; }

    /// <summary>
    /// 物料条码变量编码
    /// </summary>
    public string BarcodeVariable { get; set; }

    /// <summary>
    /// 校验结果编码
    /// </summary>
    public string VerificationResultSignal { get; set; }

    /// <summary>
    /// 绑定的物料变量编码
    /// </summary>
    public string BindMaterialVariable { get; set; }

    /// <summary>
    /// 异常变量编码
    /// </summary>
    public string ExceptionVariable { get; set; }
}
