/*
 * Code-behind for a MAUI page that binds its XAML to an injected view model and awaits that view
 * model's initialization each time the page appears.
 */
using Microsoft.Maui.Controls;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.NewPolicy;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.NewPolicy.InactivePolicy
{
    public partial class InactivePolicyPage : ContentPage
    {
        private readonly InactivePolicyViewModel _viewModel;

        public InactivePolicyPage(InactivePolicyViewModel viewModel)
        {
            InitializeComponent();
            BindingContext = _viewModel = viewModel;
        }

        /// <inheritdoc />
        protected override async void OnAppearing()
        {
            // Runs on every appearance, so initialization repeats when the user navigates back to
            // this page.
            await _viewModel.InitializeAsync();
            base.OnAppearing();
        }
    }
}
