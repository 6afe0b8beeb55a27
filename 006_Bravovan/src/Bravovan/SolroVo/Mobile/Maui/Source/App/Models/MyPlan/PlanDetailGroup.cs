namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.MyPlan;

/// <summary>
/// A titled section of the plan detail page; an empty section shows the no-data message.
/// </summary>
public class PlanDetailGroup : List<PlanDetailItem>
{
    public PlanDetailGroup(string name, List<PlanDetailItem> items, bool isEmpty = false) : base(items)
    {
        Name = name;
        IsEmpty = isEmpty;
    }

    public string Name { get; }

    public bool IsEmpty { get; }
}
