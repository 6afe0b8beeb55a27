/*
 * Hosts a web view whose binding context is an injected view model, initialized each time the page
 * appears. Links beginning with file: load in place, and other links are cancelled, mostly to open
 * outside the app. A query flag sets tab bar visibility and bottom padding.
 */
using Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Controls.Xaml;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.TermsAndConditions
{
    public partial class TermsAndConditionsPage : IQueryAttributable
    {
        private readonly TermsAndConditionsViewModel _viewModel;


        public TermsAndConditionsPage(TermsAndConditionsViewModel viewModel)
        {
            InitializeComponent();

            _viewModel = viewModel;
            BindingContext = _viewModel;

            WebViewElem.Navigating += WebViewNavigating;
        }


        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // This runs on every appearance, not only the first.
            await _viewModel.InitializeAsync();
        }

        private async void WebViewNavigating(object? sender, WebNavigatingEventArgs e)
        {
            if (e.Url.StartsWith("file:"))
            {
                return;
            }

            // Mail and phone links are cancelled without launching anything.
            if (e.Url.StartsWith("mailto:") || e.Url.StartsWith("tel:"))
            {
                e.Cancel = true;
                return;
            }

            // Any other URL is cancelled here and handed to the system launcher.
            e.Cancel = true;
            await Launcher.OpenAsync(new Uri(e.Url));
        }

        public void ApplyQueryAttributes(IDictionary<string, object> query)
        {
            if (query.TryGetValue("NavigatedFromMenu", out var value) && value is bool navigatedFromMenu)
            {
                Shell.SetTabBarIsVisible(this, navigatedFromMenu);
                // Example: from the menu, the tab bar shows and the bottom padding is 60;
                // otherwise it is 0.
                GridLayout.Padding = new Thickness(15, 5, 15, navigatedFromMenu ? 60 : 0);
            }
            else
            {
                // A missing or non-bool flag is treated like false.
                GridLayout.Padding = new Thickness(15, 5, 15, 0);
                Shell.SetTabBarIsVisible(this, false);
            }
        }
    }
}
