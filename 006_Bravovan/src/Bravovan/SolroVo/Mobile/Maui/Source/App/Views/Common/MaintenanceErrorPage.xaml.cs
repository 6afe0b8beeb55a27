/*
 * Code-behind for a MAUI content page whose layout comes from its XAML.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Common;

public partial class MaintenanceErrorPage : ContentPage
{
    public MaintenanceErrorPage()
    {
        InitializeComponent();
    }

    protected override bool OnBackButtonPressed()
    {
        // Returning false lets MAUI run its default back-button handling.
        return false;
    }
}
