/*
 * Declares work-station queries, cache clearing and an ability update as default interface
 * members. Each default returns an empty or placeholder result without touching any store, so an
 * implementer overrides only what it supports. The three GetListAsync overloads differ by taking a
 * query request, no filter, or a work-section id.
 */
using TALDAREN.Plugin.MesSuite.Abstractions.Models;
using TALDAREN.Plugin.ProcessManagement.Abstractions.Models.WorkStations;

namespace TALDAREN.Plugin.ProcessManagement.Abstractions;

public interface IWorkStationManager
{
    /// <summary>
    /// 查询工站总数
    /// </summary>
    /// <param name="input">查询条件</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task<long> GetCountAsync(QueryWorkStationsRequest input, CancellationToken cancellationToken = default)
    {
        // A zero count matches the empty paged result that the paged GetListAsync default returns.
        return Task.FromResult(0L);
    }

    /// <summary>
    /// 分页查询工站记录
    /// </summary>
    /// <param name="input">查询条件</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task<PagedResult<WorkStationModel>> GetListAsync(QueryWorkStationsRequest input, bool includeDetails = false,
        CancellationToken cancellationToken = default)
    {
        return Task.FromResult(new PagedResult<WorkStationModel>());
    }

    /// <summary>
    /// 查询所有工站列表
    /// </summary>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task<List<WorkStationModel>> GetListAsync(bool includeDetails = false,
        CancellationToken cancellationToken = default)
    {
        return Task.FromResult(new List<WorkStationModel>());
    }

    /// <summary>
    /// 查询指定工段下的工站列表
    /// </summary>
    /// <param name="workSectionId">工段ID</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task<List<WorkStationModel>> GetListAsync(Guid workSectionId, bool includeDetails = false,
        CancellationToken cancellationToken = default)
    {
        return Task.FromResult(new List<WorkStationModel>());
    }

    /// <summary>
    /// 获取单条工站记录
    /// </summary>
    /// <param name="id">工站ID</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task<WorkStationModel> GetAsync(Guid id, bool includeDetails = false, CancellationToken cancellationToken = default)
    {
        // The default returns a newly constructed model rather than null, so a null check cannot
        // detect that no station was found.
        return Task.FromResult(new WorkStationModel());
    }

    /// <summary>
    /// 获取单条工站记录
    /// </summary>
    /// <param name="name">工站名称</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task<WorkStationModel> GetByNameAsync(string name, bool includeDetails = false,
        CancellationToken cancellationToken = default)
    {
        return Task.FromResult(new WorkStationModel());
    }

    Task ClearCacheAsync()
    {
        return Task.CompletedTask;
    }

    /// <summary>
    /// The default ignores both the id and the ability list, so nothing is stored unless an
    /// implementer overrides this.
    /// </summary>
    Task UpdateAbilityAsync(Guid workStationId, List<FlowAbilityOptionModel> flowAbilitys)
    {
        return Task.CompletedTask;
    }
}
