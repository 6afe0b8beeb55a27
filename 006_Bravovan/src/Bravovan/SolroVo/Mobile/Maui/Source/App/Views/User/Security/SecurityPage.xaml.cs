/*
 * Shows the security settings page. The injected view model becomes the binding context. Each time
 * the page appears, it initializes that view model and then gives the biometric switch a
 * screen-reader description, with separate text on Android.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.User.Security
{
    using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;
    using Bravovan.SolroVo.Mobile.Maui.Source.Common.Models;
    using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;

    public partial class SecurityPage : ContentPage
    {
        private SecurityViewModel _viewModel;

        public SecurityPage(SecurityViewModel viewModel)
        {
            InitializeComponent();
            // The same instance is kept in the field so OnAppearing can initialize it.
            this.BindingContext = this._viewModel = viewModel;

        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            await _viewModel.InitializeAsync();

            // Picks the Android label or the default label for the running platform.
            string text = new PlatformTextSelector()
            {
                Default = AppResources.Menu_Security_EnableBiometricLabel,
                Android = AppResources.Menu_Security_Biometric_EnableBiometricLabel,
            }.GetForCurrentPlatform();

            SemanticProperties.SetDescription(BiometricSwitch, text);
        }
    }
}
