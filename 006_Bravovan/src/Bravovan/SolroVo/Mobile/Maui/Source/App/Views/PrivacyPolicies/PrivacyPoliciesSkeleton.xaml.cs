using Microsoft.Maui.Controls.Xaml;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.PrivacyPolicies;

[XamlFilePath("Source\\App\\Views\\PrivacyPolicies\\PrivacyPoliciesSkeleton.xaml")]
public partial class PrivacyPoliciesSkeleton : ContentView
{
	public PrivacyPoliciesSkeleton()
	{
		InitializeComponent();
	}
}
