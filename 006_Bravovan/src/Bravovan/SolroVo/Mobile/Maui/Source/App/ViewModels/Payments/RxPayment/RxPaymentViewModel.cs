/*
 * Backs the prescription payment info page. On appearing, it loads the stored user once and
 * chooses title and subtitle text by line of business, MA or Commercial. GoToPayment asks for
 * confirmation in a dialog and, only if it is accepted, logs the action and navigates to the
 * Simplicity page. MoreInformation opens an external page in the system browser, picked from four
 * constants by line of business and UI language. currentUser is cached in a field shared by
 * OnAppearing and MoreInformation, so whichever runs first loads it.
 */
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog.Parameters;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.RxPayment;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Payments.RxPayment;

public partial class RxPaymentViewModel : ViewModelBase
{
    private readonly INavigationService _navigationService;
    private readonly IStorageManager _storageManager;
    /// <summary>
    /// Loaded on first use and not refreshed afterwards, so a later change to the stored user info
    /// is not seen by this instance.
    /// </summary>
    private User currentUser;

    [ObservableProperty]
    private string _titleLabelText, _subtitleLabelText;

    public RxPaymentViewModel(INavigationService navigationService, ITextResourceManager textResourceManager, IPopupService popupService, IDialogManager dialogManager, IAuthenticationManager authenticationManager, IUserService userService, ILogManager logManager, IStorageManager storageManager)
        : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
    {
        _navigationService = navigationService;
        _storageManager = storageManager;
    }

    /// <summary>
    /// For any Lob other than MA or Commercial neither branch runs, and the labels keep their
    /// previous values.
    /// </summary>
    public async Task OnAppearing()
    {
        if (currentUser == null)
        {
            currentUser = await _storageManager.GetCurrentUserInformationAsync();
        }

        if (currentUser.Lob == AppEnums.Lob.MA)
        {
            TitleLabelText = AppResources.Rx_Payment_Message_TitleMA;
            SubtitleLabelText = AppResources.Rx_Payment_DescriptionMA;
        }
        else if (currentUser.Lob == AppEnums.Lob.Commercial)
        {
            TitleLabelText = AppResources.Rx_Payment_Message_TitleCOM;
            SubtitleLabelText = AppResources.Rx_Payment_DescriptionCOM;
        }
    }

    /// <summary>
    /// RelayCommand generates GoToPaymentCommand for the view to bind.
    /// </summary>
    [RelayCommand]
    private async Task GoToPayment()
    {
        var parameters =
            new ShowMessageParametersWithOptions
            {
                Title = AppResources.Rx_Payment_PopUp_Title,
                AcceptText = AppResources.Rx_Payment_PopUp_Continue,
                CancelText = AppResources.Rx_Payment_PopUp_Cancel,
                Message = AppResources.Rx_Payment_PopUp_Message
            };

        // ShowMessageAsync yields true when the accept option is chosen; cancelling leaves the
        // user on this page and nothing is logged.
        if (await DialogManager.ShowMessageAsync(parameters))
        {
            // The log call is awaited, so it finishes before navigation starts.
            await LogManager.Log(AppEnums.LogAction.OpenSimplicityPaymentPlan);
            await _navigationService.NavigateToAsync(RouteConstants.SimplicityPage);
        }
    }

    [RelayCommand]
    private async Task MoreInformation()
    {
        if (currentUser == null)
        {
            currentUser = await _storageManager.GetCurrentUserInformationAsync();
        }

        // Stays null unless both the Lob and the language match; e.g. an MA user with a French UI
        // gets no URL and nothing opens.
        string url = null;
        // The culture is read on every call, so a language change between taps is honored.
        var currentCultureTwoLetters = MauiProgram.GetService<ITextResourceManager>().GetCulture().TwoLetterISOLanguageName;
        switch (currentUser.Lob)
        {
            case AppEnums.Lob.MA:
                if (currentCultureTwoLetters.Equals(AppSettingsConstants.EnglishTwoLetterIsoName, StringComparison.InvariantCultureIgnoreCase))
                {
                    url = AppEnvironmentConstants.RxPaymentMoreInformationUrlMaEn;
                }
                else if (currentCultureTwoLetters.Equals(AppSettingsConstants.SpanishTwoLetterIsoName, StringComparison.InvariantCultureIgnoreCase))
                {
                    url = AppEnvironmentConstants.RxPaymentMoreInformationUrlMaEs;
                }

                break;
            case AppEnums.Lob.Commercial:
                if (currentCultureTwoLetters.Equals(AppSettingsConstants.EnglishTwoLetterIsoName, StringComparison.InvariantCultureIgnoreCase))
                {
                    url = AppEnvironmentConstants.RxPaymentMoreInformationUrlCommEn;
                }
                else if (currentCultureTwoLetters.Equals(AppSettingsConstants.SpanishTwoLetterIsoName, StringComparison.InvariantCultureIgnoreCase))
                {
                    url = AppEnvironmentConstants.RxPaymentMoreInformationUrlCommEs;
                }

                break;
        }

        // This guard covers other Lobs and languages, so logging happens only when a page is about
        // to be opened.
        if (!string.IsNullOrEmpty(url))
        {
            await LogManager.Log(AppEnums.LogAction.OpenSimplicityMoreInformation);
            // SystemPreferred lets the platform use its in-app system browser where available
            // instead of leaving the app.
            await Browser.OpenAsync(url, BrowserLaunchMode.SystemPreferred);
        }
    }
}
