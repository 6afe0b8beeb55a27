// Stands in for the AndroidX (Activity, AppCompat, Core, Lifecycle), Kotlin stdlib and OkHttp3
// bindings, and for the generated _Microsoft.Android.Resource.Designer assembly: the types the
// bindings and the app's Android files name, with the members they use.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Lifecycle
{
	[Register ("androidx/lifecycle/LifecycleOwner", "", "AndroidX.Lifecycle.ILifecycleOwnerInvoker")]
	public interface ILifecycleOwner : IJavaObject, IJavaPeerable { }

	[Register ("androidx/lifecycle/Observer", "", "AndroidX.Lifecycle.IObserverInvoker")]
	public interface IObserver : IJavaObject, IJavaPeerable { }

	[Register ("androidx/lifecycle/LiveData", DoNotGenerateAcw = true)]
	public abstract class LiveData : Java.Lang.Object { }
}

namespace AndroidX.Activity
{
	public abstract class OnBackPressedCallback : Java.Lang.Object
	{
		protected OnBackPressedCallback (bool enabled) { Enabled = enabled; }

		public bool Enabled { get; set; }

		public abstract void HandleOnBackPressed ();
	}

	public sealed class OnBackPressedDispatcher : Java.Lang.Object
	{
		// No back key on this machine: the device prompt's Back goes through Shell.
		public void AddCallback (AndroidX.Lifecycle.ILifecycleOwner owner, OnBackPressedCallback onBackPressedCallback) { }
	}

	public class ComponentActivity : Android.App.Activity, AndroidX.Lifecycle.ILifecycleOwner
	{
		public OnBackPressedDispatcher OnBackPressedDispatcher { get; } = new OnBackPressedDispatcher ();
	}
}

namespace AndroidX.AppCompat.App
{
	public class AppCompatActivity : AndroidX.Activity.ComponentActivity { }
}

namespace AndroidX.Core.Content
{
	[Register ("androidx/core/content/FileProvider", DoNotGenerateAcw = true)]
	public class FileProvider : Java.Lang.Object
	{
		public FileProvider () { }
		protected FileProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Kotlin.Jvm.Functions
{
	[Register ("kotlin/jvm/functions/Function1", "", "Kotlin.Jvm.Functions.IFunction1Invoker")]
	public interface IFunction1 : IJavaObject, IJavaPeerable { }
}

namespace Kotlin.Jvm.Internal
{
	[Register ("kotlin/jvm/internal/DefaultConstructorMarker", DoNotGenerateAcw = true)]
	public sealed class DefaultConstructorMarker : Java.Lang.Object { }
}

namespace Square.OkHttp3
{
	[Register ("okhttp3/Call$Factory", "", "Square.OkHttp3.ICallFactoryInvoker")]
	public interface ICallFactory : IJavaObject, IJavaPeerable { }

	[Register ("okhttp3/WebSocket$Factory", "", "Square.OkHttp3.IWebSocketFactoryInvoker")]
	public interface IWebSocketFactory : IJavaObject, IJavaPeerable { }
}

namespace _Microsoft.Android.Resource.Designer
{
	// Resource ids the app and the libraries read; values follow aapt's 0x7fTTNNNN layout.
	public class ResourceConstant
	{
		public class Style
		{
			public const int Maui_MainTheme = 0x7f140001;
		}
	}

	public class Resource : ResourceConstant { }
}
