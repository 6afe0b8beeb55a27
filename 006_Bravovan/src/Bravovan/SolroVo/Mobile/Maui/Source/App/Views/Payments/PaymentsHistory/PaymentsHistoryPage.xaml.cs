/*
 * Payments history page: binds to its injected view model and calls that view model's OnAppearing
 * each time the page appears.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Payments;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Payments.PaymentsHistory;

public partial class PaymentsHistoryPage : ContentPage
{
    private readonly PaymentsHistoryViewModel _viewModel;

    public PaymentsHistoryPage(PaymentsHistoryViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = _viewModel = viewModel;
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();
        await _viewModel.OnAppearing();
    }
}
