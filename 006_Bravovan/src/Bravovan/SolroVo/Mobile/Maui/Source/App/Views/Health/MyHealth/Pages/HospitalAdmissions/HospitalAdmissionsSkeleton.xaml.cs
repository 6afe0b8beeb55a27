/*
 * Code-behind for a reusable content view whose layout comes entirely from its compiled XAML.
 */
using Microsoft.Maui.Controls.Xaml;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.MyHealth.Pages.HospitalAdmissions;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class HospitalAdmissionsSkeleton : ContentView
{
    public HospitalAdmissionsSkeleton()
    {
        // Builds the child controls from the paired XAML; without this call the view renders
        // empty.
        InitializeComponent();
    }
}
