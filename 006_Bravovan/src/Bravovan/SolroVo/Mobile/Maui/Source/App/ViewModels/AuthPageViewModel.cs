/*
 * Runs the sign-in page: initialization logs the onboarding view and sends the user to the
 * maintenance page when the app is under maintenance. The page offers three commands: enter as
 * guest, sign in, and sign up. Sign-in and sign-up both load the user's profile from the server
 * and store it in one of two ways. Members go through the user data manager. Every other role is
 * saved to storage as a member guest. Both flows then save version and user data, validate
 * impersonation and route to home, terms, an inactive-policy page or an access-denied alert.
 * RemoveAccounts is the shared teardown used whenever access is refused.
 */
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Maui.Views;
using CommunityToolkit.Mvvm.Input;
using System.Net;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Dtos;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Exceptions;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Cache;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Device;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog.Parameters;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.ServiceConsumption.Common.ErrorCode;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Common.BackgroundServices;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.PopUp;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs.Request;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;

public partial class AuthPageViewModel : ViewModelBase
{
    /// <summary>
    /// Gives the base class false for this flag instead of its own value.
    /// </summary>
    protected override bool ShowServiceErrorGoHomeButton => false;

    /// <summary>
    /// Cache, device, user-data and storage managers are used only here; navigation and log
    /// managers also go to the base constructor and are kept in fields as well.
    /// </summary>
    private readonly INavigationService _navigationService;
    private readonly ICacheManager _cacheManager;
    private readonly IDeviceManager _deviceManager;
    private readonly ILogManager _logManager;
    private readonly IUserDataManager _userDataManager;
    private readonly IStorageManager _storageManager;

    /// <summary>
    /// Reloaded from storage after the profile has been saved, and read only in GetUserInformation
    /// to choose the next page.
    /// </summary>
    private User? CurrentUser { get; set; }

    public AuthPageViewModel(INavigationService navigationService, ITextResourceManager textResourceManager,
        IPopupService popupService, IDialogManager dialogManager, IAuthenticationManager authenticationManager,
        IUserService userService, ILogManager logManager, ICacheManager cacheManager, IDeviceManager deviceManager,
        IUserDataManager userDataManager, IStorageManager storageManager)
        : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
    {
        _navigationService = navigationService;
        _cacheManager = cacheManager;
        _deviceManager = deviceManager;
        _logManager = logManager;
        _userDataManager = userDataManager;
        _storageManager = storageManager;
    }


    /// <summary>
    /// Base initialization runs first, then the onboarding view is logged, and only then can the
    /// maintenance check navigate away from this page.
    /// </summary>
    public override async Task InitializeAsync()
    {
        await base.InitializeAsync();

        await _logManager.Log(AppEnums.LogAction.ViewUserOnboarding);

        await ValidateAppUnderMaintenance();
    }

    private async Task ValidateAppUnderMaintenance()
    {
        // Starts false, so unless the wrapped call sets it to true the page stays where it is.
        var isUnderMaintenance = false;

        await ExecuteServiceCallOnPageAsync(async () =>
        {
            isUnderMaintenance = await MaintenanceHelper.IsAppUnderMaintenanceAsync();
        }, false, false, true);

        if (isUnderMaintenance)
        {
            await _navigationService.NavigateToAsync(RouteConstants.MaintenanceErrorPage);
        }
    }

    [RelayCommand]
    private async Task SignInUser()
    {
        // The whole cache is emptied before any account work, so nothing cached in an earlier
        // session carries into the new sign-in.
        await _cacheManager.RemoveAll();

        // We always Need to clean the last user.
        var accounts = await AuthenticationManager.GetAccounts();
        await AuthenticationManager.RemoveAllAccounts(accounts);

        await LogManager.Log(AppEnums.LogAction.ViewSignInPage);

        await ExecuteServiceCallOnPageAsync(async () =>
        {
            // SigninAsync yields the signed-in user's object id; a null or empty id pops the page
            // instead of loading any profile.
            var userObjectId = await AuthenticationManager.SigninAsync();

            if (!string.IsNullOrEmpty(userObjectId))
            {
                try
                {
                    await GetUserInformation(userObjectId);
                }
                catch (CustomValidationException ex)
                {
                    // Only these three codes are handled here. The two member codes open the
                    // removed-account page with IsMemberGuest false, and the member-guest code
                    // opens it with true. Any other code is rethrown to the
                    // ExecuteServiceCallOnPageAsync wrapper.
                    switch (ex.CustomValidationErrorCode)
                    {
                        case CustomValidationErrorCode.AccountRemoved_NoPermissionToUseApp:
                        case CustomValidationErrorCode.MemberAccount_Inactive:
                            await NavigationService.NavigateToAsync(RouteConstants.RemovedAccountError, new Dictionary<string, object> { { "IsMemberGuest", false } });
                            await LogManager.Log(AppEnums.LogAction.ViewRemovedAccountErrorPageForMember);
                            break;
                        case CustomValidationErrorCode.AccountRemoved_NoMembersAvailableForMemberGuest:
                            await NavigationService.NavigateToAsync(RouteConstants.RemovedAccountError, new Dictionary<string, object> { { "IsMemberGuest", true } });
                            await LogManager.Log(AppEnums.LogAction.ViewRemovedAccountErrorPageForMemberGuest);
                            break;
                        default:
                            throw;
                    }
                }
            }
            else
            {
                await NavigationService.PopAsync();
            }
        });
    }

    /// <summary>
    /// Guest entry skips authentication entirely and stores a User whose only set field is Role =
    /// Guest.
    /// </summary>
    [RelayCommand]
    private async Task EnterAsGuest()
    {
        await _logManager.Log(AppEnums.LogAction.EnterAsGuest);

        await ExecuteServiceCallOnPageAsync(async () =>
        {
            await _storageManager.SetCurrentUserInformationAsync(new User()
            {
                Role = AppEnums.UserRole.Guest
            });
            // The status background service is started before guest-role main applications load
            // and before navigating to the home route, the same order used after a member signs
            // in.
            MauiProgram.GetService<IMainApplicationStatusBackgroundService>().Start();

            await MainApplicationHelper.GetMainApplicationsRoleGuest();
            await NavigationService.NavigateToAsync(RouteConstants.RootRoute + RouteConstants.HomePage);
        });
    }

    /// <summary>
    /// Loads the profile for the object id, logs the sign-in, stores the user, then picks the next
    /// page. Called only from SignInUser, whose catch handles the CustomValidationException this
    /// call can raise.
    /// </summary>
    private async Task GetUserInformation(string userObjectId)
    {
        var userInformation = await UserService.GetUserInformationAsync(userObjectId);

        // The sign-in log is saved before the null check on User, so it is written even when no
        // User comes back; the null-conditional accesses then record nulls.
        await LogManager.Save(new ActionLog
        {
            Action = AppEnums.LogAction.SignIn,
            LogType = AppEnums.LogType.SignIn,
            ActionDate = DateTime.UtcNow,
            UserRoleId = userInformation.User?.UserRoleId,
            ActionParameters = new { ObjectId = userObjectId, UserEmail = userInformation.User?.Email, UserId = userInformation.User?.UserId }
        });

        if (userInformation.User is not null)
        {
            // Members are stored through UpdateUserInformationAsync, while any other role is
            // copied below into a new User marked MemberGuest.
            if (userInformation.User.Role is AppEnums.UserRole.Member)
            {
                await _userDataManager.UpdateUserInformationAsync(userInformation);

                // A member whose Lob id casts to Vital is refused while IsVitalLobEnabled is
                // false. Accounts and local data are cleared, an alert pops up on the current
                // Shell page, and nothing further is saved.
                if ((AppEnums.Lob)userInformation.User.Lob.Id == AppEnums.Lob.Vital &&
                    !ConfigurationManager.Settings!.IsVitalLobEnabled)
                {
                    await RemoveAccounts(true);
                    await Shell.Current.CurrentPage.ShowPopupAsync(new AlertDialog(
                        AppResources.Menu_Settings_ChangeLanguageError_AlertTitle,
                        AppResources.UserVitalAccessDenied_Text,
                        AppResources.UserAccessDenied_ButtonText, null));
                    return;
                }
            }
            else
            {
                // Copies the response field by field with Role forced to MemberGuest.
                // MemberGuestRelationShipName is taken from the first MemberGuests entry, so that
                // list must hold at least one element here.
                await _storageManager.SetCurrentUserInformationAsync(new User
                {
                    UserId = userInformation.User.UserId,
                    UserRoleId = userInformation.User.UserRoleId,
                    MemberId = userInformation.User.MemberId,
                    Email = userInformation.User.Email,
                    FirstName = userInformation.User.FirstName,
                    LastName = userInformation.User.LastName,
                    PhoneNumber = userInformation.User.PhoneNumber,
                    Role = AppEnums.UserRole.MemberGuest,
                    AcceptedTermsAndConditions = userInformation.User.AcceptedTermsAndConditions,
                    PendingUpdateTermsAndConditions = userInformation.User.PendingUpdateTermsAndConditions,
                    Cellphone = userInformation.User.Cellphone,
                    SawUpdateCellphoneReminder = userInformation.User.SawUpdateCellphoneReminder,
                    MemberGuests = userInformation.User.MemberGuests,
                    BirthDate = userInformation.User.BirthDate,
                    CanEditEthnicityRace = userInformation.User.CanEditEthnicityRace,
                    MemberGuestRelationShipName = userInformation.User.MemberGuests[0].RelationShip,
                    IsElegible = userInformation.User.IsElegible,
                    ElegibleOrgId = userInformation.User.ElegibleOrgId,
                    IsCareMarkMember = userInformation.User.IsCareMarkMember,
                    IsOptOutMember = userInformation.User.IsOptOutMember,
                    HasStudentCoverageCertificate = userInformation.User.HasStudentCoverageCertificate
                });

            }

            // Runs for both roles once the user has been stored: records the running app version,
            // then saves primary and member-guest information.
            await _storageManager.SetLatestVersionUpdate(_deviceManager.CurrentAppVersion);
            await _userDataManager.SavePrimaryUserInformation();
            await _userDataManager.SaveMemberGuestInformation(userInformation.User.MemberGuests);

            // The impersonation result is taken before CurrentUser is reloaded. The checks below
            // run in order: eligibility first, then this result, then terms.
            bool canContinue = await _userDataManager.ValidateImpersonate();
            CurrentUser = await _storageManager.GetCurrentUserInformationAsync();

            // Example: a user who is not eligible goes to InactivePolicy even when canContinue is
            // false. An eligible user with canContinue false is cleared and alerted. Accepted
            // terms with no pending update go home. Any other terms combination, such as accepted
            // with a pending update, opens TermsAndConditions.
            if (!CurrentUser.IsElegible)
            {
                await LogManager.Log(AppEnums.LogAction.ViewVoidStatusPage);
                await NavigationService.NavigateToAsync(RouteConstants.InactivePolicy);
            }
            else
            if (!canContinue)
            {
                await RemoveAccounts(true);
                await Shell.Current.CurrentPage.ShowPopupAsync(new AlertDialog(
                    AppResources.UserAccessDenied_Title,
                    AppResources.MemberGuestExpiredPermission,
                    AppResources.UserAccessDenied_ButtonText, null));
            }
            else if (CurrentUser.AcceptedTermsAndConditions && !CurrentUser.PendingUpdateTermsAndConditions)
            {
                MauiProgram.GetService<IMainApplicationStatusBackgroundService>().Start();
                await MainApplicationHelper.GetMainApplications();
                await NavigationService.NavigateToAsync(RouteConstants.RootRoute + RouteConstants.HomePage);
            }
            else
            {
                await NavigationService.NavigateToAsync(RouteConstants.TermsAndConditions);
            }
        }
        else
        {
            // No User in the response: accounts are removed but local data is kept (clearAllData
            // false), and an access-denied alert is shown.
            await RemoveAccounts();
            await Shell.Current.CurrentPage.ShowPopupAsync(new AlertDialog(
                AppResources.UserAccessDenied_Title,
                AppResources.UserAccessDenied_Text,
                AppResources.UserAccessDenied_ButtonText, null));
        }

    }

    /// <summary>
    /// SignupAsync runs outside the wrapper. Inside it, userObjectId is replaced by
    /// GetLoggedUserAccessToken(true) before being read, and that value is the key passed to
    /// GetUserInformationAsync.
    /// </summary>
    [RelayCommand]
    private async Task SignUpUser()
    {
        await _logManager.Log(AppEnums.LogAction.ViewSignUp);
        string userObjectId = await AuthenticationManager.SignupAsync();

        await ExecuteServiceCallOnPageAsync(async () =>
        {
            userObjectId = await AuthenticationManager.GetLoggedUserAccessToken(true);
            if (!string.IsNullOrEmpty(userObjectId))
            {
                GetUserInformationResponse userInformation;

                try
                {
                    userInformation = await UserService.GetUserInformationAsync(userObjectId);
                }
                catch (Exception ex)
                {
                    await LogManager.SaveAndUpload(AppEnums.LogAction.DebugError, new { Error = ex.ToString() });
                    await RemoveAccounts();
                    await DialogManager.ShowMessageAsync(new ShowMessageParametersWithButton
                    {
                        Title = AppResources.Account_SignUp_ErrorTitle,
                        Message = AppResources.Account_SignUp_ErrorDescription,
                        ButtonText = AppResources.Account_SignUp_ButtonText
                    });
                    return;
                }


                // Same role split and Vital check as GetUserInformation, but alerts go through
                // DialogManager rather than a popup on the current Shell page.
                if (userInformation is not null && userInformation.User is not null)
                {
                    if (userInformation.User.Role is AppEnums.UserRole.Member)
                    {
                        await _userDataManager.UpdateUserInformationAsync(userInformation);

                        if ((AppEnums.Lob)userInformation.User.Lob.Id == AppEnums.Lob.Vital &&
                            !ConfigurationManager.Settings!.IsVitalLobEnabled)
                        {
                            await RemoveAccounts(true);
                            await DialogManager.ShowMessageAsync(new ShowMessageParameters
                            {
                                Title = AppResources.Menu_Settings_ChangeLanguageError_AlertTitle,
                                Message = AppResources.UserVitalAccessDenied_Text
                            });
                            return;
                        }
                    }
                    else
                    {
                        await _storageManager.SetCurrentUserInformationAsync(new User
                        {
                            UserId = userInformation.User.UserId,
                            UserRoleId = userInformation.User.UserRoleId,
                            MemberId = userInformation.User.MemberId,
                            Email = userInformation.User.Email,
                            FirstName = userInformation.User.FirstName,
                            LastName = userInformation.User.LastName,
                            PhoneNumber = userInformation.User.PhoneNumber,
                            Role = AppEnums.UserRole.MemberGuest,
                            AcceptedTermsAndConditions = userInformation.User.AcceptedTermsAndConditions,
                            PendingUpdateTermsAndConditions = userInformation.User.PendingUpdateTermsAndConditions,
                            Cellphone = userInformation.User.Cellphone,
                            SawUpdateCellphoneReminder = userInformation.User.SawUpdateCellphoneReminder,
                            MemberGuests = userInformation.User.MemberGuests,
                            BirthDate = userInformation.User.BirthDate,
                            CanEditEthnicityRace = userInformation.User.CanEditEthnicityRace,
                            MemberGuestRelationShipName = userInformation.User.MemberGuests[0].RelationShip,
                            IsElegible = userInformation.User.IsElegible,
                            ElegibleOrgId = userInformation.User.ElegibleOrgId,
                            IsCareMarkMember = userInformation.User.IsCareMarkMember,
                            IsOptOutMember = userInformation.User.IsOptOutMember,
                            HasStudentCoverageCertificate = userInformation.User.HasStudentCoverageCertificate
                        });
                    }

                    await _storageManager.SetLatestVersionUpdate(_deviceManager.CurrentAppVersion);
                    await _userDataManager.SavePrimaryUserInformation();
                    await _userDataManager.SaveMemberGuestInformation(userInformation.User.MemberGuests);

                    bool canContinue = await _userDataManager.ValidateImpersonate();
                    await _userDataManager.SaveMemberGuestInformation(userInformation.User.MemberGuests);

          // Sign-up checks no eligibility, so canContinue alone decides between the
          // expired-permission alert and the terms routing.
          if (!canContinue)                     
                    {
                        await RemoveAccounts(true);
                        await DialogManager.ShowMessageAsync(new ShowMessageParameters
                        {
                            Title = AppResources.UserAccessDenied_Title,
                            Message = AppResources.MemberGuestExpiredPermission
                        });
                    }  
                    else
                    {
                        // The SignUp action is logged only for users allowed to continue.
                        await LogManager.Log(AppEnums.LogAction.SignUp);

                        // Example: accepted true with pending false starts the background service,
                        // loads main applications and goes home via Shell.GoToAsync. Accepted true
                        // with pending true shows a terms alert, then opens TermsAndConditions.
                        // Accepted false opens TermsAndConditions directly.
                        if (userInformation.User.AcceptedTermsAndConditions)
                        {
                            if (!userInformation.User.PendingUpdateTermsAndConditions)
                            {
                                MauiProgram.GetService<IMainApplicationStatusBackgroundService>().Start();
                                await MainApplicationHelper.GetMainApplications();
                                await Shell.Current.GoToAsync(
                                    RouteConstants.RootRoute + RouteConstants.HomePage);
                            }
                            else if (userInformation.User.PendingUpdateTermsAndConditions)
                            {
                                await DialogManager.ShowMessageAsync(new ShowMessageParametersWithButton
                                {
                                    Title = AppResources.Common_TermsAlertTitle,
                                    Message = AppResources.Common_TermsAlertMessage,
                                    ButtonText = AppResources.DialogManager_OkButton
                                });

                                await NavigationService.NavigateToAsync(RouteConstants.TermsAndConditions);
                            }
                        }
                        else
                        {
                            await NavigationService.NavigateToAsync(RouteConstants.TermsAndConditions);
                        }
                    }
                }
                else
                {
                    // A null response or null User removes accounts without clearing data and
                    // raises the access-denied message with DisplayAlertErrorEvent.
                    await RemoveAccounts();
                    await DialogManager.ShowMessageAsync(new ShowMessageParametersWithButton
                    {
                        Title = AppResources.UserAccessDenied_Title,
                        Message = AppResources.UserAccessDenied_Text,
                        ButtonText = AppResources.UserAccessDenied_ButtonText
                    }, EventConstants.DisplayAlertErrorEvent);
                }
            }
        });

    }

    /// <summary>
    /// Shared teardown. It stops the status background service, removes every authentication
    /// account, and with clearAllData true also clears local user information and cached data.
    /// Exceptions go to ErrorTrackingHelper and are not rethrown, so callers still reach their
    /// alert.
    /// </summary>
    private async Task RemoveAccounts(bool clearAllData = false)
    {
        try
        {
            MauiProgram.GetService<IMainApplicationStatusBackgroundService>().Stop();

            var accounts = await AuthenticationManager.GetAccounts();
            await AuthenticationManager.RemoveAllAccounts(accounts);

            if (clearAllData)
            {
                await UserService.ClearLocalInformation();
                await UtilHelper.ClearCacheData();
            }
        }
        catch (Exception exception)
        {
            ErrorTrackingHelper.TrackError(exception);
        }
    }
}
