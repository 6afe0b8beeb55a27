/*
 * Code-behind for a MAUI view whose content is declared in XAML.
 */
using Microsoft.Maui.Controls;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.Alerts;

public partial class AlertsSkeleton : ContentView
{
    public AlertsSkeleton()
    {
        InitializeComponent();
    }
}
