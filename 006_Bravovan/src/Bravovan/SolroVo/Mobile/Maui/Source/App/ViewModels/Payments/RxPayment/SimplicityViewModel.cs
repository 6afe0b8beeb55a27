/*
 * Loads the Simplicity payment page into a web view for the current user. InitializeAsync reads
 * the stored user into CurrentUser and then calls LoadWebView. LoadWebView asks the Rx payment
 * service for a page URL and assigns it to SimplicitySource for binding. CurrentUser must be set
 * before GetPaymentUrl runs; if it is null, the URL is empty.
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

public partial class SimplicityViewModel : ViewModelBase
{
    private readonly IStorageManager _storageManager;
    private readonly IRxPaymentService _rxPaymentService;

    [ObservableProperty]
    private User? _currentUser;

    [ObservableProperty]
    private bool _isBusy;

    /// <summary>
    /// Bound to the web view; assigning a string uses WebViewSource's implicit conversion to a URL
    /// source.
    /// </summary>
    [ObservableProperty]
    private WebViewSource? _simplicitySource;

    public SimplicityViewModel(INavigationService navigationService, ITextResourceManager textResourceManager, IPopupService popupService, IDialogManager dialogManager, IAuthenticationManager authenticationManager, IUserService userService, ILogManager logManager, IStorageManager storageManager, IRxPaymentService rxPaymentService)
        : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
    {
        _storageManager = storageManager;
        _rxPaymentService = rxPaymentService;
    }

    /// <summary>
    /// Order matters: CurrentUser is read before LoadWebView because GetPaymentUrl returns an empty
    /// string without it.
    /// </summary>
    public override async Task InitializeAsync()
    {
        await base.InitializeAsync();

        CurrentUser = await _storageManager.GetCurrentUserInformationAsync();

        await LoadWebView();
    }

    public async Task LoadWebView()
    {
        IsBusy = true;
        // The request runs inside the base helper ExecuteServiceCallOnPageAsync, with IsBusy set
        // around it.
        await ExecuteServiceCallOnPageAsync(async () =>
        {
            var payload = await GetPaymentUrl();
            SimplicitySource = payload;
        });
        IsBusy = false;
    }

    /// <summary>
    /// Language defaults to Spanish and only an English UI culture switches it, so e.g. "fr" still
    /// requests the Spanish page.
    /// </summary>
    public async Task<string> GetPaymentUrl()
    {
        var language = AppSettingsConstants.SpanishTwoLetterIsoName;
        var payloadURl = string.Empty;
        if (MauiProgram.GetService<ITextResourceManager>().GetCulture().TwoLetterISOLanguageName.Equals(AppSettingsConstants.EnglishTwoLetterIsoName, StringComparison.InvariantCultureIgnoreCase))
        {
            language = AppSettingsConstants.EnglishTwoLetterIsoName;
        }

        if (CurrentUser == null) return payloadURl;

        // Only an impersonated MA user sends their MemberId; every other user, including
        // non-impersonated MA users, sends null.
        if (CurrentUser.IsImpersonated && CurrentUser.Lob == AppEnums.Lob.MA)
        {
            payloadURl = await _rxPaymentService.GetUrlPayment(language, CurrentUser.MemberId);
        }
        else
        {
            payloadURl = await _rxPaymentService.GetUrlPayment(language, null);
        }

        return payloadURl;
    }
}
