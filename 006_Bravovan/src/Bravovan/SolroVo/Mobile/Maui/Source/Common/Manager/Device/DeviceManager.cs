/*
 * Exposes device, platform, network and app-version facts through MAUI's static APIs, and picks
 * theme-specific image names. The constructor starts version tracking, which the version and build
 * properties then read. Display size is computed once from the main display's height in
 * device-independent units and cached. Version validation compares the installed version with
 * required and latest version strings and reports failures to error tracking.
 */
using Microsoft.AppCenter.Crashes;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Networking;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Device;

public class DeviceManager : IDeviceManager
{
    public DeviceManager()
    {
        // Records the running version and build so the version and build properties have values to
        // report.
        VersionTracking.Track();
    }

    public bool HasNetworkAccess => Connectivity.NetworkAccess is NetworkAccess.Internet or NetworkAccess.ConstrainedInternet;

    public string CurrentAppVersion => VersionTracking.CurrentVersion;

    public string NormalizedCurrentAppVersion => NormalizeVersion(VersionTracking.CurrentVersion);

    public string PreviousAppVersion => VersionTracking.PreviousVersion;

    public string CurrentAppBuild => VersionTracking.CurrentBuild;

    public string PreviousAppBuild => VersionTracking.PreviousBuild;

    public bool IsOnAndroid => DeviceInfo.Platform == DevicePlatform.Android;

    public bool IsOniOS => DeviceInfo.Platform == DevicePlatform.iOS;

    public bool IsVirtualDevice => DeviceInfo.DeviceType == DeviceType.Virtual;

    public bool IsLargeDisplayDevice => DeviceDisplaySize == AppEnums.DeviceDisplaySize.Large;

    #region Fields

    private AppEnums.DeviceDisplaySize _deviceDisplaySize;

    #endregion Fields

    #region Enums

    public AppEnums.DeviceDisplaySize DeviceDisplaySize
    {
        get
        {
            // The enum's default value marks "not yet computed", so a computed size equal to that
            // default is recomputed on every read.
            if (_deviceDisplaySize == default)
            {
                _deviceDisplaySize = GetDisplaySize();
            }

            return _deviceDisplaySize;
        }
    }

    private AppEnums.DeviceDisplaySize GetDisplaySize()
    {
        // Pixels divided by density gives device-independent units, e.g. 2400 / 3.0 = 800 gives
        // Large and 1920 / 3.0 = 640 gives Medium.
        var height = DeviceDisplay.MainDisplayInfo.Height / DeviceDisplay.MainDisplayInfo.Density;
        return height switch
        {
            < 600 => AppEnums.DeviceDisplaySize.Small,
            < 800 => AppEnums.DeviceDisplaySize.Medium,
            _ => AppEnums.DeviceDisplaySize.Large
        };
    }

    #endregion

    public string GetImageNameByTheme(string imageName)
    {
        if (imageName is null)
        {
            throw new ArgumentNullException(paramName: nameof(imageName));
        }

        // Splits at the last dot, so "icon.bg.png" gives "icon.bg" and ".png", and a name with no
        // dot keeps an empty extension.
        var defaultName = imageName.Contains('.') ? imageName[..imageName.LastIndexOf('.')] : imageName;
        var extension = imageName.Contains('.') ? imageName[imageName.LastIndexOf('.')..] : string.Empty;
        
        // Dark applies when the user chose dark, or chose nothing while the system theme is dark.
        if (Application.Current.UserAppTheme == AppTheme.Dark ||
            (Application.Current.UserAppTheme == AppTheme.Unspecified &&
            Application.Current.RequestedTheme == AppTheme.Dark))
        {
            // In dark mode "logo.PNG" becomes "logo_dark.PNG" and "logo.svg" becomes
            // "logo_dark.svg".
            if (extension.ToLower() == ".png")
            {
                defaultName += "_dark";
            }
            else
            {
                return defaultName + "_dark" + extension;
            }
        }

        return defaultName + extension;
    }

    public AppEnums.VersionValidationResult ValidateCurrentAppVersion(string requiredVersion, string latestVersion)
    {
        try
        {
            // This is an exact string match, so "1.2" against "1.2.0" falls through to the numeric
            // comparison.
            if (CurrentAppVersion.Equals(latestVersion))
            {
                return AppEnums.VersionValidationResult.LatestVersion;
            }

            return VersionCompare(CurrentAppVersion, requiredVersion) < 0
                ? AppEnums.VersionValidationResult.RequiredVersion
                : AppEnums.VersionValidationResult.NonRequiredVersion;
        }
        catch (Exception e)
        {
            // Null or malformed version strings make the Version constructor throw, and the result
            // is ObsoleteVersion.
            ErrorTrackingHelper.TrackError(e);
            return AppEnums.VersionValidationResult.ObsoleteVersion;
        }
    }

    private static int VersionCompare(string currentVersion, string requiredVersion)
    {
        var currentVer = new Version(currentVersion);
        var requiredVer = new Version(requiredVersion);
        // Version compares component by component, and a missing component counts as lower, so 1.2
        // is less than 1.2.0.
        return currentVer.CompareTo(requiredVer);
    }

    private static string NormalizeVersion(string version)
    {
        var parts = version.Split('.');
        if (parts.Length != 0)
        {
            // "200.3.07" becomes "2.3.7", while "250.1" stays "250.1". Any non-numeric part makes
            // Int32.Parse throw.
            if (parts[0].Length == 3 && Int32.Parse(parts[0]) % 100 == 0)
            {
                parts[0] = (Int32.Parse(parts[0]) / 100).ToString();
            }
        }

        var intVer = parts.Select(part => Int32.Parse(part).ToString());

        return string.Join(".", intVer);
    }
}
