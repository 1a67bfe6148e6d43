namespace TALDAREN.Plugin.ProcessManagement.Abstractions.Implements;

/// <summary>
/// The default station manager: every answer is the interface's own default body. A host replaces it
/// by registering its own IWorkStationManager before TryAddProcessManagement.
/// </summary>
public class DefaultWorkStationManager : IWorkStationManager
{
}
