using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.User.RemoveAccount;

/// <summary>
/// Remove account: the member attests, then the account is removed.
/// </summary>
public partial class RemoveAccountPage : ContentPage
{
    private readonly RemoveAccountViewModel _viewModel;

    public RemoveAccountPage(RemoveAccountViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = _viewModel = viewModel;
    }

    private async void Cancel_Clicked(object sender, EventArgs e)
    {
        await _viewModel.NavigationService.PopAsync();
    }
}
