/*
 * Loads the current user's profile for an information screen and prepares the text it shows. When
 * the session is impersonated, the name, birth date and email come from the primary user instead.
 * Members also get race and ethnicity fetched. InitializeAsync runs the load, and its finally
 * block always sets the page state, fills empty strings with a placeholder, builds the age text
 * and sets up the toolbar. The toolbar's edit command is bound only for non-impersonated users; it
 * may fetch ethnicity and race lists, shows a prompt and then reloads the user from storage. The
 * remove-account command shows either a popup or a confirmation dialog, depending on the account's
 * role.
 */
using System.Windows.Input;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Mopups.Services;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.User.RemoveAccount;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog.Parameters;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.MemberGuest;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.EthnicityRace;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.EthnicityRace.ApiResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;

public partial class UserInformationViewModel : ViewModelBase
{
    /// <summary>
    /// Kept from the constructor for this class's own calls; the base class is given the same
    /// navigation, dialog and log instances.
    /// </summary>
    private readonly INavigationService _navigationService;
    private readonly IDialogManager _dialogManager;
    private readonly IMemberGuestManager _memberGuestManager;
    private readonly IStorageManager _storageManager;
    private readonly IEthnicityRaceService _ethnicityRaceService;
    private readonly ILogManager _logManager;

    public UserInformationViewModel(INavigationService navigationService, ITextResourceManager textResourceManager,
        IPopupService popupService, IDialogManager dialogManager, IAuthenticationManager authenticationManager,
        IUserService userService, ILogManager logManager, IMemberGuestManager memberGuestManager,
        IStorageManager storageManager, IEthnicityRaceService ethnicityRaceService)
        : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
    {
        _navigationService = navigationService;
        _dialogManager = dialogManager;
        _memberGuestManager = memberGuestManager;
        _storageManager = storageManager;
        _ethnicityRaceService = ethnicityRaceService;
        _logManager = logManager;
    }

    [ObservableProperty]
    private User _user;

    [ObservableProperty]
    private string? _fullName;

    [ObservableProperty]
    private string? _birthDate;

    [ObservableProperty]
    private bool _isVisibleEthnicityAndRace;

    [ObservableProperty]
    private bool _memberGuestIsVisible;

    [ObservableProperty]
    private bool _toolbarItemIsEnabled;

    [ObservableProperty]
    private ICommand? _toolbarItemCommand;

    [ObservableProperty]
    private ImageSource _toolbarItemIconImageSource;
    
    /// <summary>
    /// The page is marked as loading before the profile is read, and base initialization runs only
    /// after the load's finally block has finished.
    /// </summary>
    public override async Task InitializeAsync()
    {
        CurrentState = "Loading";
        await OnLoadInformationPage();

        await base.InitializeAsync();
    }

    private async Task OnLoadInformationPage()
    {
        try
        {
            User = await _storageManager.GetCurrentUserInformationAsync();

            // A non-impersonated user's own name is shown, and the race and ethnicity lookup is
            // skipped when MemberId is null.
            if (!User.IsImpersonated)
            {
                MemberGuestIsVisible = true;
                FullName = User.FirstName + " " + User.LastName;

                if (User.MemberId != null)
                {
                    await GetMemberRaceAndEthnicity(User.MemberId);
                }
            }
            else
            {
                // An impersonated session copies the primary user's birth date and email onto
                // User, so the later birth-date and placeholder steps work on those values.
                var primaryUser = await _memberGuestManager.GetPrimaryUserAsync();
                FullName = primaryUser.FirstName + " " + primaryUser.LastName;
                User.BirthDate = primaryUser.BirthDate;
                User.Email = primaryUser.Email;

                // Only a primary user whose role is Member gets race and ethnicity loaded, using
                // that user's MemberId rather than the impersonated one.
                if (primaryUser.Role == AppEnums.UserRole.Member)
                {
                    await GetMemberRaceAndEthnicity(primaryUser.MemberId);
                }
            }
        }
        catch (Exception ex)
        {
            // Any failure above replaces User with an empty instance so the steps in the finally
            // block have a non-null object to format and bind.
            ErrorTrackingHelper.TrackError(ex);

            FullName = AppResources.Payments_OtherPolicyPayments_Step2_DateNotAvailable;
            User = new();
        }
        finally
        {
            // Runs after success and failure alike, so the page always leaves the loading state.
            // ShowToolBarItems reads IsImpersonated, which is false on the empty fallback user.
            CurrentState = "Success";
            VerifyAndFormatUserData();
            SetBirthDate();
            ShowToolBarItems();
            OnPropertyChanged(nameof(User));
        }
    }

    private void SetBirthDate()
    {
        // Cleared first so a missing birth date leaves empty text rather than a value from an
        // earlier load.
        BirthDate = string.Empty;

        try
        {
            var today = DateTime.Today;

            if (User?.BirthDate is null)
            {
                return;
            }

            // Subtracts the years, then removes one if this year's birthday is still ahead.
            // Someone born in June, seen in March 24 calendar years later, gets 24, then 23,
            // because their birth date lies after today shifted back 24 years.
            var age = today.Year - User.BirthDate.Value.Year;

            if (User.BirthDate.Value.Date > today.AddYears(-age))
                age--;

            BirthDate = User.BirthDate.Value.ToShortDateString() + $" ({age} {AppResources.Menu_MyInformation_BirthDateAditionalAge})";
        }
        catch (Exception)
        {
            // Any exception while computing shows the not-available text instead of a partial age.
            BirthDate = AppResources.Payments_OtherPolicyPayments_Step2_DateNotAvailable;
        }
    }

    /// <summary>
    /// Uses reflection over every public property of User. Each string property that is null or
    /// empty gets the not-available text, and other property types are left alone. The text is
    /// non-empty, so a second call changes nothing.
    /// </summary>
    private void VerifyAndFormatUserData()
    {
        foreach (var propertyInfo in typeof(User).GetProperties())
        {
            if (propertyInfo.PropertyType != typeof(string))
                continue;

            if (string.IsNullOrEmpty(propertyInfo.GetValue(User) as string))
            {
                propertyInfo.SetValue(User, AppResources.Menu_MyInformation_NotAvailable);
            }
        }

        OnPropertyChanged(nameof(User));
    }

    private async Task GetMemberRaceAndEthnicity(string memberId)
    {
        // Starts as true and is cleared only when the lambda runs to its end, so storage is
        // written only after a completed pass.
        bool error = true;

        await ExecuteServiceCallOnPageAsync(async () =>
            { 
                // A guest hides the section without any request. The flag is still cleared, so the
                // current User is saved anyway.
                if (User != null && User.Role == AppEnums.UserRole.Guest)
                {
                    IsVisibleEthnicityAndRace = false;
                }
                else
                {
                    var raceAndEthnicity = await _ethnicityRaceService.GetMemberRaceAndEthnicity(memberId);

                    if (User != null)
                    {
                        User.RaceName = raceAndEthnicity.RaceName;
                        User!.EthnicityName = raceAndEthnicity.EthnicityName;
                    }

                    IsVisibleEthnicityAndRace = true;
                }

                error = false;

            }, false, false, true);

        if (!error)
        {
            // Persists the whole User object, including any fields copied from the primary user
            // during the load.
            await _storageManager.SetCurrentUserInformationAsync(User);
        }
    }

    private void ShowToolBarItems()
    {
        // Impersonated or missing users get a disabled item with no icon. The command is not reset
        // here.
        if (User == null || User.IsImpersonated)
        {
            ToolbarItemIsEnabled = false;
            ToolbarItemIconImageSource = "";
        }
        else
        {
            ToolbarItemIsEnabled = true;
            // EditCellphoneCommand is the command generated from the EditCellphone method below.
            ToolbarItemCommand = EditCellphoneCommand;
            ToolbarItemIconImageSource = "edit_pencil.png";
        }
    }

    [RelayCommand]
    private async Task OnRemoveAccount()
    {
        await _logManager.Log(AppEnums.LogAction.ViewRemoveAccount);
        var showPopUp = false;

        // The primary user is fetched only when the current user is not a guest. Guests and
        // MemberGuest primaries both get the popup.
        if (User != null && User.Role == AppEnums.UserRole.Guest)
        {
            showPopUp = true;
        }
        else
        {
            var primaryUser = await _memberGuestManager.GetPrimaryUserAsync();

            if (primaryUser != null && primaryUser.Role == AppEnums.UserRole.MemberGuest)
            {
                showPopUp = true;
            }
        }

        if (showPopUp)
        {
            var removeAccountPopup = new RemoveAccountPopUp();
            await MopupService.Instance.PushAsync(removeAccountPopup);
        }
        else
        {
            // Loading stays set when the user accepts and navigates away; declining restores
            // Success and hides the dialogs.
            CurrentState = "Loading";

            var showMessageParameters = new ShowMessageParametersWithOptions
            {
                Title = AppResources.RemoveAccount_Modal_Title,
                Message = AppResources.RemoveAccount_Modal_Message,
                AcceptText = AppResources.RemoveAccount_Modal_Yes,
                CancelText = AppResources.RemoveAccount_Modal_No
            };
            var dialogManagerResponse = await _dialogManager.ShowMessageAsync(showMessageParameters);

            if (dialogManagerResponse)
            {
                await _navigationService.NavigateToAsync(RouteConstants.RemoveAccount);
            }
            else
            {
                CurrentState = "Success";
                await _dialogManager.HideDialogsAsync();
            }
        }
    }

    /// <summary>
    /// The command's CanExecute reads ToolbarItemIsEnabled, which ShowToolBarItems sets.
    /// </summary>
    [RelayCommand(CanExecute = nameof(ToolbarItemIsEnabled))]
    private async Task EditCellphone()
    {
        try
        {
            var ethnicities = new List<Ethnicity>();
            var races = new List<Race>();
            bool error;

            // The ethnicity and race lists are fetched only when the user may edit them; otherwise
            // the prompt is shown with both lists empty.
            if (User is { CanEditEthnicityRace: true })
            {
                error = true;

                await ExecuteServiceCallOnPageAsync(async () =>
                {
                    var ethnicitiesResponse = await _ethnicityRaceService.GetEthnicitiesAsync();
                    var racesResponse = await _ethnicityRaceService.GetRacesAsync();

                    ethnicities = ethnicitiesResponse.Ethnicities;
                    races = racesResponse.Races;
                    error = false;
                }, false, true, true);
            }
            else
            {
                error = false;
            }

            if (!error)
            {
                var editSuccessful = await _dialogManager.ShowEthnicityAndRacePrompt(ethnicities, races);

                if (editSuccessful)
                {
                    // A successful edit replaces User with the stored copy, which has not yet had
                    // placeholders filled.
                    User = await _storageManager.GetCurrentUserInformationAsync();
                }
            }
        }
        catch (Exception ex)
        {
            ErrorTrackingHelper.TrackError(ex);
        }
        finally
        {
            // Runs even after an exception, so a reloaded User has its empty strings replaced
            // before the view is notified.
            VerifyAndFormatUserData();
            OnPropertyChanged(nameof(User));
        }
    }
}
