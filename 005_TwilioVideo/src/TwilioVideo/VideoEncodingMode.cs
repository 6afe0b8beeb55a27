/*
 * Exposes the Java enum com.twilio.video.VideoEncodingMode to C# as a managed wrapper class that
 * works through JNI. One static JniPeerMembers instance, built from the JNI class name, serves
 * every member. The Auto property reads the Java static AUTO field, ValueOf and Values call the
 * enum's static Java methods, and class_ref and the threshold properties report the same Java
 * class. Each returned Java object arrives as a local reference that GetObject or GetArray takes
 * ownership of and wraps.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TwilioVideo {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.twilio.video']/class[@name='VideoEncodingMode']"
	[global::Android.Runtime.Register ("com/twilio/video/VideoEncodingMode", DoNotGenerateAcw=true)]
	public sealed class VideoEncodingMode : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twilio.video']/class[@name='VideoEncodingMode']/field[@name='AUTO']"
		[Register ("AUTO")]
		public static global::TwilioVideo.VideoEncodingMode Auto {
			get {
				// The lookup key is the field name followed by its JNI type descriptor, so it must
				// match the Java field exactly; TransferLocalRef hands the local reference to the
				// wrapper rather than leaving it to be freed here.
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.VideoEncodingMode> (_members.StaticFields.GetObjectValue ("AUTO.Lcom/twilio/video/VideoEncodingMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1802:Make '_members' static", Justification = "Instance reference is required to retrieve associated JniPeerMembers instance.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Both threshold values come from the same shared members object, so the Java class
			// and the managed type they name stay paired.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java enum constant; transfer says whether the
		/// handle is taken over or copied.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1801:Fix unmatched Metadata.xml entry", Justification = "Code is generated.")]
		internal VideoEncodingMode (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='VideoEncodingMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/twilio/video/VideoEncodingMode;", "")]
		public static unsafe global::TwilioVideo.VideoEncodingMode ValueOf (string name)
		{
			// The Java string is a local reference that the finally block deletes, even when the
			// Java call throws.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// For example, ValueOf("AUTO") returns the same Java constant that Auto reads; a
				// name the Java enum lacks makes its valueOf throw.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/twilio/video/VideoEncodingMode;", __args);
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.VideoEncodingMode> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='VideoEncodingMode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/twilio/video/VideoEncodingMode;", "")]
		public static unsafe global::TwilioVideo.VideoEncodingMode[] Values ()
		{
			// Passes null arguments because values takes no parameters, then GetArray converts the
			// Java array into managed VideoEncodingMode wrappers.
			return (global::TwilioVideo.VideoEncodingMode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/twilio/video/VideoEncodingMode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TwilioVideo.VideoEncodingMode));
		}

		/// <summary>
		/// The class name here must match the Register attribute, since every field and method
		/// lookup resolves against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/twilio/video/VideoEncodingMode", typeof (VideoEncodingMode));
	}
}
