/*
 * Defines a MAUI content view whose layout comes from its paired XAML.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Payments.PaymentsHistory
{
    public partial class PaymentHistorySkeleton : global::Microsoft.Maui.Controls.ContentView
    {
        public PaymentHistorySkeleton()
        {
            // Builds the XAML-declared child elements; without this the view stays empty.
            InitializeComponent();
        }
    }
}
