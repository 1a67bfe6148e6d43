namespace TALDAREN.Plugin.ProcessManagement.Abstractions.Models.WorkStations;

/// <summary>
/// 工站的物料参数绑定
/// </summary>
public class WorkStationMaterialParameterModel
{
    /// <summary>
    /// 工段定义的参数编码
    /// </summary>
    public string ParameterKey { get; set; }

    /// <summary>
    /// 物料条码变量编码
    /// </summary>
    public string BarcodeVariable { get; set; }
}
