/*
 * Decides whether the app is inside a maintenance window. It calls the maintenance API at most
 * once per configured threshold and otherwise answers from a cached end date kept in storage. Any
 * result of "not under maintenance", including a failure, resets the cached end date to
 * DateTimeOffset.MinValue. Cached checks then answer false until the next query.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Maintenance;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;

public class MaintenanceHelper
{
    private static readonly long _maintenanceCheckThresholdInSeconds = ConfigurationManager.Settings.MaintenanceCheckThresholdInSeconds;

    /// <summary>
    /// Determines if the app is under maintenance based on the information available locally or retrieved from the API
    /// </summary>
    /// <returns><see langword="true">If the app is under maintenance</see></returns>
    public static async Task<bool> IsAppUnderMaintenanceAsync()
    {
        var storageManager = MauiProgram.GetService<IStorageManager>();
        var maintenanceService = MauiProgram.GetService<IMaintenanceService>();

        var isAppUnderMaintenance = false;

        try
        {
            var lastMaintenanceCheck = await storageManager.GetLastMaintenanceCheckAsync();
            var lastMaintenanceCheckEndDate = await storageManager.GetLastMaintenanceCheckEndDateAsync();

            var currentDate = DateTimeOffset.UtcNow;

            // The API is queried when no end date is cached or when the last check is older than
            // the threshold. For example, with a 300 s threshold and the last check at T, the
            // cached end date decides at T+240 s, and the API is called at T+301 s.
            var shouldQueryMaintenanceCheck =
                (lastMaintenanceCheck != null &&
                currentDate > lastMaintenanceCheck.Value.AddSeconds(_maintenanceCheckThresholdInSeconds)) ||
                lastMaintenanceCheckEndDate is null;

            if (!shouldQueryMaintenanceCheck)
            {
                isAppUnderMaintenance = currentDate < lastMaintenanceCheckEndDate.GetValueOrDefault();
                return isAppUnderMaintenance;
            }

            // The check time is saved before the request, so a failing request still counts toward
            // the threshold.
            await storageManager.SetLastMaintenanceCheckAsync(currentDate);

            var response = await maintenanceService.GetMaintenanceInfo();
            if (response is not null && response.Info is not null)
            {
                await storageManager.SetLastMaintenanceCheckEndDateAsync(response.Info.EndDate.ToUniversalTime());
                isAppUnderMaintenance = currentDate >= response.Info.StartDate.ToUniversalTime()
                    && currentDate <= response.Info.EndDate.ToUniversalTime();
            }
        }
        catch
        {
            isAppUnderMaintenance = false;
        }
        finally
        {
            if (!isAppUnderMaintenance)
            {
                await storageManager.SetLastMaintenanceCheckEndDateAsync(DateTimeOffset.MinValue.ToUniversalTime());
            }
        }

        return isAppUnderMaintenance;
    }
}
