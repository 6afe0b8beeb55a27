using System.Runtime.CompilerServices;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.MyHealth.Pages.EmergencyRoom;

[XamlFilePath("Source\\App\\Views\\Health\\MyHealth\\Pages\\EmergencyRoom\\EmergencyRoomVisitsSkeleton.xaml")]
public partial class EmergencyRoomVisitsSkeleton : ContentView
{
    public EmergencyRoomVisitsSkeleton()
    {
        InitializeComponent();
    }
}
