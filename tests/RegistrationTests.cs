/*
 * Checks what TryAddProcessManagement adds to a service collection. With nothing registered, it
 * supplies the default section manager, station manager and process provider, along with options
 * whose lists start empty. A manager registered before the call is kept. The setup action passed
 * to the call still takes effect after a later Configure. The file also checks that the obsolete
 * material-detection list is the same list object as the material-parameter list. Finally, it pins
 * the feature name constants to their exact texts.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using TALDAREN.Plugin.MesSuite.Abstractions.Models;
using TALDAREN.Plugin.ProcessManagement.Abstractions.Implements;

namespace TALDAREN.Plugin.ProcessManagement.Abstractions.Tests;

public class RegistrationTests
{
    private class HostWorkSectionManager : IWorkSectionManager
    {
    }

    [Fact]
    public void TryAddProcessManagement_RegistersDefaultsAndEmptyOptions()
    {
        var provider = new ServiceCollection().TryAddProcessManagement().BuildServiceProvider();

        Assert.IsType<DefaultWorkSectionManager>(provider.GetRequiredService<IWorkSectionManager>());
        Assert.IsType<DefaultWorkStationManager>(provider.GetRequiredService<IWorkStationManager>());
        Assert.IsType<DefaultProcessProvider>(provider.GetRequiredService<IProcessProvider>());
        var options = provider.GetRequiredService<IOptions<TALDARENPluginProcessManagementOptions>>().Value;
        // The option lists are created empty rather than left null, so callers can add to them
        // without a null check.
        Assert.Empty(options.WorkSectionExtraProperties);
        Assert.Empty(options.WorkStationMaterialDeductionExtraProperties);
    }

    [Fact]
    public void TryAddProcessManagement_KeepsManagerRegisteredBefore()
    {
        var services = new ServiceCollection();
        // This registration comes first, so the TryAdd-style registration must leave it in place.
        services.AddSingleton<IWorkSectionManager, HostWorkSectionManager>();
        var provider = services.TryAddProcessManagement().BuildServiceProvider();

        Assert.IsType<HostWorkSectionManager>(provider.GetRequiredService<IWorkSectionManager>());
    }

    [Fact]
    public void TryAddProcessManagement_SetupActionRunsAfterLaterConfigure()
    {
        var property = new ExtraProperty();
        var services = new ServiceCollection()
            .TryAddProcessManagement(options => options.WorkStationExtraProperties.Add(property));
        // This Configure runs after the setup is registered and replaces the list with a new empty
        // one. The test passes only if the setup action is applied after this replacement.
        services.Configure<TALDARENPluginProcessManagementOptions>(options => options.WorkStationExtraProperties = new());
        var options = services.BuildServiceProvider()
            .GetRequiredService<IOptions<TALDARENPluginProcessManagementOptions>>().Value;

        // Assert.Single requires exactly one item, and Assert.Same requires it to be the exact
        // instance added in the setup.
        Assert.Same(property, Assert.Single(options.WorkStationExtraProperties));
    }

    [Fact]
    public void ObsoleteMaterialDetectionList_IsMaterialParameterList()
    {
        var options = new TALDARENPluginProcessManagementOptions();

#pragma warning disable CS0618
        // Both properties return the same list instance, so an item added through either name
        // appears under both.
        Assert.Same(options.WorkSectionMaterialParameterExtraProperties, options.WorkSectionMaterialDetectionExtraProperties);
#pragma warning restore CS0618
    }

    [Fact]
    public void FeatureNames_AreTheStoredTexts()
    {
        // Each constant is compared with its exact string, so any change to a feature name's text
        // fails here.
        Assert.Equal("LMES.ProcessManagement.Enable", TALDARENPluginProcessManagementFeatures.Enable);
        Assert.Equal("LMES.ProcessManagement.MaterialParameter.Enable",
            TALDARENPluginProcessManagementFeatures.MaterialParameterEnable);
        Assert.Equal("LMES.ProcessManagement.MaterialAssociationConfig.Enable",
            TALDARENPluginProcessManagementFeatures.MaterialAssociationConfigEnable);
        Assert.Equal("LMES.ProcessManagement.KanbanIpAddressEnable.Enable",
            TALDARENPluginProcessManagementFeatures.KanbanIpAddressEnable);
    }
}
