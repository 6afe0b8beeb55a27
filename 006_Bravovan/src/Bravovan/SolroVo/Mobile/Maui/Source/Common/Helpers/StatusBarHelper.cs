using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;

public static partial class StatusBarHelper
{
    /// <summary>
    /// Sets the StatusBar color based on the app's current theme.
    /// </summary>
    /// <param name="lightColorResourceKey">The color resource key for light mode.</param>
    /// <param name="darkColorResourceKey">The color resource key for dark mode.</param>
    public static void SetColorForTheme(string lightColorResourceKey, string darkColorResourceKey)
    {
        if (!TryGetColor(lightColorResourceKey, out var lightColor) || 
            !TryGetColor(darkColorResourceKey, out var darkColor))
        {
            return;
        }

        SetColorForTheme(lightColor, darkColor);
    }

    private static bool TryGetColor(string resourceKey, out Color color)
    {
        if (Application.Current.Resources.TryGetValue(resourceKey, out var resource) && 
            resource is Color resourceColor)
        {
            color = resourceColor;
            return true;
        }

        color = null;
        return false;
    }
}
