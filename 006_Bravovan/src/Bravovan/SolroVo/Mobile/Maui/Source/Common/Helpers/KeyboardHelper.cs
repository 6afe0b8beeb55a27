/*
 * Reports on-screen keyboard height on Android. Init runs once and hooks the current activity's
 * decor view GlobalLayout event. Each layout pass raises KeyboardHeightChanged with the gap
 * between the decor view's height and the bottom of the visible frame.
 */
using Android.Util;
using Android.Runtime;
using Java.Interop;
using Microsoft.Maui.ApplicationModel;
using Window = Android.Views.Window;
using AView = Android.Views.View;
using System;
using Android.Graphics;
using App = Microsoft.Maui.Controls.Application;
using Android.Content;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers
{
    public static class KeyboardHelper
    {
        private static bool _isInitialized;
        public static event Action<double> KeyboardHeightChanged;

        public static void Init()
        {
            if (_isInitialized)
                return;

            // The flag is set before the activity lookup, so if no activity is found, later Init
            // calls do not try again.
            _isInitialized = true;

            InitAndroid();
        }

        private static void InitAndroid()
        {
            var activity = Microsoft.Maui.ApplicationModel.Platform.CurrentActivity ?? (Microsoft.Maui.Controls.Application.Current.Windows[0]?.Handler?.MauiContext?.Services?.GetService(typeof(Android.App.Activity)) as Android.App.Activity);
            if (activity == null)
                return;

            var activityRootView = activity.Window.DecorView;
            activityRootView.ViewTreeObserver.GlobalLayout += (object sender, EventArgs args) =>
            {
                var rect = new Android.Graphics.Rect();
                activity.Window.DecorView.GetWindowVisibleDisplayFrame(rect);

                // Example: a decor height of 2400 with a visible frame bottom of 1500 gives 900.
                // The event fires on every layout pass, even when this value has not changed.
                int heightDiff = (activity.Window.DecorView.Height - rect.Bottom);

                KeyboardHeightChanged?.Invoke(heightDiff);
            };
        }
    }
}
