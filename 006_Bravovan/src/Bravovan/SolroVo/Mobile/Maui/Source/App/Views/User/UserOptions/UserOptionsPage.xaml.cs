/*
 * Shows a page bound to the view model it is given, and awaits that view model's initialization
 * whenever the page appears.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.User.UserOptions;

public partial class UserOptionsPage : ContentPage
{
    private readonly UserOptionsViewModel _viewModel;

    public UserOptionsPage(UserOptionsViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = _viewModel = viewModel;
    }

    protected override async void OnAppearing()
    {
        // This runs on every appearance, so initialization repeats each time the page is shown,
        // and the base handler waits for it.
        await _viewModel.InitializeAsync();
        base.OnAppearing();
    }
}
