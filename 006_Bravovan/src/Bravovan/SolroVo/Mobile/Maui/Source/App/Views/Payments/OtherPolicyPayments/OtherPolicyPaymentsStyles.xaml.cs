namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Payments.OtherPolicyPayments;

// Code-behind for OtherPolicyPaymentsStyles.xaml; the code-built step two page merges it by this class name.
public partial class OtherPolicyPaymentsStyles : ResourceDictionary
{
    public OtherPolicyPaymentsStyles() => InitializeComponent();
}
