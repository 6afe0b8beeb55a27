/*
 * Binds the page to its injected view model and asks that view model to initialize whenever the
 * page appears.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.MyPlan;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MyPlan.Views.PlanDetail;

public partial class PlanDetailPage : ContentPage
{
    private readonly PlanDetailViewModel _viewModel;

    public PlanDetailPage(PlanDetailViewModel viewModel)
    {
        InitializeComponent();
        // The same instance feeds the bindings and OnAppearing.
        BindingContext = _viewModel = viewModel;
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();
        await _viewModel.InitializeAsync();
    }
}
