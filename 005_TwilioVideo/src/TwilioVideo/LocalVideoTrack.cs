/*
 * Wraps a Java video track that is fed by a capturer. Static Create overloads build the Java track
 * from a context, an initial enabled flag, a capturer and optionally a format and a name. The
 * instance members read the capturer, format and source back, or call enable,
 * onCaptureParametersChanged and release. There is no public constructor, so tracks reach managed
 * code only through Create or an existing Java handle. Each overridable member pairs a managed
 * virtual with a cached delegate and a static callback, so Java calls reach a managed subclass's
 * override, while the virtuals themselves call into Java through the shared _members table.
 */
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;


namespace TwilioVideo {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.twilio.video']/class[@name='LocalVideoTrack']"
	[Register ("com/twilio/video/LocalVideoTrack", DoNotGenerateAcw=true)]
	public class LocalVideoTrack : global::TwilioVideo.VideoTrack, global::TwilioVideo.IVideoCapturerObserver {

		/// <summary>
		/// One cached delegate per overridable Java method; each stays null until its handler
		/// getter first runs, and is reused after that.
		/// </summary>
		static Delegate? cb_getVideoCapturer;
		static Delegate? cb_getVideoFormat;
		static Delegate? cb_getVideoSource;
		static Delegate? cb_enable_Z;
		static Delegate? cb_onCaptureParametersChanged;
		static Delegate? cb_release;
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Every id string below is looked up against this Java class name, and the lookup happens
		/// when that member is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/twilio/video/LocalVideoTrack", typeof (LocalVideoTrack));

		// Not generating protected LocalVideoTrack ()
		// because there is no default constructor.

		protected LocalVideoTrack (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate GetGetVideoCapturerHandler ()
		{
			// This getter is named in the Register attribute on VideoCapturer; the runtime asks
			// for it when a managed subclass overrides the property and Java needs a native method
			// to call.
			if (cb_getVideoCapturer == null)
				cb_getVideoCapturer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVideoCapturer);
			return cb_getVideoCapturer;
		}

		static IntPtr n_GetVideoCapturer (IntPtr jnienv, IntPtr native__this)
		{
			// Finds or creates the managed peer for the Java receiver without taking ownership of
			// Java's reference, then reads the possibly overridden property.
			global::TwilioVideo.LocalVideoTrack __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalVideoTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Gives Java a new local reference to the capturer's Java object as the method's
			// return value.
			return JNIEnv.ToLocalJniHandle (__this.VideoCapturer);
		}

		public virtual unsafe global::Tvi.Webrtc.IVideoCapturer VideoCapturer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='LocalVideoTrack']/method[@name='getVideoCapturer' and count(parameter)=0]"
			[Register ("getVideoCapturer", "()Ltvi/webrtc/VideoCapturer;", "GetGetVideoCapturerHandler")]
			get {
				const string __id = "getVideoCapturer.()Ltvi/webrtc/VideoCapturer;";
				// No arguments are passed, so null stands in for the argument array.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the returned wrapper take over the local reference from
				// the call, so no separate DeleteLocalRef is needed here.
				return global::Java.Lang.Object.GetObject<global::Tvi.Webrtc.IVideoCapturer> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate GetGetVideoFormatHandler ()
		{
			if (cb_getVideoFormat == null)
				cb_getVideoFormat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVideoFormat);
			return cb_getVideoFormat;
		}

		static IntPtr n_GetVideoFormat (IntPtr jnienv, IntPtr native__this)
		{
			global::TwilioVideo.LocalVideoTrack __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalVideoTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VideoFormat);
		}

		public virtual unsafe global::TwilioVideo.VideoFormat VideoFormat {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='LocalVideoTrack']/method[@name='getVideoFormat' and count(parameter)=0]"
			[Register ("getVideoFormat", "()Lcom/twilio/video/VideoFormat;", "GetGetVideoFormatHandler")]
			get {
				const string __id = "getVideoFormat.()Lcom/twilio/video/VideoFormat;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Java return type in the id must match the method exactly; the managed type
				// asked for here decides which wrapper class is used for the result.
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.VideoFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate GetGetVideoSourceHandler ()
		{
			if (cb_getVideoSource == null)
				cb_getVideoSource = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVideoSource);
			return cb_getVideoSource;
		}

		static IntPtr n_GetVideoSource (IntPtr jnienv, IntPtr native__this)
		{
			global::TwilioVideo.LocalVideoTrack __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalVideoTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same callback path as the capturer and format: find the peer, read the property,
			// return a local reference.
			return JNIEnv.ToLocalJniHandle (__this.VideoSource);
		}

		public virtual unsafe global::Tvi.Webrtc.VideoSource VideoSource {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='LocalVideoTrack']/method[@name='getVideoSource' and count(parameter)=0]"
			[Register ("getVideoSource", "()Ltvi/webrtc/VideoSource;", "GetGetVideoSourceHandler")]
			get {
				const string __id = "getVideoSource.()Ltvi/webrtc/VideoSource;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Virtual call by name-plus-signature, then the returned reference is wrapped as a
				// VideoSource.
				return global::Java.Lang.Object.GetObject<global::Tvi.Webrtc.VideoSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='LocalVideoTrack']/method[@name='create' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean'] and parameter[3][@type='tvi.webrtc.VideoCapturer']]"
		[Register ("create", "(Landroid/content/Context;ZLtvi/webrtc/VideoCapturer;)Lcom/twilio/video/LocalVideoTrack;", "")]
		public static unsafe global::TwilioVideo.LocalVideoTrack? Create (global::Android.Content.Context? context, bool enabled, global::Tvi.Webrtc.IVideoCapturer videoCapturer)
		{
			// The try/finally exists so that the GC.KeepAlive calls run after the Java call
			// whether or not it throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The context is cast to Java.Lang.Object to read its Java handle, and a null
				// context becomes a zero handle that Java sees as null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The bool travels as a JNI boolean, matching the Z in the signature.
				__args [1] = new JniArgumentValue (enabled);
				// The capturer is declared non-nullable but still goes through the same null
				// check, so a null argument reaches Java as a null reference.
				__args [2] = new JniArgumentValue ((videoCapturer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) videoCapturer).Handle);
				// This is a static call with no receiver, so the method id is looked up on the
				// class itself.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Landroid/content/Context;ZLtvi/webrtc/VideoCapturer;)Lcom/twilio/video/LocalVideoTrack;", __args);
				// Wraps the Java track returned by create; a zero result handle gives null, hence
				// the nullable return type.
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalVideoTrack> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (videoCapturer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='LocalVideoTrack']/method[@name='create' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean'] and parameter[3][@type='tvi.webrtc.VideoCapturer'] and parameter[4][@type='com.twilio.video.VideoFormat']]"
		[Register ("create", "(Landroid/content/Context;ZLtvi/webrtc/VideoCapturer;Lcom/twilio/video/VideoFormat;)Lcom/twilio/video/LocalVideoTrack;", "")]
		public static unsafe global::TwilioVideo.LocalVideoTrack? Create (global::Android.Content.Context? context, bool enabled, global::Tvi.Webrtc.IVideoCapturer videoCapturer, global::TwilioVideo.VideoFormat? videoFormat)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (enabled);
				__args [2] = new JniArgumentValue ((videoCapturer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) videoCapturer).Handle);
				// The two four-argument overloads differ only in the type of the last parameter,
				// VideoFormat here and string further down, so a literal null in that position is
				// ambiguous in C# and needs a cast.
				__args [3] = new JniArgumentValue ((videoFormat == null) ? IntPtr.Zero : ((global::Java.Lang.Object) videoFormat).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Landroid/content/Context;ZLtvi/webrtc/VideoCapturer;Lcom/twilio/video/VideoFormat;)Lcom/twilio/video/LocalVideoTrack;", __args);
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalVideoTrack> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (videoCapturer);
				GC.KeepAlive (videoFormat);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='LocalVideoTrack']/method[@name='create' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean'] and parameter[3][@type='tvi.webrtc.VideoCapturer'] and parameter[4][@type='com.twilio.video.VideoFormat'] and parameter[5][@type='java.lang.String']]"
		[Register ("create", "(Landroid/content/Context;ZLtvi/webrtc/VideoCapturer;Lcom/twilio/video/VideoFormat;Ljava/lang/String;)Lcom/twilio/video/LocalVideoTrack;", "")]
		public static unsafe global::TwilioVideo.LocalVideoTrack? Create (global::Android.Content.Context? context, bool enabled, global::Tvi.Webrtc.IVideoCapturer videoCapturer, global::TwilioVideo.VideoFormat? videoFormat, string? name)
		{
			// The name is converted before the try so that, once created, its local reference is
			// always deleted in the finally block.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (enabled);
				__args [2] = new JniArgumentValue ((videoCapturer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) videoCapturer).Handle);
				__args [3] = new JniArgumentValue ((videoFormat == null) ? IntPtr.Zero : ((global::Java.Lang.Object) videoFormat).Handle);
				// Argument positions follow the Java signature: context, boolean, capturer,
				// format, name.
				__args [4] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Landroid/content/Context;ZLtvi/webrtc/VideoCapturer;Lcom/twilio/video/VideoFormat;Ljava/lang/String;)Lcom/twilio/video/LocalVideoTrack;", __args);
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalVideoTrack> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the name reference, then the KeepAlive calls mark the wrappers as in use
				// until this point so their handles stayed valid during the call.
				JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (context);
				GC.KeepAlive (videoCapturer);
				GC.KeepAlive (videoFormat);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='LocalVideoTrack']/method[@name='create' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean'] and parameter[3][@type='tvi.webrtc.VideoCapturer'] and parameter[4][@type='java.lang.String']]"
		[Register ("create", "(Landroid/content/Context;ZLtvi/webrtc/VideoCapturer;Ljava/lang/String;)Lcom/twilio/video/LocalVideoTrack;", "")]
		public static unsafe global::TwilioVideo.LocalVideoTrack? Create (global::Android.Content.Context? context, bool enabled, global::Tvi.Webrtc.IVideoCapturer videoCapturer, string? name)
		{
			// Same conversion as in the five-argument overload, but here the name takes the fourth
			// slot because there is no format.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (enabled);
				__args [2] = new JniArgumentValue ((videoCapturer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) videoCapturer).Handle);
				__args [3] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Landroid/content/Context;ZLtvi/webrtc/VideoCapturer;Ljava/lang/String;)Lcom/twilio/video/LocalVideoTrack;", __args);
				// Wraps the result exactly as the other overloads do; only the signature string
				// and argument count differ.
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalVideoTrack> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (context);
				GC.KeepAlive (videoCapturer);
			}
		}

		static Delegate GetEnable_ZHandler ()
		{
			// The delegate type takes the environment, the receiver and one bool and returns
			// nothing, matching the (Z)V signature of enable.
			if (cb_enable_Z == null)
				cb_enable_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_Enable_Z);
			return cb_enable_Z;
		}

		/// <summary>
		/// Java calls this when enable is dispatched to a managed override; the flag arrives
		/// already converted from the JNI boolean.
		/// </summary>
		static void n_Enable_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::TwilioVideo.LocalVideoTrack __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalVideoTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Enable (enabled);
		}

		[Register ("enable", "(Z)V", "GetEnable_ZHandler")]
		public virtual unsafe void Enable (bool enabled)
		{
			const string __id = "enable.(Z)V";
			// A one-slot stack array holds the single boolean argument, so no heap allocation is
			// made per call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enabled);
			// Virtual dispatch as in the getters, so a managed subclass that calls base.Enable
			// reaches the Java implementation instead of recursing.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetOnCaptureParametersChangedHandler ()
		{
			// Created on the first request and kept; this void, no-argument delegate type also
			// serves release.
			if (cb_onCaptureParametersChanged == null)
				cb_onCaptureParametersChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCaptureParametersChanged);
			return cb_onCaptureParametersChanged;
		}

		static void n_OnCaptureParametersChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::TwilioVideo.LocalVideoTrack __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalVideoTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the Java onCaptureParametersChanged call to the managed virtual, so a
			// managed subclass's override receives it.
			__this.OnCaptureParametersChanged ();
		}

		[Register ("onCaptureParametersChanged", "()V", "GetOnCaptureParametersChangedHandler")]
		public virtual unsafe void OnCaptureParametersChanged ()
		{
			const string __id = "onCaptureParametersChanged.()V";
			// Calls the Java implementation with no arguments; as with Enable, a managed override
			// calling base ends here.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Release);
			return cb_release;
		}

		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::TwilioVideo.LocalVideoTrack __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalVideoTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Routes Java's release call to the managed virtual, so a managed override sees it
			// before or instead of the Java behavior.
			__this.Release ();
		}

		[Register ("release", "()V", "GetReleaseHandler")]
		public virtual unsafe void Release ()
		{
			const string __id = "release.()V";
			// This only calls the Java release method; it does not dispose the managed wrapper or
			// clear its handle.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

	}
}
