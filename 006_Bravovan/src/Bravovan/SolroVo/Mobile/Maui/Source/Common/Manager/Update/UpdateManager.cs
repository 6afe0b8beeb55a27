/*
 * Reads the minimum and latest version settings from ISettingsService and passes both to the
 * device manager's version check. It reports true only when that check returns RequiredVersion.
 * Missing or blank settings, or any exception, give false, so a failing settings call never forces
 * an update.
 */
using System;
using System.Threading.Tasks;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Device;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Settings;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Update
{
    /// <summary>
    /// Asks the settings service for the store's versions (MinimumAppVersion, LatestAppVersion) and
    /// compares the installed version with them: an update is due when this version is older than
    /// the minimum the store requires.
    /// </summary>
    public class UpdateManager : IUpdateManager
    {
        public const string MinimumAppVersionKey = "MinimumAppVersion";
        public const string LatestAppVersionKey = "LatestAppVersion";

        private readonly ISettingsService _settingsService;
        private readonly IDeviceManager _deviceManager;

        public UpdateManager(ISettingsService settingsService, IDeviceManager deviceManager)
        {
            _settingsService = settingsService;
            _deviceManager = deviceManager;
        }

        public async Task<bool> IsUpdateAvailableFromStoreAsync()
        {
            try
            {
                // The two settings are fetched one after the other. A missing setting object gives
                // null through the null-conditional access.
                var minimum = (await _settingsService.GetSettingByKey(MinimumAppVersionKey))?.SettingValue;
                var latest = (await _settingsService.GetSettingByKey(LatestAppVersionKey))?.SettingValue;

                // The check takes both values, so a blank one skips it entirely instead of
                // comparing against an empty version.
                if (string.IsNullOrWhiteSpace(minimum) || string.IsNullOrWhiteSpace(latest))
                {
                    return false;
                }

                var result = _deviceManager.ValidateCurrentAppVersion(minimum, latest);
                return result == AppEnums.VersionValidationResult.RequiredVersion;
            }
            catch (Exception ex)
            {
                // The error is tracked and swallowed, and the caller sees no update due.
                ErrorTrackingHelper.TrackError(ex);
                return false;
            }
        }
    }
}
