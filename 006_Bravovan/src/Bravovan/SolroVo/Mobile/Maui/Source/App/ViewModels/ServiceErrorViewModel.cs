using CommunityToolkit.Mvvm.ComponentModel;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;

/// <summary>
/// The service error page's state: whether it offers to go home (query "ShowGoHomeButton").
/// </summary>
[QueryProperty(nameof(ShowGoHomeButton), "ShowGoHomeButton")]
public partial class ServiceErrorViewModel : ObservableObject
{
    [ObservableProperty]
    private bool showGoHomeButton;
}
