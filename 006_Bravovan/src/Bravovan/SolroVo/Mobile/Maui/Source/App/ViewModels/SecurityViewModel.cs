/*
 * Drives the security settings screen's biometric switch. On initialization it reads the stored
 * current user and the device's biometric availability. From these it picks a platform-specific
 * message and decides whether the switch can be used and whether it is on. The switch command
 * prompts for biometric authentication and, depending on the result, logs the change and saves the
 * preference through the storage manager. The three observable properties are the state shared
 * between loading and switching, and the command reads IsBiometricToggled as it stands when it
 * runs.
 */
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Controls;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Security.Biometics;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Security;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Device;
using System.Diagnostics.CodeAnalysis;
using static Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants.AppEnums;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;

public partial class SecurityViewModel : ViewModelBase
{
    private readonly IStorageManager _storageManager;
    private readonly IBiometricManager _biometricManager;
    private readonly IDeviceManager _deviceManager;

    /// <summary>
    /// Text beside the switch; every recognised load path sets it to either the plain message or
    /// the configuration-required message for the current platform.
    /// </summary>
    [ObservableProperty]
    private string _biometricSettingMessage;
    /// <summary>
    /// Whether the switch is usable; it is set true only when biometrics are Supported for a
    /// non-guest user outside UI-test and BrowserStack modes.
    /// </summary>
    [ObservableProperty]
    private bool _isBiometricEnabled;
    [ObservableProperty]
    private bool _isBiometricToggled;

    public SecurityViewModel(
        INavigationService navigationService,
        ITextResourceManager textResourceManager,
        IPopupService popupService,
        IDialogManager dialogManager,
        IStorageManager storageManager,
        IAuthenticationManager authenticationManager,
        IUserService userService,
        IBiometricManager biometricManager,
        IDeviceManager deviceManager,
		ILogManager logManager)
        : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
    {
        _storageManager = storageManager;
        _biometricManager = biometricManager;
        _deviceManager = deviceManager;
    }

    public override async Task InitializeAsync()
    {
        // Biometric state is loaded before the base initialization runs.
        await LoadCurrentBiometricSettings();

        await base.InitializeAsync();
    }

    private async Task LoadCurrentBiometricSettings()
    {
        var currentUser = await _storageManager.GetCurrentUserInformationAsync();

        var biometricMessage = _deviceManager.IsOnAndroid ? AppResources.Menu_Security_BiometricMessage_Android : AppResources.Menu_Security_BiometricMessage_iOS;
        var biometricMessageConfigRequired = _deviceManager.IsOnAndroid ? AppResources.Menu_Security_BiometricMessageConfigurationRequired_Android : AppResources.Menu_Security_BiometricMessageConfigurationRequired_iOS;

        // Guests and test-automation runs never query biometric availability; they get a disabled
        // switch that is off, with the plain message.
        if (currentUser.Role == UserRole.Guest || ConfigurationManager.Settings.IsUiTestEnabled || ConfigurationManager.Settings.IsBrowserStackEnabled)
        {
            BiometricSettingMessage = biometricMessage;
            IsBiometricEnabled = false;
            IsBiometricToggled = false;
        }
        else
        {
            // Each of the three recognised availability values sets all three properties; any
            // other value leaves them as they were.
            var biometricAvailabilityStatus = await _biometricManager.GetBiometricAuthenticationAvailability();

            if (biometricAvailabilityStatus == BiometricAuthenticationAvailability.NotSupported)
            {
                BiometricSettingMessage = biometricMessage;
                IsBiometricEnabled = false;
                IsBiometricToggled = false;
            }
            else if (biometricAvailabilityStatus == BiometricAuthenticationAvailability.UserConfigurationRequired)
            {
                BiometricSettingMessage = biometricMessageConfigRequired;
                IsBiometricEnabled = false;
                IsBiometricToggled = false;
            }
            else if (biometricAvailabilityStatus == BiometricAuthenticationAvailability.Supported)
            {
                BiometricSettingMessage = biometricMessage;
                // The stored preference is read only on this path, so a stored true gives an
                // enabled switch that is already on.
                var biometricPreference = await _storageManager.GetBiometricPreferenceAsync();
                IsBiometricEnabled = true;
                IsBiometricToggled = biometricPreference;
            }
        }
    }

    [RelayCommand]
    private async Task SwitchBiometric()
    {
        var currentUser = await _storageManager.GetCurrentUserInformationAsync();
        // The user must pass a biometric prompt before anything is saved; on success, the value
        // saved is whatever IsBiometricToggled holds when this runs.
        var biometricStatus = await _biometricManager.BiometricAuthentication(AppResources.Common_BiometricTitle);

        if (biometricStatus == BiometricAuthenticationResultStatus.Succeeded)
        {
            // A guest who passes authentication gets nothing logged or stored.
            if (currentUser.Role != UserRole.Guest)
            {
                await LogManager.Log(LogAction.BiometricSwitch, new { Enabled = IsBiometricToggled });
                await _storageManager.SetBiometricPreferenceAsync(IsBiometricToggled);
            }
        }
        else if (biometricStatus == BiometricAuthenticationResultStatus.Failed)
        {
            // A failed prompt turns the preference off both in storage and on the switch, whatever
            // was requested; any other result status changes nothing.
            await LogManager.Log(LogAction.BiometricSwitch, new { Enabled = false });
            await _storageManager.SetBiometricPreferenceAsync(false);
            IsBiometricToggled = false;
        }
    }
}
