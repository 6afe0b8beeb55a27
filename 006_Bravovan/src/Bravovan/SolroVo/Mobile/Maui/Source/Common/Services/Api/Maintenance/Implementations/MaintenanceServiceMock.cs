/*
 * Implements the maintenance interface with locally built data instead of an HTTP call. Each call
 * builds a window from two days ago to one day ago, measured from DateTime.UtcNow. That window has
 * therefore already ended a day before the response is produced. Both values are UTC DateTimes, so
 * they convert to DateTimeOffset with a zero offset.
 */
using System;
using System.Threading.Tasks;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Maintenance.ApiResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Maintenance.Responses;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Maintenance.Implementations;

public class MaintenanceServiceMock : IMaintenanceService
{
    #region Private Properties

    private static readonly int _refreshAttemptsBeforeAppIsBackOnline = 2;
    /// <summary>
    /// Counts calls to GetMaintenanceInfo on this instance.
    /// </summary>
    private int _getMaintenanceInfoCount;

    #endregion

    #region Constructors

    public MaintenanceServiceMock()
    {
    }

    #endregion

    #region Public Methods

    public Task<GetMaintenanceInfoResponse> GetMaintenanceInfo()
    {
        var maintenanceInfo = new MaintenanceInfo()
        {
            StartDate = DateTime.UtcNow.AddDays(-2),
            EndDate = DateTime.UtcNow.AddDays(-1),
        };

        _getMaintenanceInfoCount++;

        return Task.FromResult(new GetMaintenanceInfoResponse
        {
            Info = maintenanceInfo
        });
    }

    #endregion
}
