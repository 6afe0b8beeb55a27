/*
 * Builds the onboarding wizard page's XAML-defined controls, then makes the supplied view model
 * the default source for the page's data bindings.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.OnboardingWizard;

public partial class OnboardingWizardPage : ContentPageBase
{
    public OnboardingWizardPage(OnboardingWizardViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = viewModel;
    }
}
