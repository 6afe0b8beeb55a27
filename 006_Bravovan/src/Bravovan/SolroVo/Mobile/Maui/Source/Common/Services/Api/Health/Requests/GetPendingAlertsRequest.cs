/*
 * Asks for one page of a member's pending alerts. UserRoleId may be null, and the two ValidDays
 * fields carry day counts for custom and external alerts.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.Requests;

public class GetPendingAlertsRequest
{
    public string MemberId { get; set; }

    public long? UserRoleId { get; set; }

    public int LobId { get; set; }

    public int ValidDaysCustomAlerts { get; set; }

    public int ValidDaysExternalAlert { get; set; }

    public int PageNumber { get; set; }

    public int PageSize { get; set; }
}
