/*
 * Binds the Java OfflineMode interface to .NET, exposing one read-only boolean property backed by
 * the Java isOffline method.
 */
namespace Xam.Plugin.Mixpanel.Android.Util
{
	[global::Android.Runtime.RegisterAttribute("com/mixpanel/android/util/OfflineMode", "", "Xam.Plugin.Mixpanel.Android.Util.IOfflineModeInvoker")]
	public interface IOfflineMode : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		bool IsOffline
		{
			// Signature ()Z marks a Java method that takes no arguments and returns boolean,
			// matching this getter.
			[global::Android.Runtime.RegisterAttribute("isOffline", "()Z", "GetIsOfflineHandler:Xam.Plugin.Mixpanel.Android.Util.IOfflineModeInvoker, Pager.Maui.Mixpanel.Android")]
			get;
		}

	}
}
