/*
 * Loads the view model's page data each time the page appears, and stops its timer when the page
 * is hidden.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Payments;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Payments;

public partial class PaymentsSummaryPage : ContentPage
{
	protected async override void OnAppearing()
	{
		base.OnAppearing();
		await _viewModel.LoadPage();
	}

	protected override void OnDisappearing()
	{
		base.OnDisappearing();
		// The null-conditional call skips stopping when no timer was created.
		_viewModel._timer?.Stop();
	}
}
