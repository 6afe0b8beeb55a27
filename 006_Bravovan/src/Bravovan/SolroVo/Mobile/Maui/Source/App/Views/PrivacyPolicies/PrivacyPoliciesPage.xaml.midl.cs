/*
 * Shows privacy policies in a web view that loads file: pages in place, refreshes its view model
 * on every appearance, and opens other web links outside the app.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.PrivacyPolicies
{
    public partial class PrivacyPoliciesPage : ContentPage
    {
        private readonly PrivacyPoliciesViewModel _viewModel;

        public PrivacyPoliciesPage(PrivacyPoliciesViewModel viewModel)
        {
            InitializeComponent();
            BindingContext = _viewModel = viewModel;
        }
      
        protected async override void OnAppearing()
        {
            base.OnAppearing();
            // Runs on each appearance, not only the first.
            await _viewModel.InitializeAsync();
        }

        private async void WebViewElem_Navigating(object sender, WebNavigatingEventArgs args) 
        {
            if (args.Url.StartsWith("file:"))
                return;

            if (args.Url.StartsWith("mailto:") || args.Url.StartsWith("tel:"))
            {
                args.Cancel = true;
                return;
            }

            // Cancel must be set before the await, because the async void handler returns to the
            // event's caller at that point.
            args.Cancel = true;
            await Launcher.OpenAsync(new Uri(args.Url));
        }
    }
}
