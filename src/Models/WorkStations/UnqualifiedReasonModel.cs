namespace TALDAREN.Plugin.ProcessManagement.Abstractions.Models.WorkStations;

/// <summary>
/// 不良原因
/// </summary>
public class UnqualifiedReasonModel
{
}
