using Microsoft.Maui.Layouts;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Controls;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;
using Bravovan.SolroVo.Mobile.Maui.Source.Utils;
namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Home;
public partial class HomeSkeleton : ContentView
{
    public HomeSkeleton()
    {
        InitializeComponent();
    }
}
