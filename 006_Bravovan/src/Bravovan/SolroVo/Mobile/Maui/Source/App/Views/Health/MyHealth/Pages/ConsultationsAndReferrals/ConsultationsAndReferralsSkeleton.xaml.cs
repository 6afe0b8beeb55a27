/*
 * Code-behind for a XAML content view whose constructor only loads its markup.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.MyHealth.Pages.ConsultationsAndReferrals;

public partial class ConsultationsAndReferralsSkeleton : ContentView
{
    public ConsultationsAndReferralsSkeleton()
    {
        // Builds the elements declared in the matching XAML file.
        this.InitializeComponent();
    }
}
