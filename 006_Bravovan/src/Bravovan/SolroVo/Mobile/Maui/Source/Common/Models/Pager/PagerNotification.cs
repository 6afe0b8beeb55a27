using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants.Pager;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Models.Pager;

/// <summary>
/// Message sent when a Pager SDK push notification arrives (see PagerNotificationPushManager).
/// </summary>
public class PagerNotification(PagerNotificationState state, object data)
{
    public PagerNotificationState State { get; } = state;

    public object Data { get; } = data;
}
