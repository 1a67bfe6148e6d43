namespace TALDAREN.Plugin.ProcessManagement.Abstractions.Models.WorkStations;

/// <summary>
/// 工站查询条件
/// </summary>
public class QueryWorkStationsRequest
{
}
