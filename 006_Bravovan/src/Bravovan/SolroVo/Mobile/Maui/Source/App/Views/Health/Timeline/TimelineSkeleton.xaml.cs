/*
 * Code-behind for a ContentView whose constructor only loads its XAML-declared layout.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.Timeline;

public partial class TimelineSkeleton : ContentView
{
    public TimelineSkeleton()
    {
        InitializeComponent();
    }
}
