/*
 * A MAUI content view with no logic of its own; its constructor only loads the layout from its
 * XAML.
 */
using System.Runtime.CompilerServices;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.MyHealth.Pages.EmergencyRoom;

public partial class EmergencyRoomVisitsSkeleton : ContentView
{
    public EmergencyRoomVisitsSkeleton()
    {
        // Builds the XAML-declared elements; named elements stay null until this runs.
        InitializeComponent();
    }
}
