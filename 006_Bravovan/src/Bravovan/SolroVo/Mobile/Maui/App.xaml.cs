/*
 * Acts as the MAUI application root: it builds the shell window, applies the theme and runs
 * security, store-update and session checks over the app lifecycle. OnStart sets up the pager and
 * then calls OnResume, so first launch and every return to the foreground run the same sequence:
 * AppCenter start, root and debugger checks, store update when online, language, and session
 * expiry. OnSleep pauses background work, stamps the member's last active time and may log out.
 * ValidateUserSessionExpiration later reads that stamp on resume. Theme choices are kept in
 * Preferences, and iOS also records the platform theme so the system-default option can track it.
 */
using System.Security.Claims;
using banditoth.MAUI.JailbreakDetector.Interfaces;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Microsoft.Maui.Storage;
using Newtonsoft.Json;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.DarkMode;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Device;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog.Parameters;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.MemberGuest;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Pager;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Security;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Security.Biometics;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.UserApplications;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Update;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Messages;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Common.BackgroundServices;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.AppRooted;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Maui.Networking;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Payments;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using AppTheme = Microsoft.Maui.ApplicationModel.AppTheme;
using AppThemeChangedEventArgs = Microsoft.Maui.Controls.AppThemeChangedEventArgs;
using AppThemeOption = Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants.AppEnums.AppThemeOption;
using BiometricAuthenticationAvailability = Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants.AppEnums.BiometricAuthenticationAvailability;
using LogAction = Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants.AppEnums.LogAction;
using UserRole = Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants.AppEnums.UserRole;
using PagerLanguage = Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants.Pager.PagerLanguage;

namespace Bravovan.SolroVo.Mobile.Maui;

public partial class App : Application, IThemeService
{
    private readonly INavigationService _navigationService;
    private readonly ITextResourceManager _textResourceManager;
    private readonly ISecurityManager _securityManager;
    private readonly IStorageManager _storageManager;
    private readonly IAuthenticationManager _authenticationManager;
    private readonly IMemberGuestManager _memberGuestManager;
    private readonly IDeviceManager _deviceManager;
    private readonly IUserService _userService;
    private readonly IDialogManager _dialogManager;
    private readonly IUpdateManager _updateManager;
    private readonly IBiometricManager _biometricManager;
    private readonly ILogManager _logManager;
    private readonly IJailbreakDetector _jailbreakDetector;
    private readonly IPaymentsService _paymentsService;
    private readonly IUserApplication _userApplication;
    /// <summary>
    /// Both thresholds are in seconds because they are added with AddSeconds. 3600 gives one hour
    /// of allowed inactivity, and 1209600 gives fourteen days, which applies when biometric login
    /// is preferred and available.
    /// </summary>
    private readonly int _inactiveUserThresholdInSeconds;
    private readonly int _inactiveUserThresholdWithBiometricsInSeconds;

    public App(
        INavigationService navigationService,
        ITextResourceManager textResourceManager,
        ISecurityManager securityManager,
        IStorageManager storageManager,
        IPaymentsService paymentsService,
        IDialogManager dialogManager,
        ILogManager logManager,
        IAuthenticationManager authenticationManager,
        IMemberGuestManager memberGuestManager,
        IUpdateManager updateManager,
        IDeviceManager deviceManager,
        IUserService userService,
        IUserApplication userApplication,
        IBiometricManager biometricManager,
        IJailbreakDetector jailbreakDetector)
    {
        _navigationService = navigationService;
        _textResourceManager = textResourceManager;
        _securityManager = securityManager;
        _deviceManager = deviceManager;
        _authenticationManager = authenticationManager;
        _userService = userService;
        _dialogManager = dialogManager;
        _updateManager = updateManager;
        _storageManager = storageManager;
        _memberGuestManager = memberGuestManager;
        _biometricManager = biometricManager;
        _jailbreakDetector = jailbreakDetector;
        _logManager = logManager;
        _paymentsService = paymentsService;
        _userApplication = userApplication;
        _inactiveUserThresholdInSeconds = int.Parse("3600");
        _inactiveUserThresholdWithBiometricsInSeconds =
            int.Parse("1209600");
        // The theme is applied right after XAML components load, before any window exists, so the
        // first page renders with the stored preference.
        InitializeComponent();
        InitApp();

        // On iOS the current platform theme is recorded. The handler is detached before it is
        // attached so that it is never subscribed twice to the shared Current instance.
        if (_deviceManager.IsOniOS)
        {
            SaveFirstRunPlatformTheme();
            Current.RequestedThemeChanged -= OnRequestThemeChanged;
            Current.RequestedThemeChanged += OnRequestThemeChanged;
        }
    }

    protected override Window CreateWindow(IActivationState? activationState)
    {
        // A new AppShell is built for each window and handed the services it needs through Init
        // rather than through its constructor.
        var appShell = new AppShell();
        appShell.Init(_navigationService, _textResourceManager, _storageManager, _paymentsService, _dialogManager, _logManager, _userApplication);
        return new Window(appShell);
    }

    private void InitApp()
    {
        var theme = LoadThemePreference();
        SetTheme(theme);
    }

    protected override void OnStart()
    {
        base.OnStart();
        // OnResume is called here so that a cold start gets the same security, update and session
        // checks as a return from background.
        PagerManager.Setup(PagerLanguage.English);
        OnResume();
    }

    protected override async void OnSleep()
    {
        // Background status polling is paused while the app is not visible; OnResume resumes it.
        var mainApplicationStatusBackgroundService = MauiProgram.GetService<IMainApplicationStatusBackgroundService>();
        mainApplicationStatusBackgroundService.Pause();

        var user = await _storageManager.GetCurrentUserInformationAsync();
        // A member who has not accepted the terms is logged out as soon as the app leaves the
        // foreground, so that half-finished state is never kept.
        if (user != null && user.Role == UserRole.Member && !user.AcceptedTermsAndConditions)
        {
            await _dialogManager.HideDialogsAsync();
            await Logout();
        }

        // The last active time is only stored for a logged-in member.
        // ValidateUserSessionExpiration compares against it on the next resume.
        if (await _storageManager.IsMemberLoggedAsync())
        {
            await _storageManager.SetUserLastActiveDateAsync(DateTime.Now);
        }

        _logManager.PauseTimer();
    }

    protected override async void OnResume()
    {
        // Network access is read once at the start, so the store check depends on connectivity at
        // the moment of resume.
        var networkAccess = Connectivity.Current.NetworkAccess;

        InitializeAppCenter();

        // The security check runs before any network or session work. Its refuse page therefore
        // replaces the UI before other flows navigate.
        await CheckAppSecurity();

        if (networkAccess == NetworkAccess.Internet)
        {
            await CheckStoreUpdate();
        }

        await _textResourceManager.SetCurrentLanguagePreference();

        await ValidateUserSessionExpiration();

        var mainApplicationStatusBackgroundService = MauiProgram.GetService<IMainApplicationStatusBackgroundService>();
        mainApplicationStatusBackgroundService.Resume();

        // Subscribers are told the app resumed only after the session check, so they see the
        // post-logout state if the session expired.
        WeakReferenceMessenger.Default.Send(new OnResumeApp(true));

        _logManager.StartTimer();
    }
    

    protected override async void OnParentSet()
    {
        base.OnParentSet();
        
        // Navigation is initialized only once the app is attached to a parent; when it is
        // detached, Parent is null and nothing runs.
        if (Parent != null)
        {
            await _navigationService.InitializeAsync();
        }
    }

    private async Task CheckAppSecurity()
    {
        var isCompromisedDevice = await IsDeviceCompromisedAsync();
        // The root or jailbreak result is ignored when the BrowserStack setting is on. The
        // debugger check still runs afterwards in every case.
        if (isCompromisedDevice  && ConfigurationManager.Settings.IsBrowserStackEnabled == false)
        {
            HandleSecurityIssue(AppResources.App_RootedDevice_Title, LogAction.ViewAppRootedErrorPage);
        }

        CheckDebuggerAttachment();
    }

    private void InitializeAppCenter()
    {
        // The AppCenter key is prefixed by platform, with "android=" on Android and "ios="
        // otherwise, and Start is called on every resume.
        var grantedButton = _deviceManager.IsOnAndroid ? "android=" : "ios=";
        
     AppCenter.Start($"{grantedButton}APP_CENTER_APP_SECRET", typeof(Analytics),
     typeof(Crashes));
    }

    private async Task<bool> IsDeviceCompromisedAsync()
    {
        if (await CheckJailbreakOrRoot())
        {
            return true;
        }

        return false;
    }

    internal async Task CheckStoreUpdate()
    {
        try
        {
            // When an update is found, accounts, local data and cache are cleared before the user
            // is sent to the auth route, told that the app is obsolete and sent to the platform
            // store link in the external browser. Any exception is tracked and swallowed so the
            // rest of OnResume still runs.
            if (ConfigurationManager.Settings.CheckStoreUpdateEnabled)
            {
                var isUpdateAvailableFromStore = await _updateManager.IsUpdateAvailableFromStoreAsync();
                if (isUpdateAvailableFromStore)
                {
                    var accounts = await _authenticationManager.GetAccounts();
                    await _authenticationManager.RemoveAccount(accounts);

                    await _userService.ClearLocalInformation();

                    await UtilHelper.ClearCacheData();

                    await Shell.Current.GoToAsync(string.Concat(RouteConstants.RootRoute, RouteConstants.AuthPage));

                    await _dialogManager.ShowMessageAsync(new ShowMessageParametersWithButton
                    {
                        Title = AppResources.AppShell_AlertObsoleteApp_Title,
                        Message = AppResources.AppShell_AlertObsoleteApp_Message,
                        ButtonText = AppResources.AppShell_AlertObsoleteApp_Accept
                    });

                    await Browser.OpenAsync(
                        _deviceManager.IsOnAndroid
                            ? ConfigurationManager.Settings.DownloadAndroidAppUrl
                            : ConfigurationManager.Settings.DownloadIosAppUrl, BrowserLaunchMode.External);
                }
            }
        }
        catch (Exception ex)
        {
            ErrorTrackingHelper.TrackError(ex);
        }
    }

    private async Task ValidateUserSessionExpiration()
    {
        if (await _storageManager.IsMemberLoggedAsync())
        {
            var lastUserActiveDate = await _storageManager.GetUserLastActiveDateAsync();

            // Without a stored last active date no expiry is checked, so the session stays open.
            if (lastUserActiveDate != null)
            {
                var currentBiometricAuthenticationAvailability =
                    await _biometricManager.GetBiometricAuthenticationAvailability();
                // NotCurrent or NotEnrolled means biometrics cannot be used. The stored preference
                // is then switched off and the short threshold applies.
                var isBiometricUnavailable =
                    currentBiometricAuthenticationAvailability is BiometricAuthenticationAvailability.NotCurrent
                        or BiometricAuthenticationAvailability.NotEnrolled;

                long inactiveThreshold;
                if (isBiometricUnavailable)
                {
                    inactiveThreshold = _inactiveUserThresholdInSeconds;
                    await _storageManager.SetBiometricPreferenceAsync(false);
                }
                else
                {
                    var isBiometricPreferenceEnabled = await _storageManager.GetBiometricPreferenceAsync();
                    inactiveThreshold = isBiometricPreferenceEnabled
                        ? _inactiveUserThresholdWithBiometricsInSeconds
                        : _inactiveUserThresholdInSeconds;
                }
                
                // A change of app version since the stored value also forces logout, whatever the
                // inactivity.
                var isSameVersion = (await _storageManager.GetLatestVersionUpdate() == _deviceManager.CurrentAppVersion);

                // Example: last active at 10:00 without biometrics gives a threshold of 3600, so
                // resuming at 11:01 logs out. With biometrics preferred, logout happens only after
                // fourteen days.
                if (DateTime.Now > lastUserActiveDate.Value.AddSeconds(inactiveThreshold) || !isSameVersion)
                {
                    await _dialogManager.HideDialogsAsync();
                    await Logout();
                }
            }
        }
    }

    /// <summary>
    /// Accounts are fetched before the background service stops, and then removed, local user data
    /// and cache are cleared, the secure user key is deleted and navigation is reinitialized to the
    /// start flow.
    /// </summary>
    private async Task Logout()
    {
        var accounts = await _authenticationManager.GetAccounts();
        var mainApplicationStatusBackgroundService = MauiProgram.GetService<IMainApplicationStatusBackgroundService>();
        mainApplicationStatusBackgroundService.Stop();

        await _authenticationManager.RemoveAllAccounts(accounts);

        await _userService.ClearLocalInformation();

        await UtilHelper.ClearCacheData();

        SecureStorage.Default.Remove(StorageConstants.UserKey);

        await _navigationService.InitializeAsync();
    }

    private void CheckDebuggerAttachment()
    {
        var isDebbuggerAttached = _securityManager.IsProcessAttachedToDebugger();
        // Debuggers are tolerated on emulators and simulators; only a physical device with an
        // attached debugger is refused.
        var isSimulator = DeviceInfo.DeviceType == DeviceType.Virtual;
        
        if (isDebbuggerAttached == true && isSimulator == false)
        {
            HandleSecurityIssue(AppResources.Common_DebuggerAttachedErrorPage_Title, LogAction.ViewDebuggerAttachedErrorPage);
        }
    }

    /// <summary>
    /// The action is always logged. When no window exists yet, only the log entry is made and no
    /// refuse page is shown.
    /// </summary>
    private void HandleSecurityIssue(string pageTitle, LogAction logAction)
    {
        _logManager.Log(logAction);

        if (Windows.Count > 0)
        {
            Windows[0].Page = new AppSecurityRefusePage(pageTitle);
        }
    }

    public void SetTheme(AppThemeOption themeOption)
    {
        if (Current is not null)
        {
            switch (themeOption)
            {
                case AppThemeOption.Light:
                    Current.UserAppTheme = AppTheme.Light;
                    break;
                case AppThemeOption.Dark:
                    Current.UserAppTheme = AppTheme.Dark;
                    break;
                case AppThemeOption.SystemDefault:
                    // On iOS the stored platform theme is applied before UserAppTheme is set to
                    // Unspecified, which leaves the app following the system theme.
                    if (_deviceManager.IsOniOS)
                    {
                        var storedTheme = LoadPlatformThemePreference();
                        Current.UserAppTheme = storedTheme;

                        Current.UserAppTheme = AppTheme.Unspecified;
                    }
                    else
                    {
                        Current.UserAppTheme = AppTheme.Unspecified;
                    }

                    break;
            }
        }
    }

    public AppThemeOption LoadThemePreference()
    {
        // When UseManagerMockDarkMode is off, the result is always Light. Otherwise the stored
        // string is parsed; for example, "Dark" gives Dark, while a missing or unparsable value
        // gives SystemDefault.
        return ConfigurationManager.Settings.UseManagerMockDarkMode ?
            Enum.TryParse(Preferences.Get(StorageConstants.UserThemePreference, AppThemeOption.SystemDefault.ToString()), out AppThemeOption theme) ? theme : AppThemeOption.SystemDefault : AppThemeOption.Light;
    }

    public void SaveThemePreference(AppThemeOption themeOption)
    {
        // The enum name is stored as a string, which is the form LoadThemePreference parses back.
        Preferences.Set(StorageConstants.UserThemePreference, themeOption.ToString());
    }


    private async Task<bool> CheckJailbreakOrRoot()
    {
        // On platforms where the detector is unsupported, the device is treated as not compromised
        // and the async check is never called.
        return _jailbreakDetector.IsSupported() && await _jailbreakDetector.IsRootedOrJailbrokenAsync();
    }

    private void SaveFirstRunPlatformTheme()
    {
        // This runs on every iOS construction, so the stored platform theme is refreshed on each
        // launch.
        SavePlatformThemePreference(Current.PlatformAppTheme);
    }

    private void OnRequestThemeChanged(object? sender, AppThemeChangedEventArgs e)
    {
        var storedTheme = LoadPlatformThemePreference();
        // The platform theme is recorded only while the user follows the system theme, and only
        // when it differs from the stored value, which avoids redundant writes.
        if (Current.UserAppTheme == AppTheme.Unspecified && Current.PlatformAppTheme != storedTheme)
        {
            SavePlatformThemePreference(Current.PlatformAppTheme);
        }
    }

    private void SavePlatformThemePreference(AppTheme themeOption)
    {
        Preferences.Set(StorageConstants.UserPlatformThemePreference, themeOption.ToString());
    }

    private AppTheme LoadPlatformThemePreference()
    {
        // A missing or unreadable stored value falls back to Unspecified.
        return Enum.TryParse(
            Preferences.Get(StorageConstants.UserPlatformThemePreference, AppTheme.Unspecified.ToString()),
            out AppTheme theme)
            ? theme
            : AppTheme.Unspecified;
    }
}
