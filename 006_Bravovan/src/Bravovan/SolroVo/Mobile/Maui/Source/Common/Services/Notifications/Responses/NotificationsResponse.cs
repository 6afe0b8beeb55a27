/*
 * One page of notifications, with TotalItems counting every page so callers can tell whether more
 * remain.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Notifications.Responses;

public class NotificationsResponse
{
    public List<Notification> Items { get; set; } = [];

    public int TotalItems { get; set; }
}
