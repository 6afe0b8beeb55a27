using Microsoft.Maui.Controls;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Payments;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Payments;

public partial class PaymentsSummaryPage : ContentPage
{
    public PaymentsSummaryPage()
    {
        InitializeComponent();
        BindingContext = new PaymentsSummaryViewModel();
    }

    public PaymentsSummaryPage(PaymentsSummaryViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = viewModel;
    }
}
