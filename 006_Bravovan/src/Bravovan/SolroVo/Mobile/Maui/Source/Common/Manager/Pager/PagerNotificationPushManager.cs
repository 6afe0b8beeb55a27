using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants.Pager;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Models.Pager;
using CommunityToolkit.Mvvm.Messaging;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Pager;

/// <summary>
/// Takes the Pager SDK's push notifications from the platform and hands them to the app as a
/// PagerNotification message; the assistant listens for it and reopens the chat.
/// </summary>
public static class PagerNotificationPushManager
{
    /// <param name="state">What the push was about.</param>
    /// <param name="data">The platform's payload of the push, when it has one.</param>
    public static void ResolveNotification(PagerNotificationState state, object data)
    {
        WeakReferenceMessenger.Default.Send(new PagerNotification(state, data));
    }
}
