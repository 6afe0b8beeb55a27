using CommunityToolkit.Mvvm.ComponentModel;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Health;

/// <summary>
/// One option of the My Health list.
/// </summary>
public partial class MyHealthOptionItem : ObservableObject
{
    public long Id { get; set; }

    public string Title { get; set; }

    public string Description { get; set; }

    public string ImageUrl { get; set; }

    public bool IsMainAppplicationEnabled { get; set; }

    public string ReasonDisabledTitle { get; set; }

    public string ReasonDisabledMessage { get; set; }

    public AppEnums.MainApplicationAccessType AccessTypeId { get; set; }

    public bool SeparatorLineIsVisible { get; set; } = true;

    /// <summary>The count badge (preauthorizations, consultations and referrals), filled after the list shows.</summary>
    [ObservableProperty]
    private int _notification;
}
