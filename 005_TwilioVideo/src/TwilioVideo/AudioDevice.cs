/*
 * Wraps the Java AudioDevice type for C# in three ways. The first is an abstract class with static
 * helper calls. The second is an interface with the same static helpers. The third is an invoker
 * class that wraps any Java object of that type when only its handle is known. Each static helper
 * packs its arguments into JNI argument slots, with null becoming a zero handle, and calls the
 * matching Java static method through a per-type JniPeerMembers table. The invoker does two jobs.
 * It forwards managed calls to Java by looking up method IDs against the object's runtime class.
 * Its static n_ callbacks route calls arriving from Java to a managed IAudioDevice.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TwilioVideo {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.twilio.video']/class[@name='AudioDevice']"
	[global::System.Obsolete ("Use the 'TwilioVideo.IAudioDevice' type. This class will be removed in a future release.")]
	[global::Android.Runtime.Register ("com/twilio/video/AudioDevice", DoNotGenerateAcw=true)]
	public abstract class AudioDevice : global::Java.Lang.Object {
		/// <summary>
		/// Being internal, this constructor lets only this assembly derive from the class, and
		/// since the class is abstract, code outside the assembly can never create an instance.
		/// </summary>
		internal AudioDevice ()
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='AudioDevice']/method[@name='audioDeviceExecuteWorkerBlock' and count(parameter)=2 and parameter[1][@type='com.twilio.video.AudioDeviceContext'] and parameter[2][@type='java.lang.Runnable']]"
		[global::System.Obsolete ("Use 'TwilioVideo.IAudioDevice.AudioDeviceExecuteWorkerBlock'. This class will be removed in a future release.")]
		[Register ("audioDeviceExecuteWorkerBlock", "(Lcom/twilio/video/AudioDeviceContext;Ljava/lang/Runnable;)V", "")]
		public static unsafe void AudioDeviceExecuteWorkerBlock (global::TwilioVideo.AudioDeviceContext? audioDeviceContext, global::Java.Lang.IRunnable? runnable)
		{
			// The key joins the Java method name and its JNI signature with a dot, and _members
			// uses both to find the static method, so the text must match the Java declaration
			// exactly or the lookup fails when the call is made.
			const string __id = "audioDeviceExecuteWorkerBlock.(Lcom/twilio/video/AudioDeviceContext;Ljava/lang/Runnable;)V";
			try {
				// Two slots on the stack, filled in the order of the signature: the context first,
				// then the runnable.
				var __args = stackalloc JniArgumentValue [2];
				// A null context is sent as a zero handle, which Java receives as null. Otherwise
				// the wrapper's JNI handle is passed.
				__args [0] = new JniArgumentValue ((audioDeviceContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) audioDeviceContext).Handle);
				// The explicit cast throws InvalidCastException if the IRunnable implementation
				// does not derive from Java.Lang.Object, because only such objects carry a handle.
				__args [1] = new JniArgumentValue ((runnable == null) ? IntPtr.Zero : ((global::Java.Lang.Object)runnable).Handle);
				// Runs the Java static method synchronously, so by the next line Java has finished
				// with both handles.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// After the handles are copied into the slots, nothing else refers to the managed
				// wrappers. KeepAlive stops the collector from finalizing them and releasing their
				// handles while Java is still using them.
				global::System.GC.KeepAlive (audioDeviceContext);
				global::System.GC.KeepAlive (runnable);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='AudioDevice']/method[@name='audioDeviceFormatChanged' and count(parameter)=1 and parameter[1][@type='com.twilio.video.AudioDeviceContext']]"
		[global::System.Obsolete ("Use 'TwilioVideo.IAudioDevice.AudioDeviceFormatChanged'. This class will be removed in a future release.")]
		[Register ("audioDeviceFormatChanged", "(Lcom/twilio/video/AudioDeviceContext;)V", "")]
		public static unsafe void AudioDeviceFormatChanged (global::TwilioVideo.AudioDeviceContext? audioDeviceContext)
		{
			// This method has the same pattern as AudioDeviceExecuteWorkerBlock, with a single
			// context argument.
			const string __id = "audioDeviceFormatChanged.(Lcom/twilio/video/AudioDeviceContext;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((audioDeviceContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) audioDeviceContext).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the context wrapper, and so its handle, alive until the Java call returns.
				global::System.GC.KeepAlive (audioDeviceContext);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='AudioDevice']/method[@name='audioDeviceReadRenderData' and count(parameter)=2 and parameter[1][@type='com.twilio.video.AudioDeviceContext'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::System.Obsolete ("Use 'TwilioVideo.IAudioDevice.AudioDeviceReadRenderData'. This class will be removed in a future release.")]
		[Register ("audioDeviceReadRenderData", "(Lcom/twilio/video/AudioDeviceContext;Ljava/nio/ByteBuffer;)V", "")]
		public static unsafe void AudioDeviceReadRenderData (global::TwilioVideo.AudioDeviceContext? audioDeviceContext, global::Java.Nio.ByteBuffer? audioSample)
		{
			// Slot 0 holds the context and slot 1 the ByteBuffer, in the order the JNI signature
			// declares them.
			const string __id = "audioDeviceReadRenderData.(Lcom/twilio/video/AudioDeviceContext;Ljava/nio/ByteBuffer;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((audioDeviceContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) audioDeviceContext).Handle);
				// The buffer is passed by handle, so Java works on the same ByteBuffer object the
				// caller holds rather than on a copy made here.
				__args [1] = new JniArgumentValue ((audioSample == null) ? IntPtr.Zero : ((global::Java.Lang.Object) audioSample).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (audioDeviceContext);
				// Both wrappers are kept alive, even when the call throws, because the finally
				// block runs on every exit.
				global::System.GC.KeepAlive (audioSample);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='AudioDevice']/method[@name='audioDeviceWriteCaptureData' and count(parameter)=2 and parameter[1][@type='com.twilio.video.AudioDeviceContext'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::System.Obsolete ("Use 'TwilioVideo.IAudioDevice.AudioDeviceWriteCaptureData'. This class will be removed in a future release.")]
		[Register ("audioDeviceWriteCaptureData", "(Lcom/twilio/video/AudioDeviceContext;Ljava/nio/ByteBuffer;)V", "")]
		public static unsafe void AudioDeviceWriteCaptureData (global::TwilioVideo.AudioDeviceContext? audioDeviceContext, global::Java.Nio.ByteBuffer? audioSample)
		{
			// This is the capture-side counterpart of AudioDeviceReadRenderData, with the same
			// argument layout: context first, then ByteBuffer.
			const string __id = "audioDeviceWriteCaptureData.(Lcom/twilio/video/AudioDeviceContext;Ljava/nio/ByteBuffer;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((audioDeviceContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) audioDeviceContext).Handle);
				__args [1] = new JniArgumentValue ((audioSample == null) ? IntPtr.Zero : ((global::Java.Lang.Object) audioSample).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (audioDeviceContext);
				global::System.GC.KeepAlive (audioSample);
			}
		}

		/// <summary>
		/// This is shared by all four static helpers of the class. It is bound to the Java name and
		/// resolves and caches their method IDs on first use.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/twilio/video/AudioDevice", typeof (AudioDevice));
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.twilio.video']/interface[@name='AudioDevice']"
	[global::Android.Runtime.Register ("com/twilio/video/AudioDevice", "", "TwilioVideo.IAudioDeviceInvoker")]
	public interface IAudioDevice : global::TwilioVideo.IAudioDeviceCapturer, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable, global::TwilioVideo.IAudioDeviceRenderer {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/interface[@name='AudioDevice']/method[@name='audioDeviceExecuteWorkerBlock' and count(parameter)=2 and parameter[1][@type='com.twilio.video.AudioDeviceContext'] and parameter[2][@type='java.lang.Runnable']]"
		[Register ("audioDeviceExecuteWorkerBlock", "(Lcom/twilio/video/AudioDeviceContext;Ljava/lang/Runnable;)V", "")]
		static unsafe void AudioDeviceExecuteWorkerBlock (global::TwilioVideo.AudioDeviceContext? audioDeviceContext, global::Java.Lang.IRunnable? runnable)
		{
			// This mirrors the abstract class's helper, but it resolves through the interface's
			// own _members, so it does not depend on the obsolete class.
			const string __id = "audioDeviceExecuteWorkerBlock.(Lcom/twilio/video/AudioDeviceContext;Ljava/lang/Runnable;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// Null maps to a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((audioDeviceContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) audioDeviceContext).Handle);
				__args [1] = new JniArgumentValue ((runnable == null) ? IntPtr.Zero : ((global::Java.Lang.Object)runnable).Handle);
				// The call goes through a table marked as an interface, shown below.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// As in the class version, KeepAlive holds both wrappers until the native call has
				// returned.
				global::System.GC.KeepAlive (audioDeviceContext);
				global::System.GC.KeepAlive (runnable);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/interface[@name='AudioDevice']/method[@name='audioDeviceFormatChanged' and count(parameter)=1 and parameter[1][@type='com.twilio.video.AudioDeviceContext']]"
		[Register ("audioDeviceFormatChanged", "(Lcom/twilio/video/AudioDeviceContext;)V", "")]
		static unsafe void AudioDeviceFormatChanged (global::TwilioVideo.AudioDeviceContext? audioDeviceContext)
		{
			const string __id = "audioDeviceFormatChanged.(Lcom/twilio/video/AudioDeviceContext;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((audioDeviceContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) audioDeviceContext).Handle);
				// This calls the Java static method with just the context, or null.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (audioDeviceContext);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/interface[@name='AudioDevice']/method[@name='audioDeviceReadRenderData' and count(parameter)=2 and parameter[1][@type='com.twilio.video.AudioDeviceContext'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[Register ("audioDeviceReadRenderData", "(Lcom/twilio/video/AudioDeviceContext;Ljava/nio/ByteBuffer;)V", "")]
		static unsafe void AudioDeviceReadRenderData (global::TwilioVideo.AudioDeviceContext? audioDeviceContext, global::Java.Nio.ByteBuffer? audioSample)
		{
			const string __id = "audioDeviceReadRenderData.(Lcom/twilio/video/AudioDeviceContext;Ljava/nio/ByteBuffer;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((audioDeviceContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) audioDeviceContext).Handle);
				__args [1] = new JniArgumentValue ((audioSample == null) ? IntPtr.Zero : ((global::Java.Lang.Object) audioSample).Handle);
				// The buffer travels by JNI handle, so Java reads from or writes to the caller's
				// ByteBuffer object directly.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (audioDeviceContext);
				global::System.GC.KeepAlive (audioSample);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/interface[@name='AudioDevice']/method[@name='audioDeviceWriteCaptureData' and count(parameter)=2 and parameter[1][@type='com.twilio.video.AudioDeviceContext'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[Register ("audioDeviceWriteCaptureData", "(Lcom/twilio/video/AudioDeviceContext;Ljava/nio/ByteBuffer;)V", "")]
		static unsafe void AudioDeviceWriteCaptureData (global::TwilioVideo.AudioDeviceContext? audioDeviceContext, global::Java.Nio.ByteBuffer? audioSample)
		{
			const string __id = "audioDeviceWriteCaptureData.(Lcom/twilio/video/AudioDeviceContext;Ljava/nio/ByteBuffer;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((audioDeviceContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) audioDeviceContext).Handle);
				__args [1] = new JniArgumentValue ((audioSample == null) ? IntPtr.Zero : ((global::Java.Lang.Object) audioSample).Handle);
				// This is the capture-side call. Its argument order is context then buffer, and
				// its null handling matches the other helpers.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (audioDeviceContext);
				global::System.GC.KeepAlive (audioSample);
			}
		}

		/// <summary>
		/// The isInterface flag tells the member table that the Java type is an interface, so
		/// static lookups are resolved against it.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/twilio/video/AudioDevice", typeof (IAudioDevice), isInterface: true);
	}

	/// <summary>
	/// Registered under the same Java name as the interface, so a Java AudioDevice object whose
	/// managed type is not otherwise known can be wrapped as an instance of this class.
	/// </summary>
	[global::Android.Runtime.Register ("com/twilio/video/AudioDevice", DoNotGenerateAcw=true)]
	internal class IAudioDeviceInvoker : global::Java.Lang.Object, global::TwilioVideo.IAudioDevice {

		/// <summary>
		/// This is a global reference to the wrapped object's runtime class, which may be a Java
		/// subclass or implementer. Method IDs are looked up against it, so calls reach that
		/// class's methods.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// This is the AudioDevice type itself. Validate uses it to check the instanceof
		/// relationship before a wrapper is built.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// The runtime class is used here rather than the declared type, matching how the
			// method IDs below are resolved.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This returns the managed wrapper for a Java handle through the runtime's object lookup.
		/// The transfer argument controls who owns the handle afterwards.
		/// </summary>
		public static IAudioDevice? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAudioDevice> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// This check runs as an argument to the base constructor, so a wrong handle throws
			// InvalidCastException, with the actual Java class name in the message, before any
			// wrapper state exists.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.twilio.video.AudioDevice'.");
			return handle;
		}

		/// <summary>
		/// The global class reference belongs to this instance, so it must be deleted here. If it
		/// is not, the Java class stays pinned for as long as the process runs.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field makes a second Dispose skip the delete, so the same global
			// reference is never freed twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAudioDeviceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global one so later calls from any frame can use it, and
			// then the local reference is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// This caches the delegate handed out for the Java getCapturerFormat callback. It is
		/// created on first request and reused after that.
		/// </summary>
		static global::System.Delegate? cb_getCapturerFormat;
#pragma warning disable 0169
		static global::System.Delegate GetGetCapturerFormatHandler ()
		{
			if (cb_getCapturerFormat == null)
				cb_getCapturerFormat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCapturerFormat);
			return cb_getCapturerFormat;
		}

		/// <summary>
		/// When Java calls getCapturerFormat, this finds the managed IAudioDevice for the Java
		/// object without taking ownership of the handle. It then returns the format as a new local
		/// reference for Java to receive.
		/// </summary>
		static IntPtr n_GetCapturerFormat (IntPtr jnienv, IntPtr native__this)
		{
			// The null-forgiving mark only silences the compiler. If no managed object is found,
			// the property access on the next line throws NullReferenceException.
			global::TwilioVideo.IAudioDevice __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.IAudioDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CapturerFormat);
		}
#pragma warning restore 0169

		/// <summary>
		/// The method ID is cached per instance, and zero means it has not been looked up yet. IDs
		/// depend on class_ref, so they belong to this wrapper's class.
		/// </summary>
		IntPtr id_getCapturerFormat;
		public unsafe global::TwilioVideo.AudioFormat? CapturerFormat {
			get {
				if (id_getCapturerFormat == IntPtr.Zero)
					id_getCapturerFormat = JNIEnv.GetMethodID (class_ref, "getCapturerFormat", "()Lcom/twilio/video/AudioFormat;");
				// The returned object arrives as a local reference. TransferLocalRef gives it to
				// the new wrapper, which releases it, so no reference is left behind in the JNI
				// frame.
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.AudioFormat> (JNIEnv.CallObjectMethod (Handle, id_getCapturerFormat), JniHandleOwnership.TransferLocalRef);
			}
		}

		static global::System.Delegate? cb_onInitCapturer;
#pragma warning disable 0169
		static global::System.Delegate GetOnInitCapturerHandler ()
		{
			if (cb_onInitCapturer == null)
				cb_onInitCapturer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_OnInitCapturer);
			return cb_onInitCapturer;
		}

		static bool n_OnInitCapturer (IntPtr jnienv, IntPtr native__this)
		{
			global::TwilioVideo.IAudioDevice __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.IAudioDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed implementation's boolean goes back to Java unchanged as the result of
			// onInitCapturer.
			return __this.OnInitCapturer ();
		}
#pragma warning restore 0169

		IntPtr id_onInitCapturer;
		public unsafe bool OnInitCapturer ()
		{
			if (id_onInitCapturer == IntPtr.Zero)
				id_onInitCapturer = JNIEnv.GetMethodID (class_ref, "onInitCapturer", "()Z");
			// This calls the Java method on the wrapped object and returns its boolean unchanged.
			return JNIEnv.CallBooleanMethod (Handle, id_onInitCapturer);
		}

		static global::System.Delegate? cb_onStartCapturing_Lcom_twilio_video_AudioDeviceContext_;
#pragma warning disable 0169
		static global::System.Delegate GetOnStartCapturing_Lcom_twilio_video_AudioDeviceContext_Handler ()
		{
			if (cb_onStartCapturing_Lcom_twilio_video_AudioDeviceContext_ == null)
				cb_onStartCapturing_Lcom_twilio_video_AudioDeviceContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnStartCapturing_Lcom_twilio_video_AudioDeviceContext_);
			return cb_onStartCapturing_Lcom_twilio_video_AudioDeviceContext_;
		}

		/// <summary>
		/// This handles Java calls to onStartCapturing. Both the receiver handle and the argument
		/// handle stay owned by the JNI caller.
		/// </summary>
		static bool n_OnStartCapturing_Lcom_twilio_video_AudioDeviceContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::TwilioVideo.IAudioDevice __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.IAudioDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer is used because the argument's reference belongs to the native frame
			// that made the call, so the wrapper must not free it.
			global::TwilioVideo.AudioDeviceContext p0 = global::Java.Lang.Object.GetObject<global::TwilioVideo.AudioDeviceContext> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return __this.OnStartCapturing (p0);
		}
#pragma warning restore 0169

		IntPtr id_onStartCapturing_Lcom_twilio_video_AudioDeviceContext_;
		public unsafe bool OnStartCapturing (global::TwilioVideo.AudioDeviceContext? p0)
		{
			if (id_onStartCapturing_Lcom_twilio_video_AudioDeviceContext_ == IntPtr.Zero)
				id_onStartCapturing_Lcom_twilio_video_AudioDeviceContext_ = JNIEnv.GetMethodID (class_ref, "onStartCapturing", "(Lcom/twilio/video/AudioDeviceContext;)Z");
			// One JValue slot holds the context handle, or zero for null, as the
			// "(Lcom/twilio/video/AudioDeviceContext;)Z" signature expects.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The boolean result is returned directly. This method adds no retry or error mapping.
			return JNIEnv.CallBooleanMethod (Handle, id_onStartCapturing_Lcom_twilio_video_AudioDeviceContext_, __args);
		}

		static global::System.Delegate? cb_onStopCapturing;
#pragma warning disable 0169
		static global::System.Delegate GetOnStopCapturingHandler ()
		{
			if (cb_onStopCapturing == null)
				cb_onStopCapturing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_OnStopCapturing);
			return cb_onStopCapturing;
		}

		static bool n_OnStopCapturing (IntPtr jnienv, IntPtr native__this)
		{
			global::TwilioVideo.IAudioDevice __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.IAudioDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// This forwards Java's onStopCapturing to the managed implementation and returns its
			// result.
			return __this.OnStopCapturing ();
		}
#pragma warning restore 0169

		IntPtr id_onStopCapturing;
		public unsafe bool OnStopCapturing ()
		{
			if (id_onStopCapturing == IntPtr.Zero)
				id_onStopCapturing = JNIEnv.GetMethodID (class_ref, "onStopCapturing", "()Z");
			// This uses the lazily cached ID, so only the first call on a given wrapper pays for
			// the method lookup.
			return JNIEnv.CallBooleanMethod (Handle, id_onStopCapturing);
		}

		/// <summary>
		/// Renderer-side members repeat the capturer pattern: a cached callback delegate, a static
		/// entry point from Java, and an instance member that calls into Java.
		/// </summary>
		static global::System.Delegate? cb_getRendererFormat;
#pragma warning disable 0169
		static global::System.Delegate GetGetRendererFormatHandler ()
		{
			if (cb_getRendererFormat == null)
				cb_getRendererFormat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRendererFormat);
			return cb_getRendererFormat;
		}

		static IntPtr n_GetRendererFormat (IntPtr jnienv, IntPtr native__this)
		{
			global::TwilioVideo.IAudioDevice __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.IAudioDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// This converts the managed RendererFormat into a fresh local reference, which Java
			// receives as the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.RendererFormat);
		}
#pragma warning restore 0169

		IntPtr id_getRendererFormat;
		public unsafe global::TwilioVideo.AudioFormat? RendererFormat {
			get {
				if (id_getRendererFormat == IntPtr.Zero)
					id_getRendererFormat = JNIEnv.GetMethodID (class_ref, "getRendererFormat", "()Lcom/twilio/video/AudioFormat;");
				// The result's local reference is handed to the wrapper through TransferLocalRef,
				// as with CapturerFormat.
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.AudioFormat> (JNIEnv.CallObjectMethod (Handle, id_getRendererFormat), JniHandleOwnership.TransferLocalRef);
			}
		}

		static global::System.Delegate? cb_onInitRenderer;
#pragma warning disable 0169
		static global::System.Delegate GetOnInitRendererHandler ()
		{
			if (cb_onInitRenderer == null)
				cb_onInitRenderer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_OnInitRenderer);
			return cb_onInitRenderer;
		}

		static bool n_OnInitRenderer (IntPtr jnienv, IntPtr native__this)
		{
			global::TwilioVideo.IAudioDevice __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.IAudioDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// This passes the managed onInitRenderer result back to Java as is.
			return __this.OnInitRenderer ();
		}
#pragma warning restore 0169

		IntPtr id_onInitRenderer;
		public unsafe bool OnInitRenderer ()
		{
			if (id_onInitRenderer == IntPtr.Zero)
				id_onInitRenderer = JNIEnv.GetMethodID (class_ref, "onInitRenderer", "()Z");
			// This calls onInitRenderer on the wrapped object and returns its boolean.
			return JNIEnv.CallBooleanMethod (Handle, id_onInitRenderer);
		}

		static global::System.Delegate? cb_onStartRendering_Lcom_twilio_video_AudioDeviceContext_;
#pragma warning disable 0169
		static global::System.Delegate GetOnStartRendering_Lcom_twilio_video_AudioDeviceContext_Handler ()
		{
			if (cb_onStartRendering_Lcom_twilio_video_AudioDeviceContext_ == null)
				cb_onStartRendering_Lcom_twilio_video_AudioDeviceContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnStartRendering_Lcom_twilio_video_AudioDeviceContext_);
			return cb_onStartRendering_Lcom_twilio_video_AudioDeviceContext_;
		}

		static bool n_OnStartRendering_Lcom_twilio_video_AudioDeviceContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::TwilioVideo.IAudioDevice __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.IAudioDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument handle stays owned by the JNI caller, so this wrapper lookup does not
			// take ownership.
			global::TwilioVideo.AudioDeviceContext p0 = global::Java.Lang.Object.GetObject<global::TwilioVideo.AudioDeviceContext> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return __this.OnStartRendering (p0);
		}
#pragma warning restore 0169

		IntPtr id_onStartRendering_Lcom_twilio_video_AudioDeviceContext_;
		public unsafe bool OnStartRendering (global::TwilioVideo.AudioDeviceContext? p0)
		{
			if (id_onStartRendering_Lcom_twilio_video_AudioDeviceContext_ == IntPtr.Zero)
				id_onStartRendering_Lcom_twilio_video_AudioDeviceContext_ = JNIEnv.GetMethodID (class_ref, "onStartRendering", "(Lcom/twilio/video/AudioDeviceContext;)Z");
			JValue* __args = stackalloc JValue [1];
			// A null context becomes a zero handle, which Java sees as null.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallBooleanMethod (Handle, id_onStartRendering_Lcom_twilio_video_AudioDeviceContext_, __args);
		}

		static global::System.Delegate? cb_onStopRendering;
#pragma warning disable 0169
		static global::System.Delegate GetOnStopRenderingHandler ()
		{
			if (cb_onStopRendering == null)
				cb_onStopRendering = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_OnStopRendering);
			return cb_onStopRendering;
		}

		static bool n_OnStopRendering (IntPtr jnienv, IntPtr native__this)
		{
			global::TwilioVideo.IAudioDevice __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.IAudioDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// This routes Java's onStopRendering to the managed implementation.
			return __this.OnStopRendering ();
		}
#pragma warning restore 0169

		IntPtr id_onStopRendering;
		public unsafe bool OnStopRendering ()
		{
			if (id_onStopRendering == IntPtr.Zero)
				id_onStopRendering = JNIEnv.GetMethodID (class_ref, "onStopRendering", "()Z");
			// The ID lookup happens once per wrapper, and the result comes from the Java method
			// directly.
			return JNIEnv.CallBooleanMethod (Handle, id_onStopRendering);
		}

		/// <summary>
		/// This table is keyed to the invoker type. It supplies java_class_ref for Validate and the
		/// JniPeerMembers and ThresholdType overrides above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/twilio/video/AudioDevice", typeof (IAudioDeviceInvoker));
	}

}
