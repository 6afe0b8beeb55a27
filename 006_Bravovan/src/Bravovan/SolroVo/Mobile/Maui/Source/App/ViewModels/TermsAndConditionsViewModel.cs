/*
 * Fetches the current terms-and-conditions document, shows it as themed HTML in a web view and
 * records the user's acceptance. InitializeAsync starts the load. AcceptTermsAndConditions sends
 * the acceptance to the agreements service, marks the stored primary user as accepted, and then
 * either routes home or pops back. NavigatedFromMenu comes in as a Shell query parameter and
 * decides whether the accept button is shown and which exit acceptance takes.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Agreements;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.MemberGuest;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using static Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants.AppEnums;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.ExtensionMethods;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.Input;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using CommunityToolkit.Mvvm.ComponentModel;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;

[QueryProperty("NavigatedFromMenu", nameof(NavigatedFromMenu))]
public partial class TermsAndConditionsViewModel : ViewModelBase
{
    IAgreementsService _agreementsService;
    IMemberGuestManager _memberGuestManager;
    ILogManager _logManager;

    [ObservableProperty]
    private bool _acceptButtonEnabled = false;

    [ObservableProperty]
    private WebViewSource _webViewSource;

    [ObservableProperty]
    bool _showAcceptButton;

    public TermsAndConditionsViewModel(INavigationService navigationService, ITextResourceManager textResourceManager,
        IPopupService popupService, IDialogManager dialogManager, IAuthenticationManager authenticationManager,
        IUserService userService, ILogManager logManager, IAgreementsService agreementsService,
        IMemberGuestManager memberGuestManager)
        : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
    {
        _agreementsService = agreementsService;
        _memberGuestManager = memberGuestManager;
        _logManager = logManager;
    }

    #region Properties

    protected override bool ShowServiceErrorGoHomeButton => false;

    public long CurrentTemsAndConditionsAgreementId { get; set; }
    /// <summary>
    /// Bound from the "NavigatedFromMenu" query parameter; when true the page is read-only, so the
    /// accept button stays hidden and acceptance pops back instead of routing home.
    /// </summary>
    public bool NavigatedFromMenu { get; set; }

    #endregion

    public async override Task InitializeAsync()
    {
        await IsBusyFor(async () =>
           {
               // OnLoadTermsAndConditions is async void, so IsBusyFor ends when that method
               // reaches its first await; loading progress is tracked through CurrentState
               // instead.
               OnLoadTermsAndConditions();
               await Task.CompletedTask;
           });
    }

    private async void OnLoadTermsAndConditions()
    {
        // Resets the page to a disabled, loading state before each fetch, so a reload cannot leave
        // an earlier document acceptable.
        AcceptButtonEnabled = false;
        CurrentState = PageStates.Loading;

        await ExecuteServiceCallOnPageAsync(async () =>
        {
            var content = await _agreementsService.GetCurrentTermsAndConditionsAsync();
            // Application.Current being null counts as the light theme; the theme is read once per
            // load and is not re-applied if it changes later.
            var isDarkTheme = Application.Current?.RequestedTheme == AppTheme.Dark;

            // Stores the Id of the fetched document so the latest loaded agreement is known.
            CurrentTemsAndConditionsAgreementId = content.Id;
            WebViewSource = new HtmlWebViewSource
            {
                Html = content.TermsAndConditionsContent.InjectThemeStyles(isDarkTheme)
            };

            if (ShowAcceptButton)
                await _logManager.Log(LogAction.ViewTermsAndConditions, new { Id = content.Id });
        }, displayAlertIfError: false, useServiceErrorHandling: false, displayAlertIfServiceNotOK: true);

        // This is assigned after the service call returns, so the button's visibility is settled
        // only once loading has finished.
        ShowAcceptButton = !NavigatedFromMenu;
        CurrentState = PageStates.Success;
    }

    [RelayCommand]
    async Task AcceptTermsAndConditions()
    {
        // Becomes true only if the registration call inside the callback completes without
        // throwing, which guards the local update below.
        bool executedOk = false;
        var primaryUser = await _memberGuestManager.GetPrimaryUserAsync();
        await ExecuteServiceCallOnPageAsync(async () =>
        {
            // UserRoleId is nullable, and .Value throws InvalidOperationException when it holds no
            // value.
            await _agreementsService.RegisterUserAcceptedTermsAndConditions(primaryUser.UserRoleId.Value);
            executedOk = true;
        }, displayAlertIfError: false, useServiceErrorHandling: false, displayAlertIfServiceNotOK: true);

        if (executedOk)
        {
            // Mirrors the server-side acceptance on the stored primary user.
            primaryUser.AcceptedTermsAndConditions = true;
            await _memberGuestManager.InsertOrUpdatePrimaryUserAsync(primaryUser);

            if (ShowAcceptButton)
            {
                await _logManager.Log(LogAction.AcceptTermsAndConditions);

                try
                {
                    // The result is discarded. A failure is tracked and shown as a service error,
                    // but navigation home still follows.
                    _ = await MainApplicationHelper.GetMainApplications(false);
                }
                catch (Exception ex)
                {
                    //Log with app center
                    ErrorTrackingHelper.TrackError(ex);

                    //Show Error
                    await ShowServiceError();
                }

                // The route is built from the root route plus the home page.
                await NavigationService.NavigateToAsync($"{RouteConstants.RootRoute}{RouteConstants.HomePage}");
            }
            else
            {
                // When opened from the menu, acceptance returns to the previous page.
                await NavigationService.PopAsync();
            }
        }
    }
}
