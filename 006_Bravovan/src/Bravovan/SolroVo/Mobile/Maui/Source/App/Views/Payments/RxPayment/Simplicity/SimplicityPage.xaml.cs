/*
 * Passes the injected SimplicityViewModel to the ContentPageBase constructor, then builds the
 * page's XAML-declared layout with InitializeComponent.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Payments.RxPayment;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Base;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Payments.RxPayment.Simplicity;

public partial class SimplicityPage : ContentPageBase
{
    public SimplicityPage(SimplicityViewModel viewModel) : base(viewModel)
    {
        InitializeComponent();
    }
}
