/*
 * Code-behind for a XAML content view whose constructor only loads its declared markup.
 */
using Microsoft.Maui.Controls.Xaml;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.PrivacyPolicies;

public partial class PrivacyPoliciesSkeleton : ContentView
{
	public PrivacyPoliciesSkeleton()
	{
		InitializeComponent();
	}
}
