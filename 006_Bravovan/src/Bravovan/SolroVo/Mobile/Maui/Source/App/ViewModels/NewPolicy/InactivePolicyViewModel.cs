/*
 * Backs the page shown for an inactive policy. On initialization it logs the page view, reads the
 * current user from storage, and flags whether that user's line of business is Commercial. For
 * other lines of business it picks a message text to show. Two commands let the user go to the
 * change-inactive-policy page or sign out through the base class's Logout.
 */
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.NewPolicy;

public partial class InactivePolicyViewModel : ViewModelBase
{
    private readonly IStorageManager _storageManager;
    private readonly ILogManager _logManager;

    public InactivePolicyViewModel(INavigationService navigationService, ITextResourceManager textResourceManager,
        IPopupService popupService, IDialogManager dialogManager, IAuthenticationManager authenticationManager,
        IUserService userService, ILogManager logManager, IStorageManager storageManager)
        : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
    {
        _storageManager = storageManager;
        _logManager = logManager;
    }

    [ObservableProperty]
    private User _user;
    [ObservableProperty]
    private bool _isLobCommercial;
    [ObservableProperty]
    private string _messageByLob;

    #region Public Methods

    public override async Task InitializeAsync()
    {
        // Page data (User, IsLobCommercial, MessageByLob) is loaded before base.InitializeAsync
        // runs.
        await LoadPage();

        await base.InitializeAsync();
    }

    #endregion

    #region Commands
    [RelayCommand]
    private async Task ChangePolicy()
    {
        // Moves to the page registered under the ChangeInactivePolicy route.
        await NavigationService.NavigateToAsync(RouteConstants.ChangeInactivePolicy);
    }

    [RelayCommand]
    private async Task SignOut()
    {
        await Logout();
    }

    #endregion

    #region Private Methods
    private async Task LoadPage()
    {
        // The whole load, including the log call, runs inside the base helper
        // ExecuteServiceCallOnPageAsync.
        await ExecuteServiceCallOnPageAsync(async () =>
        {
            await _logManager.Log(AppEnums.LogAction.ViewInactivePolicyPage);

            User = await _storageManager.GetCurrentUserInformationAsync();

            // For a Commercial user MessageByLob is not assigned here, so it keeps its earlier
            // value, which is null on the first load.
            IsLobCommercial = this.User.Lob == AppEnums.Lob.Commercial;
            if (!IsLobCommercial)
            {
                // Only MA gets the MA message; every other non-Commercial Lob gets the Vital
                // message, not just Vital.
                MessageByLob = User.Lob == AppEnums.Lob.MA ? AppResources.InactivePolicy_MaMessage_Label : AppResources.InactivePolicy_VitalMessage_Label;
            }
        });
    }
    #endregion
}
