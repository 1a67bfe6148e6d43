namespace TALDAREN.Plugin.ProcessManagement.Abstractions.Models.WorkSections;

/// <summary>
/// 工段查询条件
/// </summary>
public class QueryWorkSectionsRequest
{
}
