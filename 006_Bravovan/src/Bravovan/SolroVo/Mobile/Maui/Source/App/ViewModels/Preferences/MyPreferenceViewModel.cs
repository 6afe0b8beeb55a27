/*
 * Backs the preferences screen, where the user picks English or Spanish and a light, dark or
 * system-default theme. InitializeAsync reads the current culture and the saved theme into paired
 * toggled/enabled flags, and each enabled flag is always the inverse of its toggled flag. The
 * relay commands apply, save and log a choice, then reset the same flags. A language switch also
 * re-fetches the user's member-guest list, rewrites the local store and keeps the previously
 * active member.
 */
using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.AppCenter.Crashes;
using Plugin.Maui.Biometric;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using static Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants.AppEnums;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.MemberGuest;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Dependents;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Application = Microsoft.Maui.Controls.Application;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Dtos;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.DarkMode;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Preferences;

public partial class MyPreferenceViewModel : ViewModelBase
{
    /// <summary>
    /// Used only to rewrite the locally stored member-guest records after a language switch.
    /// </summary>
    private readonly IMemberGuestManager _memberGuestManager;
    private readonly IStorageManager _storageManager;
    /// <summary>
    /// Applies, saves and loads the theme choice; the theme commands call it in the order SetTheme,
    /// then SaveThemePreference.
    /// </summary>
    private readonly IThemeService _themeService;

    /// <summary>
    /// Each private field generates a bindable property; in every pair, the Enabled flag is set to
    /// the inverse of its Toggled flag, so the option that is already selected cannot be picked
    /// again.
    /// </summary>
    [ObservableProperty]
    private bool _isSpanishOptionToggled;

    [ObservableProperty]
    private bool _isEnglishOptionToggled;

    [ObservableProperty]
    private bool _isSpanishOptionEnabled;

    [ObservableProperty]
    private bool _isEnglishOptionEnabled;

    [ObservableProperty]
    private bool _isLightModeToggled;

    [ObservableProperty]
    private bool _isDarkModeToggled;

    [ObservableProperty]
    private bool _isSystemDefaultToggled;

    [ObservableProperty]
    private bool _isLightModeOptionEnabled;

    [ObservableProperty]
    private bool _isDarkModeOptionEnabled;

    [ObservableProperty]
    private bool _isSystemDefaultOptionEnabled;

    [ObservableProperty]
    private bool _isDarkModeSectionVisible;

    /// <summary>
    /// ViewModel constructor, any service or object instantation should happen here
    /// </summary>
    public MyPreferenceViewModel(INavigationService navigationService,
        ITextResourceManager textResourceManager,
        IPopupService popupService,
        IDialogManager dialogManager,
        IMemberGuestManager memberGuestManager,
        IStorageManager storageManager,
        IAuthenticationManager authenticationManager,
        IUserService userService,
        IDependentsService dependentsService,
        IThemeService themeService,
        ILogManager logManager) : base(navigationService, textResourceManager, popupService, dialogManager,
        authenticationManager, userService, logManager)
    {
        _memberGuestManager = memberGuestManager;
        _storageManager = storageManager;
        _themeService = themeService;

        // Starting values shown until InitializeAsync reads the real culture and saved theme; they
        // match English being available and system default being selected.
        IsEnglishOptionEnabled = true;
        IsSystemDefaultToggled = true;
        IsSystemDefaultOptionEnabled = true;

        // The theme section is shown only when the UseManagerMockDarkMode setting is true; the
        // theme commands themselves do not check this flag.
        IsDarkModeSectionVisible = ConfigurationManager.Settings.UseManagerMockDarkMode;
    }

    /// <summary>
    ///  Initialize will let specify any interaction needed when the ViewModel initialize is triggered
    ///  This method is the first override when NavigationParameters are sent to the ViewModel
    /// </summary>
    public async override Task InitializeAsync()
    {
        // Preferences are loaded before base.InitializeAsync runs, so the switches reflect stored
        // state by the time the base initialization continues.
        await LoadCurrentPreferences();

        await base.InitializeAsync();
    }

    private async Task LoadCurrentPreferences()
    {
        // Logs the visit first, then sets the language switches and the theme switches from
        // current state.
        await LogManager.Log(AppEnums.LogAction.ViewPreferences);
        ToggleCurrentLanguageSwitch(false);
        ToogleCurrentThemeSwitch();
    }

    private void ToogleCurrentThemeSwitch()
    {
        // If the loaded value matches none of the three cases, the Toggled flags keep their
        // previous values, and the Enabled flags below are derived from them.
        var themePreferenceSelected = _themeService.LoadThemePreference();

        switch (themePreferenceSelected)
        {
            case AppEnums.AppThemeOption.Light:
                IsLightModeToggled = true;
                IsDarkModeToggled = false;
                IsSystemDefaultToggled = false;
                break;
            case AppEnums.AppThemeOption.Dark:
                IsLightModeToggled = false;
                IsDarkModeToggled = true;
                IsSystemDefaultToggled = false;
                break;
            case AppEnums.AppThemeOption.SystemDefault:
                IsLightModeToggled = false;
                IsDarkModeToggled = false;
                IsSystemDefaultToggled = true;
                break;
        }

        // Recomputed after the switch so that exactly the selected theme is disabled, for example
        // Dark gives enabled Light and SystemDefault and disabled Dark.
        IsLightModeOptionEnabled = !IsLightModeToggled;
        IsDarkModeOptionEnabled = !IsDarkModeToggled;
        IsSystemDefaultOptionEnabled = !IsSystemDefaultToggled;

    }

    private void ToggleCurrentLanguageSwitch(bool changeOnlyBiometricMessages = true)
    {
        // Only the two-letter name is compared, case-insensitively, so any culture that is not
        // English counts as Spanish; for example "es-MX" gives "es", which fails the check and
        // selects Spanish.
        if (TextResourceManager.GetCulture().TwoLetterISOLanguageName.Equals(AppSettingsConstants.EnglishTwoLetterIsoName, StringComparison.InvariantCultureIgnoreCase))
        {
            IsEnglishOptionToggled = true;
            IsSpanishOptionToggled = false;
        }
        else
        {
            IsEnglishOptionToggled = false;
            IsSpanishOptionToggled = true;
        }

        // The selected language's option is disabled, so the language command always moves to the
        // other language.
        IsEnglishOptionEnabled = !IsEnglishOptionToggled;
        IsSpanishOptionEnabled = !IsSpanishOptionToggled;
    }

    private static void ApplyStatusBarColorForCurrentTheme()
    {
        // Usando el helper de forma centralizada
        StatusBarHelper.SetColorForTheme("ShellBackground", "Secondary700");
    }

    /// <summary>
    /// Changes the language in runtime
    /// </summary>
    /// <returns>Task</returns>
    [RelayCommand]
    private async Task SwitchLanguagePreference()
    {
        try
        {
            await DialogManager.ShowLoadingAsync();

            // IsEnglishOptionEnabled is true only when English is not the current language, so the
            // command flips the language: under Spanish, English is enabled and gets chosen, and
            // under English, Spanish is chosen.
            if (IsEnglishOptionEnabled)
            {
                await _storageManager.SetLanguagePreferenceAsync(AppSettingsConstants.EnglishCulture);

                // The preference is stored before the culture changes at runtime, and the log
                // entry records the two-letter code of the new language.
                TextResourceManager.SetCulture(new(AppSettingsConstants.EnglishCulture));
                await LogManager.Log(AppEnums.LogAction.LanguageSwitch, new { language = AppSettingsConstants.EnglishTwoLetterIsoName });
            }
            else
            {
                await _storageManager.SetLanguagePreferenceAsync(AppSettingsConstants.SpanishCulture);

                TextResourceManager.SetCulture(new(AppSettingsConstants.SpanishCulture));
                await LogManager.Log(AppEnums.LogAction.LanguageSwitch, new { language = AppSettingsConstants.SpanishTwoLetterIsoName });
            }
            // Re-reads the culture that was just set, so the toggled and enabled language flags
            // swap to match it.
            ToggleCurrentLanguageSwitch();

            // User data is re-fetched under the new culture; any exception from this or the
            // earlier steps is sent to error tracking instead of being rethrown.
            await RefreshUserData();
        }
        catch (Exception exception)
        {
            ErrorTrackingHelper.TrackError(exception);
        }
        finally {
            // Runs even after a failure, so the loading dialog shown at the start is always
            // hidden.
            await DialogManager.HideDialogsAsync();
        }
    }

    /// <summary>
    /// Acts only if IsDarkModeToggled is already true when the command runs; otherwise nothing is
    /// applied, saved or logged.
    /// </summary>
    [RelayCommand]
    private async Task SwitchDarkModePreference()
    {
        if (IsDarkModeToggled)
        {
            var themeToSet = AppEnums.AppThemeOption.Dark;

            _themeService.SetTheme(themeToSet);
            _themeService.SaveThemePreference(themeToSet);
            // Runs after SetTheme, so the status bar helper is called once the new theme has been
            // applied.
            ApplyStatusBarColorForCurrentTheme();
            await LogManager.Log(AppEnums.LogAction.DarkModeSwitch, new { isDarkModeEnabled = true });

            IsLightModeToggled = false;
            IsSystemDefaultToggled = false;
            // Forces Dark to be the only selected theme and disables only its option, the same
            // state ToogleCurrentThemeSwitch produces for a saved Dark preference.
            IsDarkModeToggled = true;

            IsLightModeOptionEnabled = !IsLightModeToggled;
            IsDarkModeOptionEnabled = !IsDarkModeToggled;
            IsSystemDefaultOptionEnabled = !IsSystemDefaultToggled;
        }
    }

    [RelayCommand]
    private async Task SwitchLightModePreference()
    {
        // Same sequence as the dark command, but for Light; it does nothing unless
        // IsLightModeToggled is already true.
        if (IsLightModeToggled)
        {
            var themeToSet = AppEnums.AppThemeOption.Light;

            _themeService.SetTheme(themeToSet);
            _themeService.SaveThemePreference(themeToSet);
            ApplyStatusBarColorForCurrentTheme();
            await LogManager.Log(AppEnums.LogAction.LightModeSwitch, new { isLightModeEnabled = true });

            IsLightModeToggled = true;
            IsSystemDefaultToggled = false;
            IsDarkModeToggled = false;

            IsLightModeOptionEnabled = !IsLightModeToggled;
            IsDarkModeOptionEnabled = !IsDarkModeToggled;
            IsSystemDefaultOptionEnabled = !IsSystemDefaultToggled;
        }
    }

    [RelayCommand]
    private async Task SwitchSystemDefaultModePreference()
    {
        // Same sequence for the system default theme, guarded by IsSystemDefaultToggled.
        if (IsSystemDefaultToggled)
        {
            var themeToSet = AppEnums.AppThemeOption.SystemDefault;

            _themeService.SetTheme(themeToSet);
            _themeService.SaveThemePreference(themeToSet);
            ApplyStatusBarColorForCurrentTheme();
            await LogManager.Log(AppEnums.LogAction.SystemModeSwitch, new { isSystemModeEnabled = true });

            IsLightModeToggled = false;
            IsSystemDefaultToggled = true;
            IsDarkModeToggled = false;

            IsLightModeOptionEnabled = !IsLightModeToggled;
            IsDarkModeOptionEnabled = !IsDarkModeToggled;
            IsSystemDefaultOptionEnabled = !IsSystemDefaultToggled;
        }
    }

    private async Task RefreshUserData()
    {
        var userInformation = await _storageManager.GetCurrentUserInformationAsync();

        // Guests skip the server fetch and member-guest refresh, while RefreshApplications(true)
        // runs for every role.
        if (userInformation.Role != AppEnums.UserRole.Guest)
        {
            // Passes the logged-in user's object id; a missing User in the response passes null to
            // the member refresh, which then leaves the stored data as it is.
            GetUserInformationResponse getUserInformationResponse =
                await UserService.GetUserInformationAsync(objectId: await AuthenticationManager.GetLoggedUserObjectId(), true);

            await RefreshMemberGuestInformation(getUserInformationResponse.User?.MemberGuests);
        }

        await RefreshApplications(true);
    }

    private async Task RefreshMemberGuestInformation(List<MemberGuest>? memberGuests)
    {
        try
        {
            //save member_guest information in device
            if (memberGuests != null && memberGuests.Count> 0)
            {
                List<MemberConsumption> lstMemberConsumption = Map(memberGuests);

                // Obtén el miembro activo antes de borrar los registros
                var memberGuestActive = await _memberGuestManager.GetCurrentActiveMember();

                // All records are removed and the mapped list is inserted, so the local store then
                // holds exactly the mapped server list.
                await _memberGuestManager.RemoveAll();

                // Every inserted record has IsActive false, so the active member read before the
                // removal is the only way the selection is kept.
                await _memberGuestManager.InsertListAsync(lstMemberConsumption);

                if (memberGuestActive != null)
                {
                    // Restaura el miembro activo
                    await _memberGuestManager.UpdateActiveMember(memberGuestActive);
                }
            }
        }
        catch (Exception exception)
        {
            // Storage failures are uploaded as a SQLite error and swallowed, so RefreshUserData
            // still goes on to refresh applications.
            await LogManager.SaveAndUpload(AppEnums.LogAction.SQLiteError, exception.ToString());
        }
    }

    private List<MemberConsumption> Map(List<MemberGuest> memberGuests)
    {
        List<MemberConsumption> lstMemberConsumption = new List<MemberConsumption>();

        foreach (var memberGuest in memberGuests)
        {
            // A Lob value of Vital is mapped only when IsVitalLobEnabled is true; a missing Lob
            // becomes the enum's default through GetValueOrDefault before the comparison.
            if (memberGuest == null || memberGuest.Lob.GetValueOrDefault() == AppEnums.Lob.Vital)
            {
                if (!ConfigurationManager.Settings.IsVitalLobEnabled)
                    continue;
            }

            // The server's Id is stored as PortalId, and the other fields are copied one-to-one
            // except IsActive, which the caller restores for the active member.
            lstMemberConsumption.Add(new()
            {
                PortalId = memberGuest.Id,
                MemberGuestId = memberGuest.MemberGuestId,
                MemberId = memberGuest.MemberId,
                StatusId = memberGuest.StatusId,
                CreatedDate = memberGuest.CreatedDate,
                MemberPhotoUrl = memberGuest.MemberPhotoUrl,
                MemberGuestPhotoUrl = memberGuest.MemberGuestPhotoUrl,
                NickName = memberGuest.NickName,
                GuestRelationshipId = memberGuest.GuestRelationshipId,
                Cellphone = memberGuest.Cellphone,
                EffectiveDate = memberGuest.EffectiveDate,
                ExpirationDate = memberGuest.ExpirationDate,
                AcceptedTermsAndConditions = memberGuest.AcceptedTermsAndConditions,
                OtherGuestRelationshipDescription = memberGuest.OtherGuestRelationshipDescription,
                IsActive = false,
                FullName = memberGuest.FullName,
                RelationShip = memberGuest.RelationShip,
                Lob = memberGuest.Lob
            });
        }

        return lstMemberConsumption;
    }
}
