/*
 * Picks the provider directory URL from configuration by line of business and language, and logs a
 * view action for that line of business.
 */
using Microsoft.Extensions.DependencyInjection;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;

public static class ProviderDirectoryExternalRedirect
{
    /// <summary>
    /// Resolved once, when the type is initialized, from the current main page's handler services,
    /// so a main page with a handler must exist by then.
    /// </summary>
    private static readonly ILogManager _logManager = Microsoft.Maui.Controls.Application.Current.MainPage.Handler.MauiContext.Services.GetService<ILogManager>();
    public static string GetProviderDirectoryUrl(bool isSpanish, bool isEnglish, AppEnums.Lob lob)
    {
        // Spanish is tested before English, so if both flags are set the Spanish URL wins. An
        // unknown line of business, or neither flag, falls back to the MA Spanish URL.
        return lob switch
        {
            AppEnums.Lob.MA when isSpanish =>
                ConfigurationManager.Settings.MaProviderDirectoryUrlEs,

            AppEnums.Lob.MA when isEnglish =>
                ConfigurationManager.Settings.MaProviderDirectoryUrlEn,

            AppEnums.Lob.Commercial when isSpanish =>
                ConfigurationManager.Settings.CommProviderDirectoryUrlEs,

            AppEnums.Lob.Commercial when isEnglish =>
                ConfigurationManager.Settings.CommProviderDirectoryUrlEn,

            AppEnums.Lob.Vital when isSpanish =>
                ConfigurationManager.Settings.VitalProviderDirectoryUrlEs,

            AppEnums.Lob.Vital when isEnglish =>
                ConfigurationManager.Settings.VitalProviderDirectoryUrlEn,

            _ => ConfigurationManager.Settings.MaProviderDirectoryUrlEs
        };
    }

    /// <summary>
    /// Only MA, Vital and Commercial produce a log entry; any other value logs nothing.
    /// </summary>
    public static async Task LogProviderDirectoryAction(AppEnums.Lob lob)
    {
        switch (lob)
        {
            case AppEnums.Lob.MA:
                await _logManager.Log(AppEnums.LogAction.ViewProviderDirectoryMa);
                break;
            case AppEnums.Lob.Vital:
                await _logManager.Log(AppEnums.LogAction.ViewProviderDirectoryVital);
                break;
            case AppEnums.Lob.Commercial:
                await _logManager.Log(AppEnums.LogAction.ViewProviderDirectoryComm);
                break;
            default:
                break;
        }
    }
}
