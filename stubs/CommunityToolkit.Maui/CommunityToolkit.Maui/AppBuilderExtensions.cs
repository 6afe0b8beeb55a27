// Stands in for CommunityToolkit.Maui's UseMauiCommunityToolkit() builder extension and its popup
// service registration.
using CommunityToolkit.Maui.Core;
using Microsoft.Extensions.DependencyInjection.Extensions;

namespace CommunityToolkit.Maui;

public static class AppBuilderExtensions
{
    /// <summary>Registers the toolkit's services (the popup service the view models receive).</summary>
    public static MauiAppBuilder UseMauiCommunityToolkit(this MauiAppBuilder builder)
    {
        builder.Services.TryAddSingleton<IPopupService, PopupService>();
        return builder;
    }
}

/// <summary>The registered IPopupService; popups themselves open through Page.ShowPopupAsync.</summary>
public sealed class PopupService : IPopupService
{
}
