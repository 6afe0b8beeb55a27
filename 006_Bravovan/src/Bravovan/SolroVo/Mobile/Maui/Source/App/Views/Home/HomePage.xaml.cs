/*
 * Home tab code-behind. Each time the page appears, it sets the greeting from the local hour and
 * then initializes the view model. Taps on the avatar, quick access tiles and notifications, plus
 * the update button, are routed to the view model's dialog manager, navigation service or
 * handlers.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.MainApplicationModel;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog.Parameters;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Home;

/// <summary>
/// The home tab: greeting, avatar with its actions, quick access tiles and notifications.
/// </summary>
public partial class HomePage : ContentPage
{
    private readonly HomeViewModel _viewModel;

    public HomePage(HomeViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = _viewModel = viewModel;
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();

        // Hours 0–11 give the day message, 12–17 the afternoon message, and 18–23 the night
        // message. For example, 17:59 is afternoon and 18:00 is night.
        var hour = DateTime.Now.Hour;
        GreetingLabel.Text = hour < 12 ? AppResources.Home_Home_WelcomeMessageDay
            : hour < 18 ? AppResources.Home_Home_WelcomeMessageAfternoon
            : AppResources.Home_Home_WelcomeMessageNight;

        // The greeting is already set before loading begins, so it shows while InitializeAsync
        // runs.
        await _viewModel.InitializeAsync();
    }

    private async void Avatar_Tapped(object sender, TappedEventArgs e)
    {
        await _viewModel.DialogManager.ShowActionsListAsync(_viewModel.GetAvatarActionsList());
    }

    private async void QuickAccess_Tapped(object sender, TappedEventArgs e)
    {
        // The tapped view's BindingContext must be a QuickAccessItemModel with a non-empty Route.
        // Anything else is ignored.
        if ((sender as BindableObject)?.BindingContext is not QuickAccessItemModel { Route: { Length: > 0 } } item)
        {
            return;
        }

        // A disabled item shows its own reason title and message and returns before anything is
        // logged.
        if (!item.IsMainApplicationEnabled)
        {
            await _viewModel.DialogManager.ShowErrorAsync(new ShowMessageParametersWithButton
            {
                Title = item.ReasonDisabledTitle,
                Message = item.ReasonDisabledMessage,
                ButtonText = AppResources.Common_GenericError_ButtonText,
            });
            return;
        }

        // The access is logged for every enabled item, before either kind of navigation.
        await ApplicationLogHelper.LogById(item.AppID, AppEnums.ApplicationAccessOrigin.FromQuickAccess);

        // An external application's tile holds its address, which opens as the More sheet opens it.
        if (Uri.IsWellFormedUriString(item.Route, UriKind.Absolute))
        {
            await _viewModel.NavigationService.NavigateExternalToAsync(item.Route, item.AppID);
            return;
        }

        // A route that is not an absolute URI goes through in-app navigation, with the item's
        // AccessTypeId passed as a long.
        await _viewModel.NavigationService.NavigateToAsync(item.Route, null, (long)item.AccessTypeId);
    }

    private async void Notification_Tapped(object sender, TappedEventArgs e)
    {
        if ((sender as BindableObject)?.BindingContext is not NotificationModel notification)
        {
            return;
        }

        // With two or more actions, the user picks one from a list. Null, zero or one action goes
        // straight to OnSelectAction.
        if (notification.Actions?.Count > 1)
        {
            await _viewModel.DialogManager.ShowActionsListAsync(notification.Actions);
        }
        else
        {
            await _viewModel.OnSelectAction(notification);
        }
    }

    private async void UpdateInformation_Clicked(object sender, EventArgs e)
    {
        await _viewModel.OnUpdateInformation();
    }
}
