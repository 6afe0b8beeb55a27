/*
 * Shows a coordination-of-benefits page whose bindings read the injected view model, which is
 * initialized whenever the page appears.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.MyPlan;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MyPlan.Views.CoordinationOfBenefits;

public partial class CoordinationOfBenefitsPage : ContentPage
{
    private readonly CoordinationOfBenefitsViewModel _viewModel;

    public CoordinationOfBenefitsPage(CoordinationOfBenefitsViewModel viewModel)
    {
        InitializeComponent();
        // The bindings and OnAppearing use the same instance.
        BindingContext = _viewModel = viewModel;
    }

    protected override async void OnAppearing()
    {
        // OnAppearing fires on every display, so initialization repeats; base.OnAppearing runs
        // only after it completes.
        await _viewModel.InitializeAsync();
        base.OnAppearing();
    }
}
