/*
 * Code-behind for a content view whose markup is compiled at build time; the constructor only
 * loads that markup.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Payments.OtherPolicyPayments;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class OtherPolicyPaymentsPreSavedPoliciesSkeleton : ContentView
{
    public OtherPolicyPaymentsPreSavedPoliciesSkeleton()
    {
        // Builds the child elements declared in the XAML; without this call the view would render
        // nothing.
        InitializeComponent();
    }
}
