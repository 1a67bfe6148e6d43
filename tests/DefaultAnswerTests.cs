/*
 * Checks what the library answers when a host registers nothing besides TryAddProcessManagement.
 * The default section and station managers give zero counts, empty lists, a new list on each call,
 * blank models with an empty Id, and cache and ability calls that complete without effect, so the
 * process provider yields no models. A checker class that declares no members of its own reports
 * that a section has not been used.
 */
using Microsoft.Extensions.DependencyInjection;
using TALDAREN.Plugin.ProcessManagement.Abstractions.Models.WorkSections;
using TALDAREN.Plugin.ProcessManagement.Abstractions.Models.WorkStations;

namespace TALDAREN.Plugin.ProcessManagement.Abstractions.Tests;

public class DefaultAnswerTests
{
    private class HostAssociationChecker : IWorkSectionAssociationChecker
    {
    }

    /// <summary>
    /// One provider is built once and shared by every test method, because the field is static.
    /// </summary>
    private static readonly ServiceProvider Services = new ServiceCollection().TryAddProcessManagement().BuildServiceProvider();

    [Fact]
    public async Task DefaultWorkSectionManager_GivesEmptyOrBlankAnswers()
    {
        var manager = Services.GetRequiredService<IWorkSectionManager>();

        Assert.Equal(0, await manager.GetCountAsync(new QueryWorkSectionsRequest()));
        Assert.NotNull(await manager.GetListAsync(new QueryWorkSectionsRequest()));
        Assert.Empty(await manager.GetListAsync());
        // Two calls give different list instances, so a caller that changes one list leaves the
        // next answer untouched.
        Assert.NotSame(await manager.GetListAsync(), await manager.GetListAsync());
        // An unknown Id still gives a model rather than null, and that model's Id is Guid.Empty.
        Assert.Equal(Guid.Empty, (await manager.GetAsync(Guid.NewGuid())).Id);
        Assert.NotNull(await manager.GetByCodeAsync("none"));
        Assert.NotNull(await manager.GetByNameAsync("none"));
        await manager.ClearCacheAsync();
    }

    [Fact]
    public async Task DefaultWorkStationManager_GivesEmptyOrBlankAnswers()
    {
        var manager = Services.GetRequiredService<IWorkStationManager>();

        Assert.Equal(0, await manager.GetCountAsync(new QueryWorkStationsRequest()));
        Assert.NotNull(await manager.GetListAsync(new QueryWorkStationsRequest()));
        Assert.Empty(await manager.GetListAsync());
        Assert.Empty(await manager.GetListAsync(Guid.NewGuid()));
        Assert.Equal(Guid.Empty, (await manager.GetAsync(Guid.NewGuid())).Id);
        Assert.NotNull(await manager.GetByNameAsync("none"));
        await manager.ClearCacheAsync();
        await manager.UpdateAbilityAsync(Guid.NewGuid(), new());
        // With no sections, the provider's loop never runs, so the result is empty.
        Assert.Empty(await Services.GetRequiredService<IProcessProvider>().GetProcessModelsAsync());
    }

    [Fact]
    public async Task AssociationChecker_TreatsSectionAsUnused()
    {
        IWorkSectionAssociationChecker checker = new HostAssociationChecker();

        // The answer is the pair false and null.
        Assert.Equal((false, null), await checker.HasBeenUsedAsync(Guid.NewGuid()));
    }
}
