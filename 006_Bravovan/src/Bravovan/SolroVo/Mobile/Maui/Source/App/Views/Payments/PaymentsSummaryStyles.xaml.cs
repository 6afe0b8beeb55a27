namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Payments;

// Code-behind for PaymentsSummaryStyles.xaml; the code-built PaymentsSummaryPage merges it by this class name.
public partial class PaymentsSummaryStyles : ResourceDictionary
{
    public PaymentsSummaryStyles() => InitializeComponent();
}
