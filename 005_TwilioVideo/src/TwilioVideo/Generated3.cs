/*
 * Wraps the Java DefaultAudioDevice class, which implements the device, capturer and renderer
 * interfaces, so managed code can create one and drive it over JNI. The parameterless constructor
 * creates the Java object. Every member then forwards to the Java method through the shared
 * _members table and returns its boolean result or an AudioFormat wrapper. No member registers a
 * callback handler, and every call dispatches on the Java object's own class. Methods taking an
 * AudioDeviceContext pass only its raw handle and keep the managed wrapper alive until the call
 * returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TwilioVideo
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.twilio.video']/class[@name='DefaultAudioDevice']"
	[global::Android.Runtime.RegisterAttribute ("com/twilio/video/DefaultAudioDevice", DoNotGenerateAcw=true)]
	public sealed class DefaultAudioDevice : global::Java.Lang.Object, global::TwilioVideo.IAudioDevice, global::TwilioVideo.IAudioDeviceCapturer, global::TwilioVideo.IAudioDeviceRenderer {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/twilio/video/DefaultAudioDevice", typeof (global::TwilioVideo.DefaultAudioDevice));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java handle; being internal, only this assembly can wrap such objects
		/// this way.
		/// </summary>
		internal DefaultAudioDevice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.twilio.video']/class[@name='DefaultAudioDevice']/constructor[@name='DefaultAudioDevice' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DefaultAudioDevice () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already bound to this instance means the Java object exists, so none is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Bound before FinishCreateInstance so callbacks during the Java constructor can find
			// this instance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='DefaultAudioDevice']/method[@name='getCapturerFormat' and count(parameter)=0]"
		public unsafe global::TwilioVideo.AudioFormat? CapturerFormat {
			[Register ("getCapturerFormat", "()Lcom/twilio/video/AudioFormat;", "")]
			get {
				const string __id = "getCapturerFormat.()Lcom/twilio/video/AudioFormat;";
				// InvokeAbstract uses virtual dispatch on the Java object; GetObject releases the
				// local reference, and a null return gives null.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.AudioFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='DefaultAudioDevice']/method[@name='getRendererFormat' and count(parameter)=0]"
		public unsafe global::TwilioVideo.AudioFormat? RendererFormat {
			[Register ("getRendererFormat", "()Lcom/twilio/video/AudioFormat;", "")]
			get {
				const string __id = "getRendererFormat.()Lcom/twilio/video/AudioFormat;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.AudioFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='DefaultAudioDevice']/method[@name='onInitCapturer' and count(parameter)=0]"
		[Register ("onInitCapturer", "()Z", "")]
		public unsafe bool OnInitCapturer ()
		{
			const string __id = "onInitCapturer.()Z";
			// Returns the Java boolean result unchanged.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='DefaultAudioDevice']/method[@name='onInitRenderer' and count(parameter)=0]"
		[Register ("onInitRenderer", "()Z", "")]
		public unsafe bool OnInitRenderer ()
		{
			const string __id = "onInitRenderer.()Z";
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='DefaultAudioDevice']/method[@name='onStartCapturing' and count(parameter)=1 and parameter[1][@type='com.twilio.video.AudioDeviceContext']]"
		[Register ("onStartCapturing", "(Lcom/twilio/video/AudioDeviceContext;)Z", "")]
		public unsafe bool OnStartCapturing (global::TwilioVideo.AudioDeviceContext? audioDeviceContext)
		{
			try {
				const string __id = "onStartCapturing.(Lcom/twilio/video/AudioDeviceContext;)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context becomes a null Java reference; otherwise only the wrapper's
				// handle is passed.
				__args [0] = new JniArgumentValue ((audioDeviceContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) audioDeviceContext).Handle);
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				// Only the raw handle went to Java, so this keeps the managed wrapper reachable
				// until the call ends; without it the wrapper could be collected mid-call.
				global::System.GC.KeepAlive (audioDeviceContext);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='DefaultAudioDevice']/method[@name='onStartRendering' and count(parameter)=1 and parameter[1][@type='com.twilio.video.AudioDeviceContext']]"
		[Register ("onStartRendering", "(Lcom/twilio/video/AudioDeviceContext;)Z", "")]
		public unsafe bool OnStartRendering (global::TwilioVideo.AudioDeviceContext? audioDeviceContext)
		{
			try {
				const string __id = "onStartRendering.(Lcom/twilio/video/AudioDeviceContext;)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same argument handling as OnStartCapturing: null maps to a null reference.
				__args [0] = new JniArgumentValue ((audioDeviceContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) audioDeviceContext).Handle);
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				// Keeps the context wrapper alive until the Java call has returned.
				global::System.GC.KeepAlive (audioDeviceContext);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='DefaultAudioDevice']/method[@name='onStopCapturing' and count(parameter)=0]"
		[Register ("onStopCapturing", "()Z", "")]
		public unsafe bool OnStopCapturing ()
		{
			const string __id = "onStopCapturing.()Z";
			// Forwards to Java and returns its boolean result.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='DefaultAudioDevice']/method[@name='onStopRendering' and count(parameter)=0]"
		[Register ("onStopRendering", "()Z", "")]
		public unsafe bool OnStopRendering ()
		{
			const string __id = "onStopRendering.()Z";
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}

	}
}
