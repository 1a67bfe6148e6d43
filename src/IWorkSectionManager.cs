using TALDAREN.Plugin.MesSuite.Abstractions.Models;
using TALDAREN.Plugin.ProcessManagement.Abstractions.Models.WorkSections;

namespace TALDAREN.Plugin.ProcessManagement.Abstractions;

/// <summary>
/// Every member has a default body returning zero, empty or a blank model, so an implementation
/// only overrides what it supports.
/// </summary>
public interface IWorkSectionManager
{
    /// <summary>
    /// 查询工段总数
    /// </summary>
    /// <param name="input">查询条件</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task<long> GetCountAsync(QueryWorkSectionsRequest input, CancellationToken cancellationToken = default)
    {
        // The default count is always 0, whatever the query.
        return Task.FromResult(0L);
    }

    /// <summary>
    /// 分页查询工段列表
    /// </summary>
    /// <param name="input">查询条件</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task<PagedResult<WorkSectionModel>> GetListAsync(QueryWorkSectionsRequest input, bool includeDetails = false,
        CancellationToken cancellationToken = default)
    {
        // The default returns an empty page rather than null.
        return Task.FromResult(new PagedResult<WorkSectionModel>());
    }

    /// <summary>
    /// 查询所有工段列表
    /// </summary>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task<List<WorkSectionModel>> GetListAsync(bool includeDetails = false, CancellationToken cancellationToken = default)
    {
        // The default returns a new empty list each call.
        return Task.FromResult(new List<WorkSectionModel>());
    }

    /// <summary>
    /// 获取单条工段记录
    /// </summary>
    /// <param name="id">工段ID</param>
    /// <param name="includeDetails">是否包含详细信息（工站等）</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task<WorkSectionModel> GetAsync(Guid id, bool includeDetails = true, CancellationToken cancellationToken = default)
    {
        // The default never returns null: an unknown id gives a blank model, so callers cannot use
        // null to detect a missing section.
        return Task.FromResult(new WorkSectionModel());
    }

    /// <summary>
    /// 通过工段编码获取工段
    /// </summary>
    /// <param name="code">工段编码</param>
    /// <param name="includeDetails">是否包含详细信息（工站等）</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task<WorkSectionModel> GetByCodeAsync(string code, bool includeDetails = true,
        CancellationToken cancellationToken = default)
    {
        // Like GetAsync, an unknown code still gives a new blank model, not null.
        return Task.FromResult(new WorkSectionModel());
    }

    /// <summary>
    /// 通过工段名称获取工段
    /// </summary>
    /// <param name="name">工段名称</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task<WorkSectionModel> GetByNameAsync(string name, bool includeDetails = true,
        CancellationToken cancellationToken = default)
    {
        // An unknown name also gives a blank model; includeDetails is ignored by this default.
        return Task.FromResult(new WorkSectionModel());
    }

    /// <summary>
    /// The default does nothing; implementations that cache sections override this.
    /// </summary>
    Task ClearCacheAsync()
    {
        return Task.CompletedTask;
    }
}
