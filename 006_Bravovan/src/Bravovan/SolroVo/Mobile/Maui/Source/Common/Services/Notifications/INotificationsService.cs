/*
 * Declares asynchronous operations to fetch, mark as read and remove notifications, with both
 * listing calls returning a NotificationsResponse.
 */
#region

using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Notifications.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Notifications.Responses;

#endregion

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Notifications;

public interface INotificationsService
{
    Task RemoveNotificationAsync(long notificationId, string userRoleId);
    Task<NotificationsResponse> GetNotifications(GetNotificationsRequest notificationsRequest);
    Task MarkAsRead(long notificationId, string userRoleId);
    /// <summary>
    /// Takes no request or role id, unlike GetNotifications.
    /// </summary>
    Task<NotificationsResponse> GetNotificationsForAnonymous();
}
