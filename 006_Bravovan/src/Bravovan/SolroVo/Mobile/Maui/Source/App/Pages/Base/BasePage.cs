using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Pages.Base
{
    /// <summary>
    /// Page bound to its view model that runs <see cref="OnAppearingAsync"/> each time it appears.
    /// </summary>
    public abstract class BasePage : ContentPage
    {
        protected BasePage(IViewModelBase viewModel)
        {
            BindingContext = viewModel;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            await OnAppearingAsync();
        }

        protected virtual Task OnAppearingAsync() => Task.CompletedTask;
    }
}
