/*
 * Wraps the Java class com/twilio/video/VideoSink as a managed object that implements
 * Tvi.Webrtc.IVideoSink. The public constructor creates the Java instance, passing it a capturer
 * observer. OnFrame and ResetVideoCapturerObserver forward to the Java methods over JNI. The
 * static n_ callbacks let Java calls reach managed overrides of those two methods, through
 * delegates that are created on first use and then cached.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TwilioVideo
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.twilio.video']/class[@name='VideoSink']"
	[global::Android.Runtime.Register("com/twilio/video/VideoSink", DoNotGenerateAcw=true)]
	public class VideoSink : global::Java.Lang.Object, global::Tvi.Webrtc.IVideoSink
	{
		/// <summary>
		/// Holds the JNI lookup for the Java class that every member below uses. It is static, so
		/// all instances share one lookup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/twilio/video/VideoSink", typeof (VideoSink));

		internal static new IntPtr class_ref {
			get {
				// Returns the JNI handle of the Java class itself, not of any instance.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Comes from _members, so it names this binding's Java class even when the object is a
			// managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists. transfer decides whether this wrapper takes
		/// ownership of the JNI reference.
		/// </summary>
		protected VideoSink (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.twilio.video']/class[@name='VideoSink']/constructor[@name='VideoSink' and count(parameter)=1 and parameter[1][@type='com.twilio.video.VideoCapturerObserver']]"
		[Register (".ctor", "(Lcom/twilio/video/VideoCapturerObserver;)V", "")]
		public unsafe VideoSink (global::TwilioVideo.IVideoCapturerObserver videoCapturerObserver) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java peer exists, and returning here avoids creating
			// a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null observer is passed as IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((videoCapturerObserver == null) ? IntPtr.Zero : ((global::Java.Lang.Object) videoCapturerObserver).Handle);
				// GetType() is passed so that a managed subclass gets a Java peer matching its own
				// type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/twilio/video/VideoCapturerObserver;)V", GetType (), __args);
				// The handle is stored before FinishCreateInstance runs the Java constructor, so
				// callbacks made during construction can resolve this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/twilio/video/VideoCapturerObserver;)V", this, __args);
			} finally {
				// Keeps the observer wrapper alive until the JNI call that uses its handle has
				// finished.
				global::System.GC.KeepAlive (videoCapturerObserver);
			}
		}

		static Delegate? cb_onFrame_Ltvi_webrtc_VideoFrame_;
#pragma warning disable 0169
		static Delegate GetOnFrame_Ltvi_webrtc_VideoFrame_Handler ()
		{
			// The marshalling delegate is built once and reused for later registrations.
			if (cb_onFrame_Ltvi_webrtc_VideoFrame_ == null)
				cb_onFrame_Ltvi_webrtc_VideoFrame_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFrame_Ltvi_webrtc_VideoFrame_);
			return cb_onFrame_Ltvi_webrtc_VideoFrame_;
		}

		static void n_OnFrame_Ltvi_webrtc_VideoFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_videoFrame)
		{
			// Resolves the managed wrapper for the Java receiver without taking ownership of the
			// passed references.
			global::TwilioVideo.VideoSink __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.VideoSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var videoFrame = global::Java.Lang.Object.GetObject<global::Tvi.Webrtc.VideoFrame> (native_videoFrame, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch lets a managed override receive frames that Java delivers.
			__this.OnFrame (videoFrame);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='VideoSink']/method[@name='onFrame' and count(parameter)=1 and parameter[1][@type='tvi.webrtc.VideoFrame']]"
		[Register ("onFrame", "(Ltvi/webrtc/VideoFrame;)V", "GetOnFrame_Ltvi_webrtc_VideoFrame_Handler")]
		public unsafe virtual void OnFrame (global::Tvi.Webrtc.VideoFrame? videoFrame)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((videoFrame == null) ? IntPtr.Zero : ((global::Java.Lang.Object) videoFrame).Handle);
				// A virtual JNI call, so a Java subclass's onFrame runs if one exists.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onFrame.(Ltvi/webrtc/VideoFrame;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (videoFrame);
			}
		}

		static Delegate? cb_resetVideoCapturerObserver;
#pragma warning disable 0169
		static Delegate GetResetVideoCapturerObserverHandler ()
		{
			if (cb_resetVideoCapturerObserver == null)
				cb_resetVideoCapturerObserver = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetVideoCapturerObserver);
			return cb_resetVideoCapturerObserver;
		}

		static void n_ResetVideoCapturerObserver (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed wrapper for the Java object, in the same way as
			// n_OnFrame_Ltvi_webrtc_VideoFrame_.
			global::TwilioVideo.VideoSink __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.VideoSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ResetVideoCapturerObserver ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='VideoSink']/method[@name='resetVideoCapturerObserver' and count(parameter)=0]"
		[Register ("resetVideoCapturerObserver", "()V", "GetResetVideoCapturerObserverHandler")]
		public unsafe virtual void ResetVideoCapturerObserver ()
		{
			// The Java method takes no parameters, so no argument array is passed.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("resetVideoCapturerObserver.()V", this, null);
		}

	}
}
