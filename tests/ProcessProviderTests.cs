/*
 * Checks that the process provider registered by TryAddProcessManagement builds one process per
 * work station, named from its section and station as "Section_Station", and that it filters those
 * processes by section id or station id. Stub section and station managers are registered first
 * and return fixed models. The static section and station fields give the stubs and the assertions
 * the same Guids.
 */
using Microsoft.Extensions.DependencyInjection;
using TALDAREN.Plugin.ProcessManagement.Abstractions.Models.WorkSections;
using TALDAREN.Plugin.ProcessManagement.Abstractions.Models.WorkStations;

namespace TALDAREN.Plugin.ProcessManagement.Abstractions.Tests;

public class ProcessProviderTests
{
    /// <summary>
    /// Guids are created once per test run, so the stubs and the assertions compare against the
    /// same ids.
    /// </summary>
    private static readonly WorkSectionModel SectionA = new() { Id = Guid.NewGuid(), Name = "A" };
    private static readonly WorkSectionModel SectionB = new() { Id = Guid.NewGuid(), Name = "B" };
    private static readonly WorkStationModel Station2 = new() { Id = Guid.NewGuid(), Name = "2" };

    private class HostWorkSectionManager : IWorkSectionManager
    {
        public Task<List<WorkSectionModel>> GetListAsync(bool includeDetails = false, CancellationToken cancellationToken = default)
            => Task.FromResult(new List<WorkSectionModel> { SectionA, SectionB });
    }

    private class HostWorkStationManager : IWorkStationManager
    {
        public Task<List<WorkStationModel>> GetListAsync(Guid workSectionId, bool includeDetails = false,
            CancellationToken cancellationToken = default)
            => Task.FromResult(workSectionId == SectionA.Id
                ? new List<WorkStationModel> { new() { Id = Guid.NewGuid(), Name = "1" }, Station2 }
                : new List<WorkStationModel> { new() { Id = Guid.NewGuid(), Name = "3" } });
    }

    private static IProcessProvider Provider()
    {
        var services = new ServiceCollection();
        // The stubs are added before TryAddProcessManagement, so its default managers do not
        // replace them.
        services.AddSingleton<IWorkSectionManager, HostWorkSectionManager>();
        services.AddSingleton<IWorkStationManager, HostWorkStationManager>();
        return services.TryAddProcessManagement().BuildServiceProvider().GetRequiredService<IProcessProvider>();
    }

    [Fact]
    public async Task GetProcessModels_PairsEachSectionWithItsStations()
    {
        var models = await Provider().GetProcessModelsAsync();

        // Order follows the section list and then each section's station list. Each name joins the
        // two names with an underscore, e.g. "A" and "2" give "A_2".
        Assert.Equal(new[] { "A_1", "A_2", "B_3" }, models.Select(x => x.ProcessName));
    }

    [Fact]
    public async Task Lookups_FilterBySectionAndStation()
    {
        var provider = Provider();

        Assert.Equal("B_3", Assert.Single(await provider.GetProcessModelsAsync(SectionB.Id)).ProcessName);
        // Looking up by Station2's id finds its single process, "A_2".
        Assert.Equal("A_2", (await provider.GetProcessModelAsync(Station2.Id)).ProcessName);
        // A fresh Guid matches no station, so the lookup returns null rather than throwing.
        Assert.Null(await provider.GetProcessModelAsync(Guid.NewGuid()));
    }
}
