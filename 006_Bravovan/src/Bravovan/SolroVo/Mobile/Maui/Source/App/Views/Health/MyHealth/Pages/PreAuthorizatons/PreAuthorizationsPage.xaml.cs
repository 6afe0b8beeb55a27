using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Health.MyHealth;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.MyHealth.Pages.PreAuthorizatons
{
    /// <summary>
    /// Provides the code-behind for the PreAuthorizationsPage XAML page, coordinating UI events and data population for the pre-authorizations view in the application.
    /// </summary>
    public partial class PreAuthorizationsPage : ContentPage
    {
        private readonly PreAuthorizationsViewModel _viewModel;
        public PreAuthorizationsPage(PreAuthorizationsViewModel viewModel)
        {
            InitializeComponent();
            BindingContext = _viewModel = viewModel;
        }

        protected override async void OnAppearing()
        {
            await _viewModel.InitializeAsync();
            base.OnAppearing();
        }

        protected override async void OnDisappearing()
        {
            await _viewModel.AddMemberIdToCache();
            base.OnDisappearing();
        }

    }
}
