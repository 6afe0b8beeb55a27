// Stands in for Mopups' ConfigureMopups() builder extension: makes the popup stack available from
// the app's services too.
using Microsoft.Extensions.DependencyInjection.Extensions;
using Mopups.Interfaces;
using Mopups.Services;

namespace Mopups.Hosting;

public static class AppHostBuilderExtensions
{
    public static MauiAppBuilder ConfigureMopups(this MauiAppBuilder builder)
    {
        builder.Services.TryAddSingleton(MopupService.Instance);
        return builder;
    }
}
