/*
 * Response carrying the maintenance window; Info is nullable, so a reply without it is possible.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Maintenance.ApiResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Maintenance.Responses;

public class GetMaintenanceInfoResponse
{
    public MaintenanceInfo? Info { get; set; }

}
