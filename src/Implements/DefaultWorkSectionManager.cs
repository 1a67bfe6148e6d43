namespace TALDAREN.Plugin.ProcessManagement.Abstractions.Implements;

/// <summary>
/// The default section manager: every answer is the interface's own default body. A host replaces it
/// by registering its own IWorkSectionManager before TryAddProcessManagement.
/// </summary>
public class DefaultWorkSectionManager : IWorkSectionManager
{
}
