/*
 * Identifies one alert to mark as read for a member; both ids are nullable.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.Requests;

public class SaveReadAlertRequest
{
    public string MemberId { get; set; }

    public long? UserRoleId { get; set; }

    public long? AlertMasterId { get; set; }
}
