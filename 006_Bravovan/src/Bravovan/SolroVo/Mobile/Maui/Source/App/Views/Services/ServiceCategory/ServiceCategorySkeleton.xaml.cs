/*
 * Content view whose entire layout comes from its XAML through InitializeComponent, with XAML
 * compilation enabled for the class.
 */
using Microsoft.Maui.Controls.Xaml;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Services.ServiceCategory;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ServiceCategorySkeleton : ContentView
{
    public ServiceCategorySkeleton()
    {
        InitializeComponent();
    }
}
