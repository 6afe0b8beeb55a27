namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Plan.ApiResources;

/// <summary>
/// The plan detail: general data and payment details.
/// </summary>
public class PlanDetail
{
    public PlanGeneralDetails GeneralDetails { get; set; }

    public PlanPaymentDetails PaymentDetails { get; set; }
}
