/*
 * Hosts the MAUI app as its only launcher activity and passes Android callbacks on to shared code.
 * On creation it sets the theme, creates the notification channel and parses any Pager SDK push in
 * the launch intent. Later intents go through OnNewIntent into the same HandleIntent path, and
 * MessageReceiver also ends in HandleNotification. OpenActivity stores a success and a failure
 * callback in fields, then starts an activity for a result; OnActivityResult later runs one of
 * them, so only one such request can be pending at a time. Every activity result is also handed to
 * MSAL.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

using AndroidX.Activity;
using AndroidX.Lifecycle;

using Microsoft.Identity.Client;

using Com.Pager.Sdk;

using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants.Pager;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Pager;
using Bravovan.SolroVo.Mobile.Maui.Services.Pager.Helpers;

namespace Bravovan.SolroVo.Mobile.Maui;

/// <summary>
/// SingleTop sends an intent aimed at the running top instance to OnNewIntent instead of creating a
/// new activity. The listed configuration changes are handled in place rather than recreating the
/// activity, so the callback fields survive them.
/// </summary>
[Activity(
    Theme = "@style/Maui.MyTheme",
    MainLauncher = true,
    LaunchMode = LaunchMode.SingleTop,
    ScreenOrientation = ScreenOrientation.Portrait,
    ConfigurationChanges =
        ConfigChanges.ScreenSize
        | ConfigChanges.Orientation
        | ConfigChanges.UiMode
        | ConfigChanges.ScreenLayout
        | ConfigChanges.SmallestScreenSize
        | ConfigChanges.Density
)]
public class MainActivity : MauiAppCompatActivity
{
    /// <summary>
    /// Set near the end of OnCreate, so it stays null until the first OnCreate gets that far; a
    /// later OnCreate replaces it.
    /// </summary>
    public static MainActivity Instance { get; private set; }

    /// <summary>
    /// Passed to StartActivityForResult by OpenActivity and matched in OnActivityResult, to tell
    /// this request's results from any other.
    /// </summary>
    private const int PagerSdkRequestCode = 177;
    /// <summary>
    /// Compared against the raw result code; any other code, including Ok, is treated as success.
    /// </summary>
    private const int PagerSdkErrorResultCode = 3;
    private const int PagerSdkCanceledResultCode = 5;

    /// <summary>
    /// Written by OpenActivity and read by OnActivityResult; each OpenActivity call overwrites the
    /// previous pair.
    /// </summary>
    private Action successAction;
    private Action<Exception> failedAction;

    protected override void OnCreate(Bundle? savedInstanceState)
    {
        base.OnCreate(savedInstanceState);

        // Registered as enabled with an empty handler, so the dispatcher hands back presses to it
        // and nothing happens.
        var callback = new BackCallback();
        OnBackPressedDispatcher.AddCallback(this, callback);

        // This sets the theme back to the default app theme
        SetTheme(Resource.Style.Maui_MainTheme);

        // Create Notification Channel
        CreateNotificationChannel();

        // Handle deep link
        if (Intent?.Extras != null)
        {
            // Only extras on the launch intent are checked here; intents delivered to a running
            // instance arrive through OnNewIntent.
            HandleIntent(Intent);
        }

        Platform.Init(this, savedInstanceState);

        Instance = this;
        KeyboardHelper.Init();
    }

    public override void OnRequestPermissionsResult(
        int requestCode,
        string[] permissions,
        Permission[] grantResults
    )
    {
        // Lets MAUI Essentials complete any permission request it is awaiting before the base
        // handling runs.
        Platform.OnRequestPermissionsResult(
            requestCode,
            permissions,
            grantResults
        );
        base.OnRequestPermissionsResult(
            requestCode,
            permissions,
            grantResults
        );
    }

    protected override void OnActivityResult(int requestCode,
        [GeneratedEnum]
        Result resultCode, Intent? data)
    {
        base.OnActivityResult(requestCode, resultCode, data);

        // Results for other request codes skip both callbacks but still reach MSAL below.
        if (requestCode == PagerSdkRequestCode)
        {
            // The failure callback runs only when both the message extra and an error code that
            // casts to PagerError are present; if either is missing, neither callback runs.
            if ((int)resultCode == PagerSdkErrorResultCode || (int)resultCode == PagerSdkCanceledResultCode)
            {
                var error = data?.GetStringExtra("com.pager.sdk:ERROR_MESSAGE");
                var exceptionType = data?.GetSerializableExtra("com.pager.sdk:ERROR_CODE") as PagerError;
                if (error != null && exceptionType != null)
                {
                    failedAction(PagerExceptionMapper.ConvertPagerException(error, exceptionType));
                }
            }
            else
            {
                // Any other result for this request counts as success, even when data is null.
                successAction();
            }
        }

        // Every result reaches MSAL's continuation helper, whatever its request code, so an
        // interactive sign-in can complete here.
        AuthenticationContinuationHelper.SetAuthenticationContinuationEventArgs(
            requestCode,
            resultCode,
            data
        );
    }

    protected override void OnPause()
    {
        base.OnPause();
    }

    protected override void OnStart()
    {
        base.OnStart();

        string[] permissions =
        {
            Android.Manifest.Permission.PostNotifications
        };

        // Posting notifications became a runtime permission in API 33 (Android 13). Because this
        // runs on every OnStart, the request is made again each time the activity starts while the
        // permission is not granted.
        if ((int)Build.VERSION.SdkInt >= 33)
        {
            if (CheckSelfPermission(Android.Manifest.Permission.PostNotifications) != Permission.Granted)
            {
                RequestPermissions(permissions, 0);
            }
        }
    }

    protected override void OnResume()
    {
        base.OnResume();
        
        // Clears the secure window flag on every resume, so the window can be captured while it is
        // in the foreground.
        Window?.ClearFlags(WindowManagerFlags.Secure);
    }

    /// <summary>
    /// ReorderToFront brings an existing instance of the target activity in this task to the front
    /// rather than starting another one.
    /// </summary>
    public void OpenActivity(Intent intent, Action success, Action<Exception> failed)
    {
        successAction = success;
        failedAction = failed;

        // Open PagerActivity
        intent.AddFlags(ActivityFlags.ReorderToFront);
        StartActivityForResult(intent, PagerSdkRequestCode);
    }
    
    // Handle Notifications
    private static void HandleIntent(Intent intent)
    {
        // A payload that is missing or empty is ignored, and so is one that PagerMessage.From
        // turns into null.
        if (intent.HasExtra("pager-sdk-message"))
        {
            var message = intent.GetStringExtra("pager-sdk-message");
            if (string.IsNullOrEmpty(message))
            {
                return;
            }

            var notification = PagerMessage.From(message);
            if (notification != null)
            {
                HandleNotification(notification);
            }
        }
    }

    protected override void OnNewIntent(Intent? intent)
    {
        base.OnNewIntent(intent);

        if (intent != null)
        {
            HandleIntent(intent);
        }
    }

    /// <summary>
    /// Static, so MainActivity and MessageReceiver can both call it without an instance. Each
    /// recognised type is logged and resolved in the manager as the matching state with a null
    /// second argument; any other type falls through the switch and is ignored.
    /// </summary>
    public static void HandleNotification(PagerNotification notification)
    {
        switch (notification.InvokeType())
        {
            case PagerNotification.Type type when type == PagerNotification.Type.AppointmentReminder:
                Console.WriteLine("appointment reminder push: " + type);

                // We got a appointment push notification -> resolve in manager
                PagerNotificationPushManager.ResolveNotification(
                    PagerNotificationState.AppointmentReminder,
                    null
                );
                break;

            case PagerNotification.Type type when type == PagerNotification.Type.EncounterEnd:
                Console.WriteLine("encounter end push: " + type);

                // We got a encounter end push notification -> resolve in manager
                PagerNotificationPushManager.ResolveNotification(
                    PagerNotificationState.EncounterEnd,
                    null
                );
                break;

            case PagerNotification.Type type when type == PagerNotification.Type.NewMessage:
                Console.WriteLine("new message push: " + type);

                // We got a new message push notification -> resolve in manager
                PagerNotificationPushManager.ResolveNotification(
                    PagerNotificationState.NewMessage,
                    null
                );
                break;      
        }
    }

    private void CreateNotificationChannel()
    {
        // Notification channels exist from API 26 (Android 8.0); on older versions none is needed.
        if ((int)Build.VERSION.SdkInt < 26)
        {
            return;
        }

        // Create Pager SDK Notification Channel
        var channel = new NotificationChannel(
            "pager_default_notifications",
            "General Notifications",
            NotificationImportance.Default
        )
        {
            Description = "General Notifications"
        };

        // Runs on every OnCreate; Android allows re-creating a channel with an existing id.
        var notificationManager = (NotificationManager)GetSystemService(NotificationService);
        notificationManager?.CreateNotificationChannel(channel);
    }
}

/// <summary>
/// Parses a broadcast payload the same way HandleIntent does, and also tolerates a null intent.
/// </summary>
public class MessageReceiver : BroadcastReceiver
{
    public override void OnReceive(Context? context, Intent? intent)
    {
        if (intent != null && intent.HasExtra("pager-sdk-message"))
        {
            var message = intent.GetStringExtra("pager-sdk-message");
            if (string.IsNullOrEmpty(message))
            {
                return;
            }

            var notification = PagerMessage.From(message);
            if (notification != null)
            {
                MainActivity.HandleNotification(notification);
            }
        }
    }
}
