/*
 * A content page that binds its injected view model, awaits the model's initialization whenever
 * the page appears, and awaits adding a member id to a cache whenever it disappears.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Health.MyHealth;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.MyHealth.Pages.AmbulatoryProcedures;

public partial class AmbulatoryProceduresPage : ContentPage
{
    private readonly AmbulatoryProceduresViewModel _viewModel = null!;

    public AmbulatoryProceduresPage(AmbulatoryProceduresViewModel viewModel)
    {
        InitializeComponent();
        // One instance serves both as binding source and as target of the lifecycle calls below.
        BindingContext = _viewModel = viewModel;
    }

    protected override async void OnAppearing()
    {
        // base.OnAppearing runs only after this await completes.
        await _viewModel.InitializeAsync();
        base.OnAppearing();
    }

    protected override async void OnDisappearing()
    {
        await _viewModel.AddMemberIdToCache();
        base.OnDisappearing();
    }
}
