/*
 * A resource dictionary whose styles InitializeComponent loads from its XAML on construction.
 */
using Microsoft.Maui.Controls;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MyPlan;

public partial class MyPlanStyles : ResourceDictionary
{
    public MyPlanStyles()
    {
        InitializeComponent();
    }
}
