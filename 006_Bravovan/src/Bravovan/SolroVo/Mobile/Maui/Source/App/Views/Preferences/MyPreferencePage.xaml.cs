using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Preferences;
using Bravovan.SolroVo.Mobile.Maui.Source.Infrastructure.Domains.Regionalization;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Preferences;

public partial class MyPreferencePage : ContentPage
{
	public MyPreferencePage()
	{
		InitializeComponent();
	}
}
