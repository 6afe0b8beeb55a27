using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Plan.Responses;

public class GetPlanSummaryResponse
{
    public PlanSummaryItem Plan { get; set; }
}

/// <summary>
/// The member's plan and the dependents on it.
/// </summary>
public class PlanSummaryItem
{
    public string PlanName { get; set; }

    public string MemberFullName { get; set; }

    public List<Dependent> Dependents { get; set; } = [];
}
