using Microsoft.Extensions.DependencyInjection;

namespace Bravovan.SolroVo.Mobile.Maui;

public static class MauiProgram
{
    private static IServiceProvider serviceProvider;

    /// <summary>
    /// Returns default, which is null for reference types, when no service of that type is
    /// registered.
    /// </summary>
    public static TService GetService<TService>()
    {
        return serviceProvider.GetService<TService>();
    }
}
