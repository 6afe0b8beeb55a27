/*
 * Builds five sample notifications from localized resource strings in the current culture and
 * returns one page of them, without any network call. Ids run from 1 to 5, every item is a plain
 * information notice with no actions, and TotalItems is always 5 whatever page is asked for.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Notifications.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Notifications.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;
using static Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants.AppEnums;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Notifications.Implementations;

/// <summary>
/// The general notifications a guest (or a user without a line of business) sees, for the mock
/// notifications service: the plan's campaigns, one page at a time.
/// </summary>
public class AnonymousNotificationsServiceMock(ITextResourceManager textResourceManager)
{
    public Task<NotificationsResponse> GetNotifications(GetNotificationsRequest notificationsRequest)
    {
        var culture = textResourceManager.GetCulture();
        // Each name gives a Title key and a Description key. Each item is dated one week earlier
        // than the one before it, counting from midnight today, so the item at index 2 is dated 14
        // days back.
        var items = new[] { "HealthyHabits", "MentalHealth", "SocialCalendar", "HorrorOfShingles", "FebruaryMonthToConnect" }
            .Select((name, index) => new Notification
            {
                NotificationId = index + 1,
                Title = AppResources.ResourceManager.GetString($"Home_NotificationCenter_Anonymous_{name}Title", culture),
                Description = AppResources.ResourceManager.GetString($"Home_NotificationCenter_Anonymous_{name}Description", culture),
                CreationDate = DateTimeOffset.Now.Date.AddDays(-7 * index),
                NotificationType = NotificationType.NotificationCenterInformation,
                Actions = [],
            })
            .ToList();

        // A PageSize of zero or less returns the whole list as one page, and a PageNumber below 1
        // counts as 1. For example, PageSize 2 and PageNumber 3 skip 4 items and take 2, which
        // leaves only the item with id 5.
        var pageSize = notificationsRequest.PageSize > 0 ? notificationsRequest.PageSize : items.Count;
        return Task.FromResult(new NotificationsResponse
        {
            Items = items.Skip((Math.Max(notificationsRequest.PageNumber, 1) - 1) * pageSize).Take(pageSize).ToList(),
            TotalItems = items.Count,
        });
    }
}
