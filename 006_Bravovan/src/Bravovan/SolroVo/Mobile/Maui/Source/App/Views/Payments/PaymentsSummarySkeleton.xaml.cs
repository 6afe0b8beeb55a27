/*
 * MAUI ContentView code-behind whose only logic loads its XAML layout.
 */
using Microsoft.Maui.Controls;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Payments
{
    public partial class PaymentsSummarySkeleton : ContentView
    {
        public PaymentsSummarySkeleton()
        {
            // Without this call the XAML-declared content never appears.
            InitializeComponent();
        }
    }
}
