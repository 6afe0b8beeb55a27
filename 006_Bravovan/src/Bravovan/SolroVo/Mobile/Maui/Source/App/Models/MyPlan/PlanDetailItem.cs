namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.MyPlan;

/// <summary>
/// One title/value row of the plan detail page.
/// </summary>
public class PlanDetailItem
{
    public string Title { get; set; }

    public string Value { get; set; }

    public bool ShowItem { get; set; }

    public bool ShowSeparator { get; set; } = true;
}
