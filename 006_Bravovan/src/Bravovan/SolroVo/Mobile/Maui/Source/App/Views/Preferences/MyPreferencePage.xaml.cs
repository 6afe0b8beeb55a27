/*
 * Shows preferences bound to an injected view model, which it asks to load data whenever the page
 * appears.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Preferences;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Preferences;

public partial class MyPreferencePage : ContentPage
{
	private readonly MyPreferenceViewModel _viewModel;

	public MyPreferencePage(MyPreferenceViewModel viewModel)
	{
		InitializeComponent();
		BindingContext = _viewModel = viewModel;
	}

	protected override async void OnAppearing()
	{
		base.OnAppearing();
		// OnAppearing fires on every appearance, so returning to the page reruns this
		// initialization.
		await _viewModel.InitializeAsync();
	}
}
