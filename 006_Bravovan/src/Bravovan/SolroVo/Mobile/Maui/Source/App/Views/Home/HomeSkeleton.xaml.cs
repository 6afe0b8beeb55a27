using Microsoft.Maui.Layouts;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;
namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Home;
/// <summary>
/// Class <c>HomeSkeleton</c> models the properties and behaviors of a
///     view that displays a skeleton view of the user's home screen
///     while its content is loading.
/// </summary>
public partial class HomeSkeleton : ContentView
{
    public HomeSkeleton()
    {
        InitializeComponent();
    }
}
