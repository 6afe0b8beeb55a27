/*
 * Parameterless construction: builds the layout, then resolves PaymentsSummaryViewModel from
 * MauiProgram's services and binds to it.
 */
using Microsoft.Maui.Controls;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Payments;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Payments;

public partial class PaymentsSummaryPage : ContentPage
{
    public PaymentsSummaryPage()
    {
        InitializeComponent();
        BindingContext = _viewModel = MauiProgram.GetService<PaymentsSummaryViewModel>();
    }
}
