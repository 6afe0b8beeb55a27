/*
 * Holds one PlanDetailBenefitItem per kind of service, each saying whether the service has a
 * benefit and giving its copayment and coinsurance as text. Any property that is never set stays
 * null, so readers must check each one.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Plan.ApiResources;

/// <summary>
/// Copayments and coinsurances of the member's plan by kind of service.
/// </summary>
public class PlanPaymentDetails
{
    public PlanDetailBenefitItem Generalist { get; set; }

    public PlanDetailBenefitItem Specialist { get; set; }

    public PlanDetailBenefitItem SubSpecialist { get; set; }

    public PlanDetailBenefitItem Hospital { get; set; }

    public PlanDetailBenefitItem Emergency { get; set; }

    public PlanDetailBenefitItem Laboratory { get; set; }

    public PlanDetailBenefitItem Radiology { get; set; }

    public PlanDetailBenefitItem ErTeleconsultation { get; set; }

    public PlanDetailBenefitItem UrgentCareRoomClinicasSanitas { get; set; }
}
