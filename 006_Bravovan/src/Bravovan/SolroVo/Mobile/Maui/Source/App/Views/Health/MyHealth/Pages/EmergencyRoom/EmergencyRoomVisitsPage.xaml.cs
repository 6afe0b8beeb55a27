/*
 * Emergency room visits page: the injected view model is both the binding context and the field
 * used by the lifecycle hooks.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Health.MyHealth;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.MyHealth.Pages.EmergencyRoom;

public partial class EmergencyRoomVisitsPage
{
    private readonly EmergencyRoomVisitsViewModel _viewModel;

    public EmergencyRoomVisitsPage(EmergencyRoomVisitsViewModel viewModel)
    {
        InitializeComponent();

        BindingContext = _viewModel = viewModel;
    }

    protected override async void OnAppearing()
    {
        // base.OnAppearing runs only after InitializeAsync finishes.
        await _viewModel.InitializeAsync();

        base.OnAppearing();
    }

    protected override async void OnDisappearing()
    {
        // AddMemberIdToCache completes before base.OnDisappearing runs.
        await _viewModel.AddMemberIdToCache();

        base.OnDisappearing();
    }
}
