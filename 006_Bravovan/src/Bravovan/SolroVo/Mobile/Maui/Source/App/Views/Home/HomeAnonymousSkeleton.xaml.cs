/*
 * MAUI content view whose layout is defined in XAML.
 */
using Microsoft.Maui.Controls;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Home;

public partial class HomeAnonymousSkeleton : ContentView
{
    public HomeAnonymousSkeleton()
    {
        // Builds the XAML-declared child controls at construction.
        InitializeComponent();
    }
}
