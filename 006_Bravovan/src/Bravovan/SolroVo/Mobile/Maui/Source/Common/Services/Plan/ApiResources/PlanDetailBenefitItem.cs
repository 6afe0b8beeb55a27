namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Plan.ApiResources;

/// <summary>
/// What the member pays for one kind of service.
/// </summary>
public class PlanDetailBenefitItem
{
    public bool ServiceHasBenefit { get; set; }

    public string CopaymentValue { get; set; }

    public string CoinsuranceValue { get; set; }
}
