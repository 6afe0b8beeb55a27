using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Notifications;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Actions.Handlers
{
    // The handlers of ActionFactory. Each one runs the ActionItem it is given.

    /// <summary>Goes to the item's route.</summary>
    public class RedirectActionHandler(INavigationService navigationService) : IActionHandler
    {
        public async Task Execute(object param)
        {
            if (param is ActionItem { AppFunctionalityRoute: { Length: > 0 } route })
            {
                await navigationService.NavigateToAsync(route);
            }
        }
    }

    /// <summary>Goes to the item's route with its parameters (DictionaryParams, else Parameters).</summary>
    public class RedirectWithParamActionHandler(INavigationService navigationService) : IActionHandler
    {
        public async Task Execute(object param)
        {
            if (param is ActionItem { AppFunctionalityRoute: { Length: > 0 } route } item)
            {
                await navigationService.NavigateToAsync(route, item.DictionaryParams
                    ?? new Dictionary<string, object> { { nameof(ActionItem.Parameters), item.Parameters } });
            }
        }
    }

    /// <summary>Opens the item's address (Parameters) in the browser.</summary>
    public class ExternalRedirectActionHandler : IActionHandler
    {
        public async Task Execute(object param)
        {
            if (param is ActionItem item && Uri.TryCreate(item.Parameters ?? item.AppFunctionalityRoute, UriKind.Absolute, out var uri))
            {
                await Browser.Default.OpenAsync(uri, BrowserLaunchMode.SystemPreferred);
            }
        }
    }

    /// <summary>Opens the inbox (or the item's route) to read the whole notification.</summary>
    public class ViewMoreActionHandler(INavigationService navigationService) : IActionHandler
    {
        public async Task Execute(object param)
        {
            var route = (param as ActionItem)?.AppFunctionalityRoute;
            await navigationService.NavigateToAsync(string.IsNullOrEmpty(route) ? RouteConstants.MyInboxPage : route);
        }
    }

    /// <summary>Removes or marks as read the notification whose id the item carries in Parameters.</summary>
    public class NotificationActionHandler(ActionType actionType, INotificationsService notificationsService, IStorageManager storageManager) : IActionHandler
    {
        public async Task Execute(object param)
        {
            if (param is not ActionItem item || !long.TryParse(item.Parameters, out var notificationId))
            {
                return;
            }

            var userRoleId = (await storageManager.GetCurrentUserInformationAsync())?.UserRoleId?.ToString();
            if (actionType == ActionType.Remove)
            {
                await notificationsService.RemoveNotificationAsync(notificationId, userRoleId);
            }
            else
            {
                await notificationsService.MarkAsRead(notificationId, userRoleId);
            }
        }
    }

    /// <summary>
    /// Takes a photo (or picks one from the gallery) and opens it on the profile picture page.
    /// </summary>
    public class ProfilePictureActionHandler(ActionType actionType, INavigationService navigationService) : IActionHandler
    {
        public async Task Execute(object param)
        {
            var photo = actionType == ActionType.TakeCameraPicture
                ? await MediaPicker.Default.CapturePhotoAsync()
                : await MediaPicker.Default.PickPhotoAsync();

            if (photo == null)
            {
                return;
            }

            await using var stream = await photo.OpenReadAsync();
            using var memory = new MemoryStream();
            await stream.CopyToAsync(memory);

            await navigationService.NavigateToAsync(RouteConstants.ManageProfilePicture, new Dictionary<string, object>
            {
                { "ImageContent", memory.ToArray() },
                { "FileName", photo.FileName },
            });
        }
    }
}
