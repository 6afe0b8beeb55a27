/*
 * The page stores a route passed to it as a query value and, once navigation to the page has
 * ended, asks the navigation service to open that route. Each time it appears, it first hides any
 * open dialogs.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.More;

public partial class MenuMorePage : ContentPage, IQueryAttributable
{
    private readonly INavigationService _navigationService = MauiProgram.GetService<INavigationService>();
    #region Constructor

    public MenuMorePage()
    {
        InitializeComponent();
    }

    #endregion

    protected override async void OnAppearing()
    {
        base.OnAppearing();
        var dialogManager = MauiProgram.GetService<IDialogManager>();
        await dialogManager.HideDialogsAsync();
    }

    // The route chosen in the More sheet opens once the navigation to this tab has ended (it pops the tab's pages first).
    protected override async void OnNavigatedTo(NavigatedToEventArgs args)
    {
        base.OnNavigatedTo(args);
        // The route is copied and cleared before the await, so a later OnNavigatedTo without a new
        // query does not open the same route again.
        string route1 = _route;
        _route = null;

        if (route1 != null)
            await _navigationService.NavigateToAsync(route1);
    }

    private string _route;

    public void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        if (query.TryGetValue("Route", out var route))
        {
            _route = route.ToString();
        }

        // Clearing the query keeps the same Route entry from being applied a second time.
        query.Clear();
    }
}
