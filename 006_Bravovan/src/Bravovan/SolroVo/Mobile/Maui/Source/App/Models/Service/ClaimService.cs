namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Service;

/// <summary>
/// One service of a claim as the claim detail shows it.
/// </summary>
public class ClaimService
{
    public string Name { get; set; }

    public decimal MemberPayment { get; set; }

    public decimal PlanPayment { get; set; }

    public bool ShowSeparator { get; set; } = true;
}
