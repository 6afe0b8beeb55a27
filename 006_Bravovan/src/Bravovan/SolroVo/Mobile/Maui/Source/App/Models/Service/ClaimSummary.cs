namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Service;

/// <summary>
/// Totals of a claim: what the member and the plan paid, and how many services.
/// </summary>
public class ClaimSummary
{
    public decimal MemberPayment { get; set; }

    public decimal PlanCoverage { get; set; }

    public int ServiceCount { get; set; }
}
