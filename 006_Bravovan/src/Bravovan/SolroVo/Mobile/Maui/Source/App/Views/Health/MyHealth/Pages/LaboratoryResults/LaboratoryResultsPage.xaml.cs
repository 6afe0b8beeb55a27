/*
 * Binds the page to an injected view model, awaits the view model's initialization each time the
 * page appears, and has it cache the member id when the page disappears.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Health.MyHealth;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.MyHealth.Pages.LaboratoryResults;

public partial class LaboratoryResultsPage : ContentPage
{
    private readonly LaboratoryResultsViewModel _viewModel;

    public LaboratoryResultsPage(LaboratoryResultsViewModel viewModel)
    {
        InitializeComponent();

        BindingContext = _viewModel = viewModel;
    }

    protected override async void OnAppearing()
    {
        // base.OnAppearing runs only after initialization completes.
        await _viewModel.InitializeAsync();
        base.OnAppearing();
    }

    protected override async void OnDisappearing()
    {
        await _viewModel.AddMemberIdToCache();
        base.OnDisappearing();
    }
}
