namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Claim.ApiResources;

/// <summary>
/// One service of a claim.
/// </summary>
public class ServiceSummary
{
    public string ServiceCode { get; set; }

    public string ServiceName { get; set; }

    public decimal MemberPaymentAmount { get; set; }

    public decimal PlanCoverageAmount { get; set; }
}
