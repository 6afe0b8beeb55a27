/*
 * Deletes the signed-in account, or the primary member-guest's account when the session is
 * impersonated, and then goes to a success page or shows an error. RemoveAccount disables the
 * submit button, builds a RemoveAccountInformation from stored user data, and sends it to the user
 * service inside ExecuteServiceCallOnPageAsync. A local error flag starts true and is cleared only
 * after both the removal and its log entry complete; that flag picks between the success route and
 * an error snackbar with a RemoveAccountError log. LogOut hands off to the base class Logout.
 */
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers.SnackBar;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.MemberGuest;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels
{
    /// <summary>
    /// The view model associated with the remove account.
    /// </summary>
    public partial class RemoveAccountViewModel : ViewModelBase
    {
        #region Private properties

        /// <summary>
        /// Used only for the success-page navigation.
        /// </summary>
        private readonly INavigationService _navigationService;
        /// <summary>
        /// Performs the account removal request.
        /// </summary>
        private readonly IUserService _userService;
        /// <summary>
        /// Supplies the primary user whose data is sent when the session is impersonated.
        /// </summary>
        private readonly IMemberGuestManager _memberGuestManager;
        /// <summary>
        /// Supplies the stored current user and its IsImpersonated flag.
        /// </summary>
        private readonly IStorageManager _storageManager;
        private readonly ILogManager _logManager;
        /// <summary>
        /// Shows the error message when removal fails.
        /// </summary>
        private readonly ISnackBar _snackBar;

        #endregion

        #region ObservableProperty Properties

        /// <summary>
        /// Gets or sets a value indicating whether the button is enabled.
        /// </summary>
        [ObservableProperty]
        private bool _isSubmitButtonEnabled;

        #endregion

        /// <summary>
        /// Most dependencies go to the base class; the extra managers and the snackbar are kept for
        /// the removal flow.
        /// </summary>
        public RemoveAccountViewModel(INavigationService navigationService, ITextResourceManager textResourceManager,
            IPopupService popupService, IDialogManager dialogManager, IAuthenticationManager authenticationManager,
            IUserService userService, ILogManager logManager, IMemberGuestManager memberGuestManager,
            IStorageManager storageManager, ISnackBar snackBar)
            : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
        {
            _navigationService = navigationService;
            _userService = userService;
            _memberGuestManager = memberGuestManager;
            _storageManager = storageManager;
            _logManager = logManager;
            _snackBar = snackBar;
        }

        /// <summary>
        /// Loads the remove account.
        /// </summary>
        /// <returns>The Remove Account Information</returns>
        private async Task<RemoveAccountInformation> LoadRemoveAccountInformation()
        {
            var currentUser = await _storageManager.GetCurrentUserInformationAsync();
            // Fetched in both cases, but used only in the impersonated branch.
            var memberGuest = await _memberGuestManager.GetPrimaryUserAsync();

            RemoveAccountInformation removeAccountInformation = null;

            // When impersonated, the primary member-guest's identity is sent instead of the
            // signed-in user's.
            if (currentUser.IsImpersonated)
            {
                // UserRoleId and Lob must have values; .Value on an empty nullable throws
                // InvalidOperationException. Lob is cast to int to fill LobId.
                removeAccountInformation = new RemoveAccountInformation
                {
                    MemberId = memberGuest.MemberId,
                    UserRoleId = memberGuest.UserRoleId.Value,
                    FirstName = memberGuest.FirstName,
                    LastName = memberGuest.LastName,
                    Email = memberGuest.Email,
                    Cellphone = memberGuest.Cellphone,
                    LobId = (int)memberGuest.Lob.Value
                };
            }
            else
            {
                // Same field mapping as the impersonated branch, taken from the stored current
                // user.
                removeAccountInformation = new RemoveAccountInformation
                {
                    MemberId = currentUser.MemberId,
                    UserRoleId = currentUser.UserRoleId.Value,
                    FirstName = currentUser.FirstName,
                    LastName = currentUser.LastName,
                    Email = currentUser.Email,
                    Cellphone = currentUser.Cellphone,
                    LobId = (int)currentUser.Lob.Value
                };
            }

            return removeAccountInformation;
        }

        #region Commands

        /// <summary>
        /// Removes the account.
        /// </summary>
        /// <returns></returns>
        [RelayCommand]
        private async Task RemoveAccount()
        {
            // Set before the first await, so a bound button is disabled while the removal runs.
            IsSubmitButtonEnabled = false;
            OnPropertyChanged(nameof(IsSubmitButtonEnabled));

            // Starts true and is cleared only on the lambda's last line, so a failure in either
            // the removal or its log entry leads to the error path.
            var error = true;
            // Loaded outside the wrapped service call.
            var removeAccountInformation = await LoadRemoveAccountInformation();

            await ExecuteServiceCallOnPageAsync(async () =>
            {
                // MemberId is passed both as its own argument and inside the information object.
                await _userService.RemoveAccount(removeAccountInformation.MemberId, removeAccountInformation);
                await _logManager.Log(AppEnums.LogAction.RemoveAccount);
                
                error = false;
            });

            if (error)
            {
                // The user stays on this page; the failure is shown in a snackbar and logged
                // separately from the success log.
                await _snackBar.ShowError(AppResources.RemoveAccount_Error_Title, AppResources.CloseSnackBarText);
                await _logManager.Log(AppEnums.LogAction.RemoveAccountError);
            }
            else
            {
                // Reached only when both the removal and its log entry finished.
                await _navigationService.NavigateToAsync(RouteConstants.RemoveAccountSuccess);
            }
        }

        /// <summary>
        /// Logs the out.
        /// </summary>
        [RelayCommand]
        private async Task LogOut()
        {
            // All logout work happens in the base class Logout.
            await Logout();
        }

        #endregion
    }
}
