/*
 * Binds the Java SuperPropertyUpdate interface to .NET, so that managed code can implement or call
 * its single method, which takes a JSONObject and returns a JSONObject.
 */
namespace Xam.Plugin.Mixpanel.Android.MPMetrics
{
	[global::Android.Runtime.RegisterAttribute("com/mixpanel/android/mpmetrics/SuperPropertyUpdate", "", "Xam.Plugin.Mixpanel.Android.MPMetrics.ISuperPropertyUpdateInvoker")]
	public interface ISuperPropertyUpdate : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// The JNI signature maps Update to Java's update(JSONObject) returning JSONObject, and the
		/// handler named here is looked up on the invoker type.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("update", "(Lorg/json/JSONObject;)Lorg/json/JSONObject;", "GetUpdate_Lorg_json_JSONObject_Handler:Xam.Plugin.Mixpanel.Android.MPMetrics.ISuperPropertyUpdateInvoker, Pager.Maui.Mixpanel.Android")]
		global::Org.Json.JSONObject Update (global::Org.Json.JSONObject p0);
	}
}
