/*
 * Code-behind for a MAUI page that shows an injected lab result detail view model and initializes
 * it whenever the page appears.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.MyHealth.Pages.LaboratoryResults.Details;

public partial class LabResultDetailPage : Microsoft.Maui.Controls.ContentPage
{
	global::Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Health.MyHealth.LaboratoryResultsDetailViewModel _viewModel;

	public LabResultDetailPage(Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Health.MyHealth.LaboratoryResultsDetailViewModel viewModel)
	{
		InitializeComponent();
		// The view model is stored in a field so OnAppearing can reach it.
		BindingContext = _viewModel = viewModel;
	}

	protected override async void OnAppearing()
	{
		// The base call runs only after initialization finishes.
		await _viewModel.InitializeAsync();
		base.OnAppearing();
	}
}
