/*
 * A content view whose whole layout is defined in its XAML, which XamlCompilation compiles at
 * build time.
 */
using Microsoft.Maui.Controls.Xaml;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.MyHealth.Pages.AmbulatoryProcedures;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class AmbulatoryProceduresSkeleton : ContentView
{
    public AmbulatoryProceduresSkeleton()
    {
        InitializeComponent();
    }
}
