namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.ApiModels;

/// <summary>
/// A reason to write to the plan.
/// </summary>
public class ContactReason
{
    public int Id { get; set; }

    public string Reason { get; set; }
}
