using CommunityToolkit.Mvvm.ComponentModel;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.MyPlan;

/// <summary>
/// Another plan that covers the member (coordination of benefits).
/// </summary>
public partial class CoordinationOfBenefit : ObservableObject
{
    public DateTime? EffectiveDate { get; set; }

    public string PlanName { get; set; }

    public string ContractNumber { get; set; }

    [ObservableProperty]
    private bool _showSeparatorLine = true;
}
