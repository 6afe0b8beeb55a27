/*
 * One page of member alerts, together with the TotalItems count the service reports.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.ApiResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.Responses;

public class AlertsResponse
{
    public List<MemberAlerts> AlertsList { get; set; }

    public int TotalItems { get; set; }
}
