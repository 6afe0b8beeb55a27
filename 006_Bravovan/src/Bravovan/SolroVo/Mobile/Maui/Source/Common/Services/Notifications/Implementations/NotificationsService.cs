/*
 * Calls the member web API for notifications through IRequestProvider, building every endpoint
 * from one base URI. The paged fetch posts the request as JSON with authentication and an optional
 * five-minute cache. The anonymous fetch asks for the first page by GET-style query parameters.
 * Marking a notification as read and removing it both post to a path for that notification, with
 * the user role in the query string. The call results are deserialized by the request provider.
 */
using Newtonsoft.Json;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Notifications.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Notifications.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.RequestProvider;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Notifications.Implementations;

/// <summary>
/// Home and inbox notifications from the member API (WebApiNotificationsUri).
/// </summary>
public class NotificationsService(IRequestProvider requestProvider, ITextResourceManager textResourceManager) : INotificationsService
{
    /// <summary>
    /// Read once per instance from ConfigurationManager.Settings, so later changes to those
    /// settings don't reach an instance that already exists.
    /// </summary>
    private readonly string _notificationsUri = $"{ConfigurationManager.Settings.WebApiBaseUrl}/{ConfigurationManager.Settings.WebApiNotificationsUri}";

    /// <summary>
    /// The cache key combines member, notification type, page number and UI language, so another
    /// page or culture gets its own entry. PageSize, the dates, Read and the role ids are not part
    /// of the key, so requests that differ only in those share one cached response for five
    /// minutes.
    /// </summary>
    public async Task<NotificationsResponse> GetNotifications(GetNotificationsRequest notificationsRequest) =>
        await requestProvider.RequestAsync<NotificationsResponse>(new HttpClientRequestParams
        {
            RequestUri = new Uri(_notificationsUri),
            RequestMethod = HttpMethod.Post,
            RequestBody = new StringContent(JsonConvert.SerializeObject(notificationsRequest), HttpConstants.DefaultEncoding, HttpConstants.MediaTypeApplicationJson),
            IsAuthenticationRequired = true,
            UseCache = notificationsRequest.UseCache,
            CacheKey = $"{CacheConstants.NotificationsKey}-{notificationsRequest.MemberId}-{notificationsRequest.NotificationsType}-{notificationsRequest.PageNumber}-{textResourceManager.GetCulture().TwoLetterISOLanguageName}",
            CacheExpiration = TimeSpan.FromMinutes(5)
        });

    /// <summary>
    /// Always page 1, with the page size taken from settings. No method, authentication or cache
    /// option is set, so the defaults of HttpClientRequestParams apply.
    /// </summary>
    public async Task<NotificationsResponse> GetNotificationsForAnonymous() =>
        await requestProvider.RequestAsync<NotificationsResponse>(new HttpClientRequestParams
        {
            RequestUri = new Uri($"{_notificationsUri}/anonymous?pageNumber=1&pageSize={ConfigurationManager.Settings.NotificationsCenterPageSize}")
        });

    /// <summary>
    /// The response is requested as a string and then discarded; the task only signals that the
    /// call has finished.
    /// </summary>
    public async Task MarkAsRead(long notificationId, string userRoleId) =>
        await requestProvider.RequestAsync<string>(new HttpClientRequestParams
        {
            RequestUri = new Uri($"{_notificationsUri}/{notificationId}/read?userRoleId={userRoleId}"),
            RequestMethod = HttpMethod.Post,
            IsAuthenticationRequired = true
        });

    /// <summary>
    /// Same shape as MarkAsRead, but posts to the remove path for the notification.
    /// </summary>
    public async Task RemoveNotificationAsync(long notificationId, string userRoleId) =>
        await requestProvider.RequestAsync<string>(new HttpClientRequestParams
        {
            RequestUri = new Uri($"{_notificationsUri}/{notificationId}/remove?userRoleId={userRoleId}"),
            RequestMethod = HttpMethod.Post,
            IsAuthenticationRequired = true
        });
}
