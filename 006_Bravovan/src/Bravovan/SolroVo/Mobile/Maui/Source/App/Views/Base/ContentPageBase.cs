using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Base;

/// <summary>
/// Base page: each time it appears it runs its view model's initialization
/// (<see cref="IViewModelBase.InitializeAsyncCommand"/>, which calls InitializeAsync while busy).
/// </summary>
public class ContentPageBase : ContentPage
{
    public ContentPageBase()
    {
        NavigationPage.SetBackButtonTitle(this, string.Empty);
    }

    public ContentPageBase(IViewModelBase viewModel) : this()
    {
        BindingContext = viewModel;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        if (BindingContext is not IViewModelBase viewModel)
        {
            return;
        }

        viewModel.InitializeAsyncCommand.Execute(null);
    }
}
