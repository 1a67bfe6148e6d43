/*
 * Builds the flat list of process models by asking the section manager for all sections, then
 * asking the station manager for each section's stations by the section's Id, and pairing the
 * section with each of its stations. Sections are awaited one after another, so the result keeps
 * section order and, within each section, station order. A section with no stations adds nothing.
 */
using TALDAREN.Plugin.ProcessManagement.Abstractions.Models;

namespace TALDAREN.Plugin.ProcessManagement.Abstractions.Implements;

/// <summary>
/// Builds one process model for each station of each section that the registered managers give; the
/// by-section and by-station lookups are the interface's own.
/// </summary>
public class DefaultProcessProvider : IProcessProvider
{
    private readonly IWorkSectionManager _workSectionManager;
    private readonly IWorkStationManager _workStationManager;

    public DefaultProcessProvider(IWorkSectionManager workSectionManager, IWorkStationManager workStationManager)
    {
        _workSectionManager = workSectionManager;
        _workStationManager = workStationManager;
    }

    public async Task<List<ProcessModel>> GetProcessModelsAsync(bool includeDetails = false,
        CancellationToken cancellationToken = default)
    {
        var processModels = new List<ProcessModel>();
        var workSections = await _workSectionManager.GetListAsync(includeDetails, cancellationToken).ConfigureAwait(false);
        foreach (var workSection in workSections)
        {
            var workStations = await _workStationManager
                .GetListAsync(workSection.Id, includeDetails, cancellationToken).ConfigureAwait(false);
            foreach (var workStation in workStations)
            {
                // ProcessModel does the merging of the section's definitions with the station's
                // bindings.
                processModels.Add(new ProcessModel(workSection, workStation));
            }
        }

        return processModels;
    }
}
