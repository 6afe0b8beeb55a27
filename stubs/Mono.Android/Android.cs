// Stands in for Mono.Android's Android.* namespaces (App, Content, OS, Views, Widget, Graphics,
// Media, ...): only the types and members the bindings and the app's Android files use. There is
// no device behind them: an Activity only runs the lifecycle methods the host calls (Perform*),
// system services are absent (null) and JNI-backed values are defaults.
using System;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android
{
	public sealed class Manifest
	{
		public sealed class Permission
		{
			public const string PostNotifications = "android.permission.POST_NOTIFICATIONS";
		}
	}
}

namespace Android.App
{
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Theme { get; set; }
		public bool MainLauncher { get; set; }
		public LaunchMode LaunchMode { get; set; }
		public ScreenOrientation ScreenOrientation { get; set; }
		public ConfigChanges ConfigurationChanges { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ApplicationAttribute : Attribute
	{
	}

	public enum Result
	{
		Canceled = 0,
		FirstUser = 1,
		Ok = -1,
	}

	public class Activity : Context
	{
		public Intent Intent { get; set; }
		public Window Window { get; } = new Window ();

		// The host plays the system: it drives the lifecycle through these, as Android's
		// ActivityThread does through performCreate/performStart/performResume.
		public void PerformCreate (Bundle savedInstanceState) => OnCreate (savedInstanceState);
		public void PerformStart () => OnStart ();
		public void PerformResume () => OnResume ();
		public void PerformPause () => OnPause ();
		public void PerformNewIntent (Intent intent) => OnNewIntent (intent);
		public void DispatchActivityResult (int requestCode, Result resultCode, Intent data)
		{
			if (Started?.RequestCode == requestCode)
				Started = null;
			OnActivityResult (requestCode, resultCode, data);
		}

		protected virtual void OnCreate (Bundle savedInstanceState) { }
		protected virtual void OnStart () { }
		protected virtual void OnResume () { }
		protected virtual void OnPause () { }
		protected virtual void OnNewIntent (Intent intent) { }
		protected virtual void OnActivityResult (int requestCode, [GeneratedEnum] Result resultCode, Intent data) { }
		public virtual void OnRequestPermissionsResult (int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults) { }

		// No one to ask the user: nothing happens, as when the request is dismissed.
		public void RequestPermissions (string[] permissions, int requestCode) { }

		// The activities asked for, in order: the host (the system) may answer one with
		// DispatchActivityResult, as the started activity would when it finishes.
		public System.Collections.Generic.List<(Intent Intent, int RequestCode)> StartedActivities { get; } = new ();
		public virtual void StartActivityForResult (Intent intent, int requestCode)
		{
			StartedActivities.Add ((intent, requestCode));
			Started = (intent, requestCode);
		}

		// The started activity in front of this one until it finishes (the host's back key).
		public (Intent Intent, int RequestCode)? Started { get; private set; }

		// The started activity finishes: its result comes back to this one, as on a phone.
		public void FinishStarted (Result resultCode, Intent data)
		{
			if (Started is { } started)
				DispatchActivityResult (started.RequestCode, resultCode, data);
		}
	}

	public enum NotificationImportance
	{
		None = 0,
		Min = 1,
		Low = 2,
		Default = 3,
		High = 4,
		Max = 5,
	}

	public sealed class NotificationChannel : Java.Lang.Object
	{
		public NotificationChannel (string id, string name, NotificationImportance importance) { }

		public string Description { get; set; }
	}

	public sealed class NotificationManager : Java.Lang.Object
	{
		public void CreateNotificationChannel (NotificationChannel channel) { }
	}
}

namespace Android.Content
{
	public abstract class Context : Java.Lang.Object
	{
		public const string NotificationService = "notification";

		// No system services run here.
		public virtual Java.Lang.Object GetSystemService (string name) => null;
		public virtual Permission CheckSelfPermission (string permission) => Permission.Granted;
		public virtual void SetTheme (int resid) { }
	}

	[Flags]
	public enum ActivityFlags
	{
		ReorderToFront = 131072,
	}

	public class Intent : Java.Lang.Object
	{
		// The extras an intent carries (text and serializable values); no system reads them here.
		readonly System.Collections.Generic.Dictionary<string, object> extras = new ();

		public Bundle Extras => extras.Count == 0 ? null : new Bundle ();
		public string ClassName { get; private set; }

		public Intent AddFlags (ActivityFlags flags) => this;
		public Intent SetClassName (Context packageContext, string className) { ClassName = className; return this; }
		public Intent PutExtra (string name, string value) { extras [name] = value; return this; }
		public Intent PutExtra (string name, Java.IO.ISerializable value) { extras [name] = value; return this; }

		public System.Collections.Generic.IReadOnlyDictionary<string, object> ExtraValues => extras;
		public bool HasExtra (string name) => extras.ContainsKey (name);
		public string GetStringExtra (string name) => extras.TryGetValue (name, out var value) ? value as string : null;
		public Java.IO.ISerializable GetSerializableExtra (string name) => extras.TryGetValue (name, out var value) ? value as Java.IO.ISerializable : null;
	}

	public abstract class BroadcastReceiver : Java.Lang.Object
	{
		public abstract void OnReceive (Context context, Intent intent);
	}
}

namespace Android.Content.PM
{
	public enum LaunchMode
	{
		Multiple = 0,
		SingleTop = 1,
		SingleTask = 2,
		SingleInstance = 3,
	}

	public enum ScreenOrientation
	{
		Unspecified = -1,
		Landscape = 0,
		Portrait = 1,
	}

	[Flags]
	public enum ConfigChanges
	{
		Orientation = 128,
		ScreenLayout = 256,
		UiMode = 512,
		ScreenSize = 1024,
		SmallestScreenSize = 2048,
		Density = 4096,
	}

	public enum Permission
	{
		Denied = -1,
		Granted = 0,
	}
}

namespace Android.Content.Res
{
	public sealed class TypedArray : Java.Lang.Object { }

	public class ColorStateList : Java.Lang.Object
	{
		public static ColorStateList ValueOf (Android.Graphics.Color color) => new ColorStateList ();
	}
}

namespace Android.OS
{
	public sealed class Bundle : Java.Lang.Object { }

	public enum BuildVersionCodes
	{
		O = 26,
		Tiramisu = 33,
		UpsideDownCake = 34,
	}

	public static class Build
	{
		public static class VERSION
		{
			// The API level this stand-in plays.
			public static BuildVersionCodes SdkInt => BuildVersionCodes.UpsideDownCake;
		}
	}

	public class Handler : Java.Lang.Object { }

	[Flags]
	public enum ParcelableWriteFlags
	{
		None = 0,
		ReturnValue = 1,
	}

	public sealed class Parcel : Java.Lang.Object { }

	[Register ("android/os/Parcelable", "", "Android.OS.IParcelableInvoker")]
	public interface IParcelable : IJavaObject, Java.Interop.IJavaPeerable { }

	[Register ("android/os/Parcelable$Creator", "", "Android.OS.IParcelableCreatorInvoker")]
	public interface IParcelableCreator : IJavaObject, Java.Interop.IJavaPeerable { }
}

namespace Android.Graphics
{
	public struct Color
	{
		readonly int argb;

		public Color (int argb) { this.argb = argb; }

		public static Color Transparent => new Color (0);

		public int ToArgb () => argb;
	}

	public class Rect : Java.Lang.Object
	{
		public int Left;
		public int Top;
		public int Right;
		public int Bottom;
	}

	public class PorterDuff : Java.Lang.Object
	{
		public enum Mode
		{
			SrcIn = 5,
		}
	}
}

namespace Android.Media
{
	public enum Orientation
	{
		Undefined = 0,
		Normal = 1,
	}

	public class ExifInterface : Java.Lang.Object
	{
		public const string TagOrientation = "Orientation";

		public ExifInterface (string filename) { }

		// No EXIF reader here: every tag reads as absent, so the caller's default comes back.
		public int GetAttributeInt (string tag, int defaultValue) => defaultValue;
	}
}

namespace Android.Text
{
	[Flags]
	public enum InputTypes
	{
		NumberFlagSigned = 4096,
		NumberFlagDecimal = 8192,
		TextFlagNoSuggestions = 524288,
	}
}

namespace Android.Util
{
	[Register ("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
	public interface IAttributeSet : IJavaObject, Java.Interop.IJavaPeerable { }
}

namespace Android.Views
{
	[Flags]
	public enum WindowManagerFlags
	{
		Secure = 8192,
	}

	public class Window : Java.Lang.Object
	{
		public View DecorView { get; } = new View ();

		public void ClearFlags (WindowManagerFlags flags) { }

		public void SetStatusBarColor (Android.Graphics.Color color) { }
	}

	public class View : Java.Lang.Object
	{
		public int Height { get; protected set; }
		public int ScrollY { get; private set; }
		public event EventHandler<ScrollChangeEventArgs> ScrollChange;

		public void ScrollTo (int x, int y)
		{
			var old = ScrollY;
			ScrollY = y;
			ScrollChange?.Invoke (this, new ScrollChangeEventArgs (this, x, y, 0, old));
		}

		public sealed class ScrollChangeEventArgs (View v, int scrollX, int scrollY, int oldScrollX, int oldScrollY) : EventArgs
		{
			public View V { get; } = v;
			public int ScrollX { get; } = scrollX;
			public int ScrollY { get; } = scrollY;
			public int OldScrollX { get; } = oldScrollX;
			public int OldScrollY { get; } = oldScrollY;
		}
		public ViewTreeObserver ViewTreeObserver { get; } = new ViewTreeObserver ();

		// The visible frame is the whole view: no keyboard or system bar covers any part of it.
		public void GetWindowVisibleDisplayFrame (Android.Graphics.Rect outRect)
		{
			outRect.Bottom = Height;
		}
	}

	public sealed class ViewTreeObserver : Java.Lang.Object
	{
		// Nothing is laid out here, so no layout pass ever raises it.
		public event EventHandler GlobalLayout { add { } remove { } }
	}
}

namespace Android.Widget
{
	public class ImageView : Android.Views.View
	{
		public void SetColorFilter (Android.Graphics.Color color, Android.Graphics.PorterDuff.Mode mode) { }
	}

	public class EditText : Android.Views.View
	{
		public Android.Text.InputTypes InputType { get; set; }
	}
}

namespace Android.Hardware
{
	public sealed class Camera : Java.Lang.Object
	{
		public sealed class Parameters : Java.Lang.Object { }
	}
}

namespace Android.Hardware.Camera2
{
	public sealed class CaptureRequest : Java.Lang.Object
	{
		public sealed class Builder : Java.Lang.Object { }
	}
}

namespace Android.Webkit
{
	// The platform view behind MAUI's WebView: its engine (stubs/WebView) sets the page's height,
	// and scrolling it raises ScrollChange.
	public class WebView : Android.Views.View
	{
		public WebView (int height) => Height = height;

		public int ContentHeight { get; set; }
		public float Scale { get; set; } = 1;
	}
}
