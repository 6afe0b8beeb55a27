/*
 * One medical equipment request for a member. It has nullable requesting and last-update dates,
 * the service, the ordering and servicing providers, the line of business and a claim number.
 * HasSeparator starts true.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.ApiResources;

public class MedicalEquipment
{
    public string MemberId { get; set; }

    public DateTime? RequestingDate { get; set; }

    public string Service { get; set; }

    public string OrderingPhysician { get; set; }

    public string ServicingProvider { get; set; }

    public string LineOfBusiness { get; set; }

    public string ClaimNumber { get; set; }

    public DateTime? LastUpdate { get; set; }

    public bool HasSeparator { get; set; } = true;
}
