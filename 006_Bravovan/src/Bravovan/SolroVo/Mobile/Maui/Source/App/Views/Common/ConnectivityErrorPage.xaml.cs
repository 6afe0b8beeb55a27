/*
 * A MAUI page whose reload button calls the injected navigation service with
 * RouteConstants.BackRoute; it keeps no other state.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Common;

public partial class ConnectivityErrorPage : ContentPage
{
    private readonly INavigationService _navigationService;

    public ConnectivityErrorPage(INavigationService navigationService)
    {
        // The service is stored before the XAML is loaded, so it is already set when the button
        // handler runs.
        _navigationService = navigationService;
        InitializeComponent();
    }

    /// <summary>
    /// The XAML button's click event calls this handler.
    /// </summary>
    private async void ButtonReload_OnClicked(object sender, EventArgs e)
    {
        await _navigationService.NavigateToAsync(RouteConstants.BackRoute);
    }
}
