/*
 * Start and end of a maintenance window, each stored with its UTC offset.
 */
using System;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Maintenance.ApiResources;

public class MaintenanceInfo
{
    public DateTimeOffset StartDate { get; set; }
    public DateTimeOffset EndDate { get; set; }
}
