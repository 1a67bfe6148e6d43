/*
 * Registers the default process-management services and their options in one call.
 */
using System;
using TALDAREN.Plugin.ProcessManagement.Abstractions.Implements;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;

namespace TALDAREN.Plugin.ProcessManagement.Abstractions;

public static class TALDARENPluginProcessManagementExtensions
{
    public static IServiceCollection TryAddProcessManagement(this IServiceCollection services,
        Action<TALDARENPluginProcessManagementOptions> setupAction = null)
    {
        // TryAddSingleton skips any interface already registered, so a custom manager or provider
        // registered earlier is kept.
        services.TryAddSingleton<IWorkSectionManager, DefaultWorkSectionManager>();
        services.TryAddSingleton<IWorkStationManager, DefaultWorkStationManager>();
        services.TryAddSingleton<IProcessProvider, DefaultProcessProvider>();
        // An empty Configure still registers the options type, while a supplied action runs as
        // PostConfigure after ordinary Configure callbacks.
        if (setupAction == null)
            services.AddOptions().Configure<TALDARENPluginProcessManagementOptions>(options => { });
        else
            services.AddOptions().PostConfigure(setupAction);

        return services;
    }
}
