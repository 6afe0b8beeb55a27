/*
 * Applies, saves and loads the user's AppThemeOption; all three calls are synchronous, so none of
 * them returns a Task to await.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using static Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants.AppEnums;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.DarkMode
{
    public interface IThemeService
    {
        void SetTheme(AppThemeOption themeOption);
        AppThemeOption LoadThemePreference();
        void SaveThemePreference(AppThemeOption themeOption);
    }
}
