/*
 * Returns the medical-plans web address that matches the app's current language. It reads the
 * two-letter ISO language name of the culture from the text resource manager and compares it with
 * the Spanish and English codes in the app constants. It then returns the Spanish or English URL
 * from the configuration settings, or an empty string for any other language.
 */
using CommunityToolkit.Maui.Core;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;

public class AcquirePlanViewModel : ViewModelBase
{
    public AcquirePlanViewModel(INavigationService navigationService, ITextResourceManager textResourceManager,
        IPopupService popupService, IDialogManager dialogManager, IAuthenticationManager authenticationManager,
        IUserService userService, ILogManager logManager)
        : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService,
            logManager)
    {
    }

    internal string GetAcquirePlanUrl()
    {
        // Fallback result: a culture such as "fr" matches neither code and leaves this empty.
        var plansUrl = string.Empty;
        var currentLanguageIsoTwoLetter = TextResourceManager.GetCulture().TwoLetterISOLanguageName;

        // Ignoring case lets "ES" match the same as "es".
        var isSpanish = currentLanguageIsoTwoLetter.Equals(AppSettingsConstants.SpanishTwoLetterIsoName,
            StringComparison.InvariantCultureIgnoreCase);

        var isEnglish = currentLanguageIsoTwoLetter.Equals(AppSettingsConstants.EnglishTwoLetterIsoName,
            StringComparison.InvariantCultureIgnoreCase);

        // Spanish is tested first, and English is only considered in the default branch.
        switch (isSpanish)
        {
            case true:
                plansUrl = ConfigurationManager.Settings.MedicalPlansUrlEs;
                break;
            default:
            {
                if (isEnglish)
                    plansUrl = ConfigurationManager.Settings.MedicalPlansUrlEn;
                break;
            }
        }

        return plansUrl;
    }
}
