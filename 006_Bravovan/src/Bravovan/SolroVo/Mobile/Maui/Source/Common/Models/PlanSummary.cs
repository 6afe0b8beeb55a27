using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Models;

/// <summary>
/// The member's plan name, holder name and dependents, as the dependents list shows them.
/// </summary>
public class PlanSummary
{
    public string PlanName { get; set; }

    public string MemberFullName { get; set; }

    public List<Dependent> Dependents { get; set; }
}
