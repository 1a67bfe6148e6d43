namespace TALDAREN.Plugin.ProcessManagement.Abstractions.Models.WorkStations;

/// <summary>
/// 工站的物料扣料绑定
/// </summary>
public class WorkStationMaterialDeductionModel
{
    /// <summary>
    /// 工段定义的参数编码
    /// </summary>
    public string ParameterKey { get; set; }

    /// <summary>
    /// 物料条码变量编码
    /// </summary>
    public string BarcodeVariable { get; set; }

    /// <summary>
    /// 扣料触发信号
    /// </summary>
    public string DeductionTriggerSignal { get; set; }

    /// <summary>
    /// 扣料数量模式
    /// </summary>
    public int? DosageMode { get; set; }

    /// <summary>
    /// 扣料数量变量编码
    /// </summary>
    public string DosageQtyVariable { get; set; }

    /// <summary>
    /// 扣料结果变量编码
    /// </summary>
    public string DeductionResultSignal { get; set; }

    /// <summary>
    /// 异常变量编码
    /// </summary>
    public string ExceptionVariable { get; set; }
}
