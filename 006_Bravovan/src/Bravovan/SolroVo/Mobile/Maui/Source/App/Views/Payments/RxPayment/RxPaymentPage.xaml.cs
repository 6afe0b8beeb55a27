/*
 * Binds the injected RxPaymentViewModel to this XAML page, and calls the view model's OnAppearing
 * after the base handler each time the page appears.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Payments.RxPayment;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Payments.RxPayment;

public partial class RxPaymentPage : ContentPage
{
    private readonly RxPaymentViewModel _viewModel;

    public RxPaymentPage(RxPaymentViewModel viewModel)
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
