namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.MyPlan;

/// <summary>
/// A reason to take a dependent off the plan.
/// </summary>
public class CancellationReason
{
    public int Id { get; set; }

    public string Reason { get; set; }
}
