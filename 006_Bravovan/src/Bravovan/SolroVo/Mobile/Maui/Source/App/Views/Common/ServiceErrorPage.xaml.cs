/*
 * Code-behind for a service error page that binds the injected view model and turns two button
 * clicks into navigation: one goes back, the other goes home and falls back to going back.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Common;

public partial class ServiceErrorPage
{
    #region Fields

    private readonly INavigationService _navigationService;

    #endregion

    #region Constructor

    public ServiceErrorPage(INavigationService navigationService, ServiceErrorViewModel viewModel)
    {
        _navigationService = navigationService;
        InitializeComponent();
        BindingContext = viewModel;
    }
    #endregion

    #region Methods

    private async void ButtonReload_OnClicked(object? sender, EventArgs e)
    {
        // Reload only navigates back here; the page itself reloads nothing.
        await _navigationService.NavigateToAsync(RouteConstants.BackRoute);
    }
    
    private async void ButtonGoHomeButton_OnClicked(object? sender, EventArgs e)
    {
        try
        {
            // The target route is built by joining the root route constant with the home page
            // constant.
            await _navigationService.NavigateToAsync(RouteConstants.RootRoute + RouteConstants.HomePage);
        }
        catch
        {
            // Any exception from the home navigation is swallowed and replaced by going back, but
            // an exception from this fallback is not caught.
            await _navigationService.NavigateToAsync(RouteConstants.BackRoute);
        }
    }

    #endregion

}
