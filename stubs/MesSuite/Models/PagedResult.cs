// Stand-in for a model of TALDAREN.Plugin.MesSuite.Abstractions (the suite's own package, not available
// here); the library only creates it empty.
namespace TALDAREN.Plugin.MesSuite.Abstractions.Models;

/// <summary>
/// 分页结果
/// </summary>
public class PagedResult<T>
{
}
