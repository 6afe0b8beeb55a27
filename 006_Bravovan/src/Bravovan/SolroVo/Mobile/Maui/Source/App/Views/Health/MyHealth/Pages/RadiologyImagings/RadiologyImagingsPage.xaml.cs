/*
 * Radiology imagings page that hands its lifecycle to the view model, awaiting InitializeAsync on
 * each appearance and AddMemberIdToCache on each disappearance.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Health.MyHealth;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.MyHealth.Pages.RadiologyImagings;

public partial class RadiologyImagingsPage
{
    private readonly RadiologyImagingsViewModel _viewModel;

    public RadiologyImagingsPage(RadiologyImagingsViewModel viewModel)
    {
        InitializeComponent();

        BindingContext = _viewModel = viewModel;
    }

    protected override async void OnAppearing()
    {
        // The override is async void, so base.OnAppearing runs only after initialization finishes;
        // the same ordering applies on disappearing.
        await _viewModel.InitializeAsync();

        base.OnAppearing();
    }

    protected override async void OnDisappearing()
    {
        await _viewModel.AddMemberIdToCache();

        base.OnDisappearing();
    }
}
