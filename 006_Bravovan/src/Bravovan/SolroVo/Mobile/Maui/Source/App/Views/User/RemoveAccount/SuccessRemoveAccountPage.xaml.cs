using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.User.RemoveAccount;

/// <summary>
/// Shown once the account is removed; its only way out is signing out.
/// </summary>
public partial class SuccessRemoveAccountPage : ContentPage
{
    public SuccessRemoveAccountPage(RemoveAccountViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = viewModel;
    }

    protected override bool OnBackButtonPressed() => true;
}
