/*
 * Code-behind for a ContentView that only loads its XAML-defined layout.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MyPlan.Views.OptionsList;

public partial class MyPlanOptionsViewSkeleton : ContentView
{
    public MyPlanOptionsViewSkeleton()
    {
        InitializeComponent();
    }
}
