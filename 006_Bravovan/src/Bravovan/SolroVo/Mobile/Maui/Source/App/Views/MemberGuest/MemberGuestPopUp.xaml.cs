using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MemberGuest;

/// <summary>
/// My connections: the members the user may act for, and the user's own policy to go back to.
/// </summary>
public partial class MemberGuestPopUp : ContentPage
{
    private readonly MemberGuestPopUpViewModel _viewModel;

    public MemberGuestPopUp(MemberGuestPopUpViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = _viewModel = viewModel;
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();
        await _viewModel.LoadTabMenu();
    }

    private async void Member_Tapped(object sender, TappedEventArgs e)
    {
        await _viewModel.MemberItemConnectionTapped((sender as BindableObject)?.BindingContext as MemberConsumption);
    }
}
