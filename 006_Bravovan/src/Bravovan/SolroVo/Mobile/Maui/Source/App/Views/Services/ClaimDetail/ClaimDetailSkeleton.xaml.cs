/*
 * Code-behind for a MAUI content view whose constructor only builds its XAML-declared layout.
 */
using Microsoft.Maui.Controls;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Services.ClaimDetail;

public partial class ClaimDetailSkeleton : ContentView
{
	public ClaimDetailSkeleton()
	{
		InitializeComponent();
	}
}
