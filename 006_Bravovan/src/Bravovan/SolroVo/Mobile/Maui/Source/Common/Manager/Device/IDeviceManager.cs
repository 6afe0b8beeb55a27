/*
 * Exposes device and app facts: network access, current, normalized and previous app version and
 * build, platform, virtual-device status and display size. It also gives a theme-specific image
 * name and compares the running version with minimum-required and latest versions, yielding a
 * VersionValidationResult.
 */
using static Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants.AppEnums;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Device
{
    public interface IDeviceManager
    {
        bool HasNetworkAccess { get; }
        string CurrentAppVersion { get; }
        string NormalizedCurrentAppVersion { get; }
        string PreviousAppVersion { get; }
        string CurrentAppBuild { get; }
        string PreviousAppBuild { get; }
        bool IsOnAndroid { get; }
        bool IsOniOS { get; }
        bool IsVirtualDevice { get; }
        string GetImageNameByTheme(string imageName);
        VersionValidationResult ValidateCurrentAppVersion(string minRequiredVersion, string latestVersion);
        bool IsLargeDisplayDevice { get; }
        DeviceDisplaySize DeviceDisplaySize { get; }
    }
}
