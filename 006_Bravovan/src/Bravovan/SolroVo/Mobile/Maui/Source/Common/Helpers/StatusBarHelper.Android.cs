using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Platform;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;

public static partial class StatusBarHelper
{
    /// <summary>
    /// Paints the Android status bar with the color of the app's current theme.
    /// </summary>
    private static void SetColorForTheme(Color lightColor, Color darkColor)
    {
        var color = Application.Current?.RequestedTheme == AppTheme.Dark ? darkColor : lightColor;
        Microsoft.Maui.ApplicationModel.Platform.CurrentActivity?.Window?.SetStatusBarColor(color.ToPlatform());
    }
}
