using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants.Pager;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Models.Pager;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Pager;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Pager;

/// <summary>
/// Opens telehealth encounters with the Pager SDK. Setup records the SDK's language and sets the
/// SDK up with the app's theme; ShowEncounter hands the encounter to the Pager service, which
/// checks the SDK can run, gets the member's Pager token from the web API and opens the SDK's
/// activity. The outcome is reported through success or failed, as the SDK's activity reports it
/// to MainActivity.
/// </summary>
public static class PagerManager
{
    private static PagerLanguage? _language;

    public static void Setup(PagerLanguage language)
    {
        _language = language;
        MauiProgram.GetService<IPagerService>()?.Setup(new PagerConfiguration { UIConfiguration = PagerUIThemeManager.BlueTheme() });
    }

    public static Task ShowEncounter(PagerParameter pagerParameter, Action success, Action<Exception> failed)
    {
        var pagerService = MauiProgram.GetService<IPagerService>();
        if (_language == null || pagerService == null)
        {
            failed(new PagerSDKNotInitializedException("The Pager SDK is not set up."));
            return Task.CompletedTask;
        }

        pagerService.ShowEncounter(pagerParameter, success, failed);
        return Task.CompletedTask;
    }
}
