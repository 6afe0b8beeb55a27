/*
 * A MAUI content view whose constructor only loads its XAML-declared layout, adding no behavior of
 * its own.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.MyHealth.Pages.RadiologyImagings;

public partial class RadiologyImagingsSkeleton : ContentView
{
	public RadiologyImagingsSkeleton()
	{
		InitializeComponent();
	}
}
