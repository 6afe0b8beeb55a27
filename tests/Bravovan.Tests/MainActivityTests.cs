/*
 * Sends Pager pushes through MainActivity's static HandleNotification and the host activity's
 * new-intent path, and sends activity results through the host activity. It records what reaches
 * the app on the default WeakReferenceMessenger. Push wraps a null Java handle, so each test can
 * give a push any type without the SDK. Listen collects states for one owner, and the test
 * unregisters that owner before it asserts.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Bravovan.SolroVo.Mobile.Maui;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants.Pager;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Pager;
using Com.Pager.Sdk;
using CommunityToolkit.Mvvm.Messaging;
using Xunit;
using AppNotification = Bravovan.SolroVo.Mobile.Maui.Source.Common.Models.Pager.PagerNotification;

namespace Bravovan.Tests;

/// <summary>MainActivity's Pager notifications and the Pager activity's results.</summary>
[Collection("app")]
public class MainActivityTests(AppFixture app)
{
    /// <summary>A push the Pager SDK hands to the app, of one type.</summary>
    private sealed class Push(PagerNotification.Type? type) : PagerNotification(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        /// <summary>
        /// Returns the type given to the constructor, so one class covers every push kind. The two
        /// parcel members write nothing.
        /// </summary>
        public override PagerNotification.Type? InvokeType() => type;
        public override int DescribeContents() => 0;
        public override void WriteToParcel(Parcel dest, ParcelableWriteFlags flags) { }
    }

    private static List<PagerNotificationState> Listen(object owner)
    {
        var states = new List<PagerNotificationState>();
        // Each message's State is added in the order it arrives, so the list checks both which
        // states were published and their order.
        WeakReferenceMessenger.Default.Register<AppNotification>(owner, (_, m) => states.Add(m.State));
        return states;
    }

    [Fact]
    public void EachPushTypeReachesItsStateAndAnEmptyMessageIsDropped()
    {
        var owner = new object();
        var states = Listen(owner);

        MainActivity.HandleNotification(new Push(PagerNotification.Type.AppointmentReminder));
        MainActivity.HandleNotification(new Push(PagerNotification.Type.EncounterEnd));
        MainActivity.HandleNotification(new Push(PagerNotification.Type.NewMessage));
        // An intent whose pager-sdk-message extra is empty must publish nothing, because the
        // expected list holds only the three states above.
        app.Host.Activity.PerformNewIntent(new Intent().PutExtra("pager-sdk-message", ""));

        // Unregistering before the assertion means the owner is released even when the assertion
        // fails, so later tests' messages don't land in this list.
        WeakReferenceMessenger.Default.UnregisterAll(owner);
        Assert.Equal([PagerNotificationState.AppointmentReminder, PagerNotificationState.EncounterEnd, PagerNotificationState.NewMessage], states);
    }

    [Theory]
    [InlineData(3, true)]
    [InlineData((int)Result.Ok, false)]
    public void PagerResultCodesCallTheFailedOrTheSuccessCallback(int resultCode, bool fails)
    {
        Exception? failure = null;
        var succeeded = false;
        // OpenActivity keeps both callbacks, and the result dispatched below must reach exactly
        // one of them.
        app.Host.Activity.OpenActivity(new Intent(), () => succeeded = true, ex => failure = ex);

        var data = new Intent().PutExtra("com.pager.sdk:ERROR_MESSAGE", "invalid key")
            .PutExtra("com.pager.sdk:ERROR_CODE", PagerError.InvalidApiKey);
        // The data carries the SDK's error text and the InvalidApiKey code. A failing code must
        // become a PagerSDKInvalidApiKeyException carrying that text, and Result.Ok must call only
        // the success callback.
        app.Host.Activity.DispatchActivityResult(177, (Result)resultCode, data);

        Assert.Equal(!fails, succeeded);
        if (fails)
            Assert.Equal("invalid key", Assert.IsType<PagerSDKInvalidApiKeyException>(failure).Message);
    }
}
