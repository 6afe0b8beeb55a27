/*
 * One emergency room visit with a nullable date. HasSeparator is true unless a caller clears it.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.ApiResources;

public class EmergencyRoomVisit
{
    public DateTime? VisitDate { get; set; }

    public string Hospital { get; set; }

    public string Diagnosis { get; set; }

    public bool HasSeparator { get; set; } = true;
}
