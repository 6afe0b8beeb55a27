/*
 * Code-behind for a MAUI content view whose visual content is declared in XAML.
 */
using Microsoft.Maui.Controls;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Payments.OtherPolicyPayments
{
    public partial class SavedPolicySkeleton : ContentView
    {
        public SavedPolicySkeleton()
        {
            // Loads the XAML-declared elements, so they exist only after this call.
            InitializeComponent();
        }
    }
}
