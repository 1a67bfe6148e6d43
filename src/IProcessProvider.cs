/*
 * Default interface members let an implementer override only the all-models query. The
 * work-section filter and the work-station lookup both reuse that query and filter its result in
 * memory. When only the defaults exist, they return an empty list or null.
 */
using TALDAREN.Plugin.ProcessManagement.Abstractions.Models;

namespace TALDAREN.Plugin.ProcessManagement.Abstractions;

public interface IProcessProvider
{
    Task<List<ProcessModel>> GetProcessModelsAsync(bool includeDetails = false,
        CancellationToken cancellationToken = default)
    {
        return Task.FromResult(new List<ProcessModel>());
    }

    async Task<List<ProcessModel>> GetProcessModelsAsync(Guid workSectionId, bool includeDetails = false,
        CancellationToken cancellationToken = default)
    {
        return (await GetProcessModelsAsync(includeDetails, cancellationToken).ConfigureAwait(false))
            ?.Where(x => x.WorkSection.Id == workSectionId)
            .ToList();
    }

    async Task<ProcessModel> GetProcessModelAsync(Guid workStationId, bool includeDetails = false,
        CancellationToken cancellationToken = default)
    {
        // FirstOrDefault yields null when no model's work station matches the id, and the
        // null-conditional also passes a null list straight through.
        return (await GetProcessModelsAsync(includeDetails, cancellationToken).ConfigureAwait(false))
            ?.FirstOrDefault(x => x.WorkStation.Id == workStationId);
    }
}
