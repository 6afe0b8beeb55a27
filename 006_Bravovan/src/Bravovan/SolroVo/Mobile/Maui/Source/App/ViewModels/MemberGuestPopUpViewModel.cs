/*
 * View model for a popup that lets the signed-in user switch the app's stored current user between
 * their own account and one of their member-guest connections, and shows a summary of the primary
 * user's other policies. LoadTabMenu is the entry point: it builds the two tabs and then loads the
 * connections list. Tapping a connection asks for confirmation and then stores that member as the
 * impersonated current user. Tapping the member item goes the other way, rebuilding the logged-in
 * user from the server. Both switches stop the main application status background service, clear
 * the cache while keeping the primary user and member list, reload main applications and navigate
 * to the root home page. Both restart the service in a finally block.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.AppCenter.Crashes;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Cache;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Device;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog.Parameters;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.MemberGuest;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Common.BackgroundServices;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Constants = Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls.TabMenu.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Dtos;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;

public partial class MemberGuestPopUpViewModel : ViewModelBase
{
    /// <summary>
    /// Injected services, assigned only in the constructor and used by the switching and loading
    /// methods below.
    /// </summary>
    private IStorageManager _storageManager;
    private IMemberGuestManager _memberGuestManager;
    private ICacheManager _cacheManager;
    private IDeviceManager _deviceManager;
    private IMainApplicationStatusBackgroundService _mainApplicationStatusBackgroundService;

    /// <summary>
    /// Set by LoadTabMenu; false when the primary user's role is MemberGuest, so that user gets no
    /// tab bar.
    /// </summary>
    [ObservableProperty]
    private bool _isTabVisible;

    /// <summary>
    /// Rebuilt on every LoadTabMenu call with Other Policies first and My Connections second.
    /// </summary>
    [ObservableProperty]
    private List<TabMenuItem> _tabMenuItems;

    /// <summary>
    /// Set together with IsOtherPoliciesSelected as an exclusive pair by LoadConnections,
    /// LoadOtherPolicies and LoadTabMenu.
    /// </summary>
    [ObservableProperty]
    private bool _isMyConnectionSelected;

    [ObservableProperty]
    private bool _isOtherPoliciesSelected;

    /// <summary>
    /// Cleared to null right after the confirmation dialog closes, whichever answer was given.
    /// </summary>
    [ObservableProperty]
    private MemberConsumption _selectedMember;

    /// <summary>
    /// Replaced with a new collection on each load rather than changed in place, so the bound list
    /// gets a new instance.
    /// </summary>
    [ObservableProperty]
    private ObservableCollection<MemberConsumption> _memberConsumptions;

    [ObservableProperty]
    private string _memberFullName;

    [ObservableProperty]
    private string _activePlanSummary;

    /// <summary>
    /// True only when no entry in the member consumption list has IsActive equal to true; an empty
    /// list also gives true.
    /// </summary>
    [ObservableProperty]
    private bool _isMemberPolicyActive;

    public MemberGuestPopUpViewModel(
     INavigationService navigationService,
     IStorageManager storageManager,
     ITextResourceManager textResourceManager,
     IAuthenticationManager authenticationManager,
     IMemberGuestManager memberGuestManager,
     IUserService userService,
     IPopupService popupService,
     IDialogManager dialogManager,
     ICacheManager cacheManager,
     ILogManager logManager,
     IDeviceManager deviceManager,
     IMainApplicationStatusBackgroundService mainApplicationStatusBackgroundService) : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
    {
        _storageManager = storageManager;
        _memberGuestManager = memberGuestManager;
        _cacheManager = cacheManager;
        _deviceManager = deviceManager;
        _mainApplicationStatusBackgroundService = mainApplicationStatusBackgroundService;

        // Start non-null so bindings have values before LoadTabMenu runs.
        _memberConsumptions = new ObservableCollection<MemberConsumption>();
        _memberFullName = string.Empty;
        _activePlanSummary = string.Empty;
    }

    /// <summary>
    /// Read from storage when the tab menu loads.
    /// </summary>
    private User CurrentUser { get; set; }

    #region GetOtherPolicies

    /// <summary>
    /// Exposed as LoadConnectionsCommand, which the My Connections tab invokes; logs the view
    /// action before loading the list.
    /// </summary>
    [RelayCommand]
    private async Task LoadConnections()
    {
        IsMyConnectionSelected = true;
        IsOtherPoliciesSelected = false;

        await LogManager.Log(AppEnums.LogAction.ViewManageConnections);

        await LoadMembers();
    }

    /// <summary>
    /// Exposed as LoadOtherPoliciesCommand for the Other Policies tab.
    /// </summary>
    [RelayCommand]
    private async Task LoadOtherPolicies()
    {
        IsMyConnectionSelected = false;
        IsOtherPoliciesSelected = true;

        await LoadPolicies();
    }

    /// <summary>
    /// Tapping the member item returns the app to the logged-in user's own account.
    /// </summary>
    [RelayCommand]
    private async Task OnMemberItemTapped()
    {
        await RevertOriginalUser();
    }

    /// <summary>
    /// Fills the Other Policies view from the stored primary user and member list without calling
    /// the user service.
    /// </summary>
    private async Task LoadPolicies()
    {
        var primaryUser = await _memberGuestManager.GetPrimaryUserAsync();
        MemberFullName = primaryUser.FirstName + " " + primaryUser.LastName;
        // Any value other than true, including null if the property is nullable, selects the
        // secondary plan text.
        ActivePlanSummary = primaryUser.IsActivePlanPrimary == true ? AppResources.MemberGuestPrimaryPlan : AppResources.MemberGuestSecondaryPlan;

        var memberList = await _memberGuestManager.GetMemberConsumptionList();

        IsMemberPolicyActive = !memberList.Any(x => x.IsActive == true);
    }

    /// <summary>
    /// Order matters: the stored user is cleared and the cache reset before all member guests are
    /// marked inactive, and only then is the logged-in user fetched again by object id and stored.
    /// On any exception the loading dialog is hidden and a service error is shown.
    /// </summary>
    private async Task RevertOriginalUser()
    {
        try
        {
            await DialogManager.HideDialogsAsync();
            await DialogManager.ShowLoadingAsync();
            // Stopped for the whole switch; the finally block restarts it on both success and
            // failure.
            _mainApplicationStatusBackgroundService.Stop();
            await _storageManager.SetCurrentUserInformationAsync(null);
            await ClearCacheAndKeepPrimaryUserInformation();
            await _memberGuestManager.InactivateAllMemberGuests();

            var loggedUserID = await AuthenticationManager.GetLoggedUserObjectId();

            var userInformation = await UserService.GetUserInformationAsync(loggedUserID, true);

            await SetUserInformation(userInformation);

            // Main applications are reloaded for the user that has just been stored.
            await MainApplicationHelper.GetMainApplications(false);
            await DialogManager.HideDialogsAsync();
            await NavigationService.NavigateToAsync(RouteConstants.RootRoute + RouteConstants.HomePage);
        }
        catch (Exception ex)
        {
            ErrorTrackingHelper.TrackError(ex);
            await DialogManager.HideDialogsAsync();
            await ShowServiceError();
        }
        finally 
        {
             _mainApplicationStatusBackgroundService.Start();
        }
    }

    /// <summary>
    /// Stores the logged-in user's own profile. It does nothing when the response has no User. Role
    /// is fixed to Member and IsImpersonated to false. IsMemberGuest is true only when the line of
    /// business id equals FEP. The current app version is then recorded as the latest update.
    /// </summary>
    private async Task SetUserInformation(GetUserInformationResponse userInformation)
    {
        if (userInformation.User != null)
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
                PlanName = userInformation.User.PlanName,
                Lob = (AppEnums.Lob)userInformation.User.Lob.Id,
                Role = AppEnums.UserRole.Member,
                AcceptedTermsAndConditions = userInformation.User.AcceptedTermsAndConditions,
                PendingUpdateTermsAndConditions = userInformation.User.PendingUpdateTermsAndConditions,
                IsMainHolder = userInformation.User.IsMainHolder,
                IsActivePlanPrimary = userInformation.User.IsActivePlanPrimary,
                HasIndividualAccountType = userInformation.User.HasIndividualAccountType,
                PhysicalAddress = userInformation.User.PhysicalAddress,
                PostalAddress = userInformation.User.PostalAddress,
                Cellphone = userInformation.User.Cellphone,
                Gender = userInformation.User.Gender,
                IsFehb = userInformation.User.IsFehb,
                SawUpdateCellphoneReminder = userInformation.User.SawUpdateCellphoneReminder,
                BirthDate = userInformation.User.BirthDate,
                IsMemberGuest = (int)userInformation.User.Lob.Id == (int)AppEnums.Lob.FEP, 
                MemberGuests = userInformation.User.MemberGuests,
                IsImpersonated = false,
                CanEditEthnicityRace = userInformation.User.CanEditEthnicityRace,
                IsElegible = userInformation.User.IsElegible,
                ElegibleOrgId = userInformation.User.ElegibleOrgId,
                IsCareMarkMember = userInformation.User.IsCareMarkMember,
                IsOptOutMember = userInformation.User.IsOptOutMember,
                HasStudentCoverageCertificate = userInformation.User.HasStudentCoverageCertificate,
            });

            await _storageManager.SetLatestVersionUpdate(_deviceManager.CurrentAppVersion);
        }
    }

    #endregion

    #region GetMyConnectionsPolicies

    /// <summary>
    /// Loads the connections list and hides the separator on its last entry; with three members
    /// only index 2 gets IsSeparatorVisible false, and an empty list is left as is.
    /// </summary>
    private async Task LoadMembers()
    {
        var memberList = await _memberGuestManager.GetMemberConsumptionList();
        MemberConsumptions = new ObservableCollection<MemberConsumption>(memberList);

        if (MemberConsumptions.Any())
        {
            MemberConsumptions[MemberConsumptions.Count - 1].IsSeparatorVisible = false;
        }
    }

    #endregion

    #region SetMemberGuestInformtation

    /// <summary>
    /// Stores the chosen connection as the current user, with IsImpersonated true and the
    /// relationship name kept for display. The stored user and cache are cleared even when the
    /// response carries no User, in which case nothing is stored.
    /// </summary>
    private async Task SetUserInformationConnection(GetUserInformationResponse userInformation, string guestRelationshipIName)
    {
        await _storageManager.SetCurrentUserInformationAsync(null);
        await ClearCacheAndKeepPrimaryUserInformation();

        if (userInformation.User != null)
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
                PlanName = userInformation.User.PlanName,
                Lob = (AppEnums.Lob)userInformation.User.Lob.Id,
                Role = AppEnums.UserRole.Member,
                AcceptedTermsAndConditions = userInformation.User.AcceptedTermsAndConditions,
                PendingUpdateTermsAndConditions = userInformation.User.PendingUpdateTermsAndConditions,
                IsMainHolder = userInformation.User.IsMainHolder,
                IsActivePlanPrimary = userInformation.User.IsActivePlanPrimary,
                HasIndividualAccountType = userInformation.User.HasIndividualAccountType,
                PhysicalAddress = userInformation.User.PhysicalAddress,
                PostalAddress = userInformation.User.PostalAddress,
                Cellphone = userInformation.User.Cellphone,
                Gender = userInformation.User.Gender,
                IsFehb = userInformation.User.IsFehb,
                SawUpdateCellphoneReminder = userInformation.User.SawUpdateCellphoneReminder,
                BirthDate = userInformation.User.BirthDate,
                IsMemberGuest = (int)userInformation.User.Lob.Id == (int)AppEnums.Lob.FEP, 
                MemberGuests = userInformation.User.MemberGuests,
                IsImpersonated = true,
                MemberGuestRelationShipName = guestRelationshipIName,
                CanEditEthnicityRace = userInformation.User.CanEditEthnicityRace,
                IsElegible = userInformation.User.IsElegible,
                ElegibleOrgId = userInformation.User.ElegibleOrgId,
                IsCareMarkMember = userInformation.User.IsCareMarkMember,
                IsOptOutMember = userInformation.User.IsOptOutMember,
                HasStudentCoverageCertificate = userInformation.User.HasStudentCoverageCertificate,
            });

            await _storageManager.SetLatestVersionUpdate(_deviceManager.CurrentAppVersion);
        }
    }

    /// <summary>
    /// The primary user and member list are read before ClearCacheData and written back after it,
    /// so the switch wipes other cached data but these two records survive; reading them after the
    /// clear would lose them.
    /// </summary>
    private async Task ClearCacheAndKeepPrimaryUserInformation()
    {
        var primaryUser = await _memberGuestManager.GetPrimaryUserAsync();
        var totalMembers = await _memberGuestManager.GetMemberConsumptionList();

        await UtilHelper.ClearCacheData();

        await _memberGuestManager.InsertOrUpdatePrimaryUserAsync(primaryUser);
        await _memberGuestManager.InsertListAsync(totalMembers);
    }

    /// <summary>
    /// Returns false only when the primary user's role is MemberGuest and the total member
    /// consumption equals Constants.NUMERIC_VALUE_ONE; the expired-connection path pops to the root
    /// page in that case.
    /// </summary>
    private async Task<bool> ValidateLogout()
    {
        var primaryUser = await _memberGuestManager.GetPrimaryUserAsync();
        var totalMembers = await _memberGuestManager.GetTotalMemberConsumption();

        return !(primaryUser.Role == AppEnums.UserRole.MemberGuest && totalMembers == Constants.NUMERIC_VALUE_ONE);
    }

    #endregion

    #region AuxMetods

    /// <summary>
    /// Called from outside to open the popup. My Connections is the tab marked active, so the
    /// selection flags are set to match before the connections load.
    /// </summary>
    public async Task LoadTabMenu()
    {
        this.CurrentUser = await _storageManager.GetCurrentUserInformationAsync();

        TabMenuItems = new List<TabMenuItem>
        {
            new()
            {
                Title = AppResources.MemberGuestOtherPolicies,
                OnTapCommand = LoadOtherPoliciesCommand,
            },
            new()
            {
                Title = AppResources.MemberGuestMyConnections, 
                OnTapCommand = LoadConnectionsCommand, 
                IsActive = true,
            },
        };

        // Reads the primary user from the member guest manager, not the CurrentUser just loaded
        // from storage, so visibility follows the primary account even while a connection is
        // impersonated.
        var primaryUser = await _memberGuestManager.GetPrimaryUserAsync();
        this.IsTabVisible = primaryUser.Role != AppEnums.UserRole.MemberGuest;

        IsMyConnectionSelected = true;
        IsOtherPoliciesSelected = false;

        // Also logs the view action, so each popup opening writes one ViewManageConnections entry.
        await LoadConnections();
    }

    /// <summary>
    /// Switches the current user to the tapped connection after the user confirms. A null member or
    /// a declined dialog leaves everything unchanged. The previous active member and stored user
    /// are read before the try block so the catch path can restore them.
    /// </summary>
    public async Task MemberItemConnectionTapped(MemberConsumption selectedMember)
    {
        if (selectedMember != null)
        {
            var showMessageParameters = new ShowMessageParametersWithOptions
            {
                Title = AppResources.ConfirmChangeUserTitle,
                AcceptText = AppResources.MyCard_Request_Duplicate_Card_Question_Accept,
                CancelText = AppResources.MyCard_Request_Duplicate_Card_Question_Cancel,
            };
            var accept = await DialogManager.ShowMessageAsync(showMessageParameters);

            SelectedMember = null;

            if (accept)
            {
                await DialogManager.HideDialogsAsync();
                await DialogManager.ShowLoadingAsync();

                var previousGuestMember = await _memberGuestManager.GetCurrentActiveMember();
                var previousCurrentMember = await _storageManager.GetCurrentUserInformationAsync();

                try
                {
                    // A permission that expires at or after the current time is still allowed; one
                    // that expired yesterday goes to the else branch and only shows the
                    // expired-permission message.
                    if (selectedMember.ExpirationDate >= DateTimeOffset.Now)
                    {
                         _mainApplicationStatusBackgroundService.Stop();
                        // The new active member is written before the user details are fetched,
                        // which is why the catch block writes the previous active member back.
                        await _memberGuestManager.UpdateActiveMember(selectedMember);
                        // Cache entries are removed before the connection's user information is
                        // requested.
                        await _cacheManager.RemoveMultiple();
                        var userInformation = await UserService.GetUserInformationByIdAsync(selectedMember.MemberId);
                        await SetUserInformationConnection(userInformation, selectedMember.RelationShip);
                        await MainApplicationHelper.GetMainApplications(false);
                        await DialogManager.HideDialogsAsync();
                        await NavigationService.NavigateToAsync(RouteConstants.RootRoute + RouteConstants.HomePage);
                    }
                    else
                    {
                        await DialogManager.HideDialogsAsync();
                        // The loading dialog is hidden first so the navigation and message that
                        // follow are not covered by it.
                        if (!await ValidateLogout())
                        {
                            await Shell.Current.Navigation.PopToRootAsync();
                        }
                        await DialogManager.ShowMessageAsync(new ShowMessageParametersWithButton
                        {
                            Title = AppResources.Common_GenericError_AlertTitle,
                            Message = AppResources.MemberGuestExpiredPermission,
                            ButtonText = AppResources.UserAccessDenied_ButtonText,
                        });
                    }
                }
                catch (Exception ex)
                {
                    // Recovery path: the error is tracked and uploaded, then the previous active
                    // member, member list and stored user are put back, main applications reloaded
                    // and the app sent home.
                    ErrorTrackingHelper.TrackError(ex);
                    await LogManager.SaveAndUpload(AppEnums.LogAction.ExceptionLog, ex.ToString());

                    try
                    {
                        await _memberGuestManager.UpdateActiveMember(previousGuestMember);
                        var memberList = await _memberGuestManager.GetMemberConsumptionList();
                        MemberConsumptions = new ObservableCollection<MemberConsumption>(memberList);

                        await _storageManager.SetCurrentUserInformationAsync(previousCurrentMember);

                        await MainApplicationHelper.GetMainApplications(false);

                        await DialogManager.HideDialogsAsync();
                        await NavigationService.NavigateToAsync(RouteConstants.RootRoute + RouteConstants.HomePage);
                    }
                    catch (Exception recoveryEx)
                    {
                        await DialogManager.HideDialogsAsync();
                        await LogManager.SaveAndUpload(AppEnums.LogAction.ExceptionLog, recoveryEx.ToString());
                    }
                    finally
                    {
                        // Runs in a finally block, so the service error message appears whether or
                        // not the recovery succeeded.
                        await DialogManager.ShowMessageAsync(new ShowMessageParametersWithButton
                        {
                            Title = AppResources.Common_GenericError_AlertTitle,
                            Message = AppResources.Common_ServiceError_TextSecondary,
                            ButtonText = AppResources.Common_GenericError_ButtonText,
                        });
                    }
                }
                finally
                {
                    // Start is called on every confirmed tap, including the expired branch, where
                    // Stop was not called first.
                    _mainApplicationStatusBackgroundService.Start();
                }
            }
        }
    }
    #endregion
}
