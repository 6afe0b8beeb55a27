/*
 * Inbox page: the injected view model is the binding context, and its InitializeAsync runs after
 * base.OnAppearing every time the page appears.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.MyInbox;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MyInbox;

public partial class MyInboxPage : ContentPage
{
    private readonly MyInboxViewModel _viewModel;

    public MyInboxPage(MyInboxViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = _viewModel = viewModel;
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();
        await _viewModel.InitializeAsync();
    }
}
