/*
 * MAUI content view whose constructor only loads the layout generated from its XAML markup.
 */
using Microsoft.Maui.Controls;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MyPlan.Views.Dependents;

public partial class DependentSkeleton : ContentView
{
    public DependentSkeleton()
    {
        InitializeComponent();
    }
}
