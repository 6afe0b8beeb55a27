namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Claim.ApiResources;

/// <summary>
/// Totals of a claim or of a set of claims.
/// </summary>
public class ClaimSummary
{
    public decimal MemberPaymentAmount { get; set; }

    public decimal PlanCoverageAmount { get; set; }

    public int ServiceCount { get; set; }
}
