/*
 * One page of emergency room visits, together with the TotalItems count the service reports.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.ApiResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.Responses;

public class EmergencyRoomVisitsResponse
{
    public List<EmergencyRoomVisit> EmergencyRooms { get; set; }

    public int TotalItems { get; set; }
}
