/*
 * Claim detail page that stores its view model, makes it the binding context, and asks it to load
 * the claim information each time the page appears.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Services.ClaimDetail;

public partial class ClaimDetailPage : ContentPage
{
    private readonly ClaimDetailViewModel _viewModel;

    public ClaimDetailPage(ClaimDetailViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = _viewModel = viewModel;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        _viewModel.LoadClaimInformationAsync();
    }
}
