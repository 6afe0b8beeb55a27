/*
 * A MAUI content view whose constructor only loads its XAML layout.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.MyHealth;

public partial class MyHealthSkeleton : ContentView
{
	public MyHealthSkeleton()
	{
		// Builds the XAML-declared children; without this call the view shows nothing.
		InitializeComponent();
	}
}
