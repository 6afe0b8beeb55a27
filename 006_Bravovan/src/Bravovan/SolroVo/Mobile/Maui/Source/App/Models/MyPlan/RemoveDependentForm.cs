namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.MyPlan;

/// <summary>
/// Request to take a dependent off the plan.
/// </summary>
public class RemoveDependentForm
{
    public string MemberId { get; set; }

    public string DependentMemberId { get; set; }

    public int CancellationReasonId { get; set; }

    public string Reason { get; set; }

    public DateTime CancellationDate { get; set; }

    public string Message { get; set; }

    public List<Common.Models.File> Files { get; set; }
}
