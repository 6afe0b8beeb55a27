// Stands in for MAUI's Android layer (Microsoft.Maui.MauiApplication, MauiAppCompatActivity, the
// Android members of Microsoft.Maui.ApplicationModel.Platform, ColorExtensions.ToPlatform, the
// Android EntryHandler view's BackgroundTintList) and for MSAL's Android-only
// AuthenticationContinuationHelper.
using System;
using System.Runtime.CompilerServices;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Hosting;

namespace Microsoft.Maui
{
	public abstract class MauiApplication : Java.Lang.Object
	{
		protected MauiApplication (IntPtr handle, JniHandleOwnership ownership) : base (handle, ownership) { }

		public static MauiApplication Current { get; private set; }
		public IServiceProvider Services { get; private set; }
		public IApplication Application { get; private set; }

		protected abstract MauiApp CreateMauiApp ();

		// Android calls this once, when the process starts and before any activity.
		public virtual void OnCreate ()
		{
			Current = this;
			Services = CreateMauiApp ().Services;
			Application = Services.GetRequiredService<IApplication> ();
		}
	}

	// The host plays Android and MAUI's platform part: it runs the lifecycle (Activity.Perform*) and
	// gives the app's window its handler.
	public class MauiAppCompatActivity : AndroidX.AppCompat.App.AppCompatActivity
	{
	}
}

namespace Microsoft.Maui.ApplicationModel
{
	public static class PlatformAndroidExtensions
	{
		static WeakReference<Activity> currentActivity;

		extension (Platform)
		{
			public static Activity CurrentActivity =>
				currentActivity != null && currentActivity.TryGetTarget (out var activity) ? activity : null;

			public static void Init (Activity activity, Bundle bundle)
				=> currentActivity = new WeakReference<Activity> (activity);

			// No permission request is ever pending here, so there is nothing to complete.
			public static void OnRequestPermissionsResult (int requestCode, string[] permissions, Permission[] grantResults) { }
		}
	}
}

namespace Microsoft.Maui.Platform
{
	public static class AndroidColorExtensions
	{
		public static Android.Graphics.Color ToPlatform (this Microsoft.Maui.Graphics.Color self)
		{
			self.ToRgba (out byte r, out byte g, out byte b, out byte a);
			return new Android.Graphics.Color (a << 24 | r << 16 | g << 8 | b);
		}
	}
}

namespace Android.Content.Res
{
	// On Android, EntryHandler.PlatformView is an EditText whose background tint can be set; on
	// net10.0 it is typed object, so the tint is kept beside the view.
	public static class ViewBackgroundTintExtensions
	{
		static readonly ConditionalWeakTable<object, ColorStateList> tints = new ConditionalWeakTable<object, ColorStateList> ();

		extension (object view)
		{
			public ColorStateList BackgroundTintList {
				get => tints.TryGetValue (view, out var tint) ? tint : null;
				set => tints.AddOrUpdate (view, value);
			}
		}
	}
}

namespace Microsoft.Identity.Client
{
	// MSAL's Android piece: it hands the sign-in activity's result back to the interactive flow.
	// Sign-in here never opens an activity, so no flow waits for one.
	public static class AuthenticationContinuationHelper
	{
		public static void SetAuthenticationContinuationEventArgs (int requestCode, Result resultCode, Intent data) { }
	}
}
