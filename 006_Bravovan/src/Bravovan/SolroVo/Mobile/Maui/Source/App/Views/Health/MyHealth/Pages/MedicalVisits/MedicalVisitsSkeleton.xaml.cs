/*
 * Code-behind for a ContentView whose content is declared entirely in XAML.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.MyHealth.Pages.MedicalVisits;

public partial class MedicalVisitsSkeleton : ContentView
{
    public MedicalVisitsSkeleton()
	{
        // Without this call, the markup-declared children are never created.
        this.InitializeComponent();
    }
}
