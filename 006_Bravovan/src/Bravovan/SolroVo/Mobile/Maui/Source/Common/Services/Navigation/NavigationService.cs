using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.UserApplications;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.WebViewLoading;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;

/// <summary>
/// Shell navigation. The first page is the onboarding wizard on the app's first launch, home for a
/// signed-in member or guest (after loading their tabs) whose terms are accepted, and the sign-in page
/// otherwise.
/// </summary>
public class NavigationService : INavigationService
{
    private readonly IStorageManager _storageManager;
    private readonly IUserApplication _userApplication;
    private bool _wizardShown;

    public NavigationService(IStorageManager storageManager, IUserApplication userApplication)
    {
        _storageManager = storageManager;
        _userApplication = userApplication;
    }

    public async Task InitializeAsync()
    {
        // The wizard shows on the app's first start only, not when a sign-out starts navigation over.
        if (VersionTracking.Default.IsFirstLaunchEver && !_wizardShown)
        {
            _wizardShown = true;
            await NavigateToAsync(RouteConstants.OnboardingWizardPage);
            return;
        }

        var user = await _storageManager.GetCurrentUserInformationAsync();
        if (user?.Role == AppEnums.UserRole.Guest)
        {
            await MainApplicationHelper.GetMainApplicationsRoleGuest();
        }
        // An ineligible member is led where the sign-in leads her: the inactive-policy page over sign-in.
        else if (await _storageManager.IsMemberLoggedAsync() && !user.IsElegible)
        {
            await NavigateToAsync(RouteConstants.RootRoute + RouteConstants.AuthPage + "/" + RouteConstants.InactivePolicy);
        }
        else if (await _storageManager.IsMemberLoggedAsync() && user.AcceptedTermsAndConditions &&
                 !user.PendingUpdateTermsAndConditions && await MainApplicationHelper.GetMainApplications())
        {
            await NavigateToAsync(RouteConstants.RootRoute + RouteConstants.HomePage);
        }
        else
        {
            await NavigateToAsync(RouteConstants.RootRoute + RouteConstants.AuthPage);
        }
    }

    /// <summary>
    /// Goes to a route. A main application's access type (tab, menu, quick access) also counts the
    /// selection of that application.
    /// </summary>
    public async Task NavigateToAsync(string route, Dictionary<string, object> routeParameters = null,
        long mainApplicationAccessType = 0L, bool animated = true)
    {
        if (mainApplicationAccessType != 0L)
        {
            var application = await _userApplication.GetApplicationByRoute(route, mainApplicationAccessType);
            if (application != null)
            {
                await _userApplication.IncreaseAppSelectionCountAsync(application.MainApplicationId,
                    await _storageManager.GetCurrentUserInformationAsync());
            }
        }

        await Shell.Current.GoToAsync(route, animated, routeParameters ?? new Dictionary<string, object>());
    }

    /// <summary>Opens an external application's address, in the browser or in the app's web view.</summary>
    public async Task NavigateExternalToAsync(string route, long mainApplicationId)
    {
        await _userApplication.IncreaseAppSelectionCountAsync(mainApplicationId,
            await _storageManager.GetCurrentUserInformationAsync());

        if (ConfigurationManager.Settings.UseExternalBrowserForExternalApplications)
        {
            await Browser.Default.OpenAsync(route, BrowserLaunchMode.SystemPreferred);
        }
        else
        {
            await PushAsync(new WebViewLoadingPage(route));
        }
    }

    public Task PopAsync() => Shell.Current.Navigation.PopAsync();

    public Task PushAsync(Page page) => Shell.Current.Navigation.PushAsync(page);
}
