/*
 * Wraps the Java class tvi/webrtc/Camera1Capturer so managed code can construct it and call its
 * methods through JNI. Each Java method is paired with a managed virtual member, which invokes the
 * Java method by its name and signature through the shared _members table. It also has a static n_
 * callback with a lazily built delegate; the Register attribute names that delegate's getter so
 * Java can reach a managed subclass override. Object arguments are passed as raw handles, with
 * null sent as IntPtr.Zero, and GC.KeepAlive holds their wrappers until the Java call returns.
 * String arguments become Java local references that are deleted in finally blocks.
 */
using System;
using Android.Content;
using Android.Hardware;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Tvi.Webrtc
{
    // Metadata.xml XPath class reference: path="/api/package[@name='tvi.webrtc']/class[@name='Camera1Capturer']"
    [global::Android.Runtime.Register ("tvi/webrtc/Camera1Capturer", DoNotGenerateAcw=true)]
    public class Camera1Capturer : Java.Lang.Object
    {
		/// <summary>
		/// One static table shared by every instance: it binds to the Java class by its JNI name
		/// and resolves each method from the "name.signature" string passed to the invoke calls
		/// below, so those strings must match the Java declarations exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("tvi/webrtc/Camera1Capturer", typeof (Camera1Capturer));

		/// <summary>
		/// Raw JNI handle of the Java class object, read from the same shared table rather than
		/// looked up again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Hands the shared table to the Java.Lang.Object base, so base-class calls resolve against
		/// this class's Java type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports this binding's own Java class and managed type,
		/// which the base object uses as the boundary between this binding and managed subclasses
		/// of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; transfer says whether this wrapper
		/// takes ownership of the incoming reference or must leave it to the caller.
		/// </summary>
		protected Camera1Capturer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='tvi.webrtc']/class[@name='Camera1Capturer']/constructor[@name='Camera1Capturer' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='tvi.webrtc.CameraVideoCapturer.CameraEventsHandler'] and parameter[3][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/String;Ltvi/webrtc/CameraVideoCapturer$CameraEventsHandler;Z)V", "")]
		public unsafe Camera1Capturer (string cameraName, global::Tvi.Webrtc.ICameraVideoCapturer.ICameraEventsHandler eventsHandler, bool captureToTexture) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached to this wrapper, so
			// creating a second Java instance here would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			// The managed name becomes a Java string local reference that the Java constructor
			// receives and that the finally block frees whether or not construction throws.
			var native_cameraName = JNIEnv.NewString (cameraName);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_cameraName);
				// A null handler is sent as Java null; otherwise the cast to Java.Lang.Object
				// exposes its handle, and that cast throws if the implementation is not a
				// Java.Lang.Object.
				__args [1] = new JniArgumentValue (eventsHandler is null ? IntPtr.Zero : ((global::Java.Lang.Object) eventsHandler).Handle);
				__args [2] = new JniArgumentValue (captureToTexture);
				// The runtime type of this is passed rather than Camera1Capturer, so creation can
				// account for a managed subclass.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ltvi/webrtc/CameraVideoCapturer$CameraEventsHandler;Z)V", ((object) this).GetType (), __args);
				// The new reference is attached to this wrapper before FinishCreateInstance
				// completes construction; TransferLocalRef lets the wrapper take over the local
				// reference instead of leaking it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ltvi/webrtc/CameraVideoCapturer$CameraEventsHandler;Z)V", this, __args);
			} finally {
				// Frees the string reference even on failure. KeepAlive on the next line keeps
				// eventsHandler reachable, because only its raw handle was handed to Java and its
				// wrapper could otherwise be collected mid-call.
				JNIEnv.DeleteLocalRef (native_cameraName);
				GC.KeepAlive (eventsHandler);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getCameraName path; null until
		/// GetGetCameraNameHandler first runs, then reused.
		/// </summary>
		static Delegate cb_getCameraName;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on CameraName's getter; it builds the callback delegate
		/// once and returns the same instance afterwards.
		/// </summary>
		static Delegate GetGetCameraNameHandler ()
		{
			if (cb_getCameraName == null)
				cb_getCameraName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCameraName);
			return cb_getCameraName;
		}

		/// <summary>
		/// Entry point from Java: it finds the managed wrapper for the Java this without taking
		/// ownership of that reference. It then reads the virtual CameraName, so a subclass
		/// override runs, and returns the result as a new Java string.
		/// </summary>
		static IntPtr n_GetCameraName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Tvi.Webrtc.Camera1Capturer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CameraName);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tvi.webrtc']/class[@name='Camera1Capturer']/method[@name='getCameraName' and count(parameter)=0]"
		protected virtual unsafe string CameraName {
			[Register ("getCameraName", "()Ljava/lang/String;", "GetGetCameraNameHandler")]
			get {
				// Calls Java getCameraName virtually. TransferLocalRef makes GetString both copy
				// the text into a .NET string and free the returned local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCameraName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getCameraSession callback, created on first use by
		/// GetGetCameraSessionHandler.
		/// </summary>
		static Delegate cb_getCameraSession;
#pragma warning disable 0169
		static Delegate GetGetCameraSessionHandler ()
		{
			if (cb_getCameraSession == null)
				cb_getCameraSession = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCameraSession);
			return cb_getCameraSession;
		}

		/// <summary>
		/// Java-side entry that reads the managed CameraSession property and returns it as a fresh
		/// local reference; a null session becomes a zero handle.
		/// </summary>
		static IntPtr n_GetCameraSession (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Tvi.Webrtc.Camera1Capturer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CameraSession);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tvi.webrtc']/class[@name='Camera1Capturer']/method[@name='getCameraSession' and count(parameter)=0]"
		public virtual unsafe global::Tvi.Webrtc.ICameraSession? CameraSession {
			[Register ("getCameraSession", "()Ltvi/webrtc/CameraSession;", "GetGetCameraSessionHandler")]
			get {
				// GetObject turns the returned Java reference into an ICameraSession wrapper,
				// reusing one already tied to that Java object where it can. A null Java result
				// yields null, and the local reference is released either way.
				return global::Java.Lang.Object.GetObject<global::Tvi.Webrtc.ICameraSession>(_members.InstanceMethods.InvokeVirtualObjectMethod ("getCameraSession.()Ltvi/webrtc/CameraSession;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getHandler callback, built lazily like the others.
		/// </summary>
		static Delegate cb_getHandler;
#pragma warning disable 0169
		static Delegate GetGetHandlerHandler ()
		{
			if (cb_getHandler == null)
				cb_getHandler = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHandler);
			return cb_getHandler;
		}

		/// <summary>
		/// Routes a Java call to getHandler to the managed Handler property and returns its value
		/// as a local reference, zero when it is null.
		/// </summary>
		static IntPtr n_GetHandler (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Tvi.Webrtc.Camera1Capturer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Handler);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tvi.webrtc']/class[@name='Camera1Capturer']/method[@name='getHandler' and count(parameter)=0]"
		public virtual unsafe global::Android.OS.Handler? Handler {
			[Register ("getHandler", "()Landroid/os/Handler;", "GetGetHandlerHandler")]
			get {
				// Wraps the Java result as an Android.OS.Handler; a null result gives null, and
				// TransferLocalRef frees the local reference after wrapping.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Handler>(_members.InstanceMethods.InvokeVirtualObjectMethod ("getHandler.()Landroid/os/Handler;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for isScreencast; it uses the boolean marshal type because the Java
		/// method returns a primitive.
		/// </summary>
		static Delegate cb_isScreencast;
#pragma warning disable 0169
		static Delegate GetIsScreencastHandler ()
		{
			if (cb_isScreencast == null)
				cb_isScreencast = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsScreencast);
			return cb_isScreencast;
		}

		/// <summary>
		/// Java entry for isScreencast: it returns the managed property directly, since a bool
		/// needs no reference handling.
		/// </summary>
		static bool n_IsScreencast (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Tvi.Webrtc.Camera1Capturer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsScreencast;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tvi.webrtc']/class[@name='Camera1Capturer']/method[@name='isScreencast' and count(parameter)=0]"
		public virtual unsafe bool IsScreencast {
			[Register ("isScreencast", "()Z", "GetIsScreencastHandler")]
			get {
				// A primitive boolean call, so no local reference is created and nothing needs
				// freeing.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isScreencast.()Z", this, null);
			}
		}

		/// <summary>
		/// Cached delegate for changeCaptureFormat; the PPIII marshal type carries the three int
		/// arguments after the environment and this pointers.
		/// </summary>
		static Delegate cb_changeCaptureFormat_III;
#pragma warning disable 0169
		static Delegate GetChangeCaptureFormat_IIIHandler ()
		{
			if (cb_changeCaptureFormat_III == null)
				cb_changeCaptureFormat_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_V) n_ChangeCaptureFormat_III);
			return cb_changeCaptureFormat_III;
		}

		/// <summary>
		/// Java entry that passes the three ints unchanged to the virtual ChangeCaptureFormat, so a
		/// managed override sees exactly what Java sent.
		/// </summary>
		static void n_ChangeCaptureFormat_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Tvi.Webrtc.Camera1Capturer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ChangeCaptureFormat (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tvi.webrtc']/class[@name='Camera1Capturer']/method[@name='changeCaptureFormat' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("changeCaptureFormat", "(III)V", "GetChangeCaptureFormat_IIIHandler")]
		public virtual unsafe void ChangeCaptureFormat (int p0, int p1, int p2)
		{
			// The three ints are packed in order p0, p1, p2 to match "(III)V"; a different order
			// would silently swap the values on the Java side.
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("changeCaptureFormat.(III)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for createCameraSession; its long name encodes the full Java signature
		/// so it cannot clash with another overload.
		/// </summary>
		static Delegate cb_createCameraSession_Ltvi_webrtc_CameraSession_CreateSessionCallback_Ltvi_webrtc_CameraSession_Events_Landroid_content_Context_Ltvi_webrtc_SurfaceTextureHelper_Ljava_lang_String_III;
#pragma warning disable 0169
		static Delegate GetCreateCameraSession_Ltvi_webrtc_CameraSession_CreateSessionCallback_Ltvi_webrtc_CameraSession_Events_Landroid_content_Context_Ltvi_webrtc_SurfaceTextureHelper_Ljava_lang_String_IIIHandler ()
		{
			if (cb_createCameraSession_Ltvi_webrtc_CameraSession_CreateSessionCallback_Ltvi_webrtc_CameraSession_Events_Landroid_content_Context_Ltvi_webrtc_SurfaceTextureHelper_Ljava_lang_String_III == null)
				cb_createCameraSession_Ltvi_webrtc_CameraSession_CreateSessionCallback_Ltvi_webrtc_CameraSession_Events_Landroid_content_Context_Ltvi_webrtc_SurfaceTextureHelper_Ljava_lang_String_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLLIII_V) n_CreateCameraSession_Ltvi_webrtc_CameraSession_CreateSessionCallback_Ltvi_webrtc_CameraSession_Events_Landroid_content_Context_Ltvi_webrtc_SurfaceTextureHelper_Ljava_lang_String_III);
			return cb_createCameraSession_Ltvi_webrtc_CameraSession_CreateSessionCallback_Ltvi_webrtc_CameraSession_Events_Landroid_content_Context_Ltvi_webrtc_SurfaceTextureHelper_Ljava_lang_String_III;
		}

		/// <summary>
		/// Java entry for createCameraSession: each object argument is mapped back to its managed
		/// wrapper without taking ownership, because the references belong to the Java caller.
		/// </summary>
		static void n_CreateCameraSession_Ltvi_webrtc_CameraSession_CreateSessionCallback_Ltvi_webrtc_CameraSession_Events_Landroid_content_Context_Ltvi_webrtc_SurfaceTextureHelper_Ljava_lang_String_III (IntPtr jnienv, IntPtr native__this, IntPtr native_createSessionCallback, IntPtr native_events, IntPtr native_applicationContext, IntPtr native_surfaceTextureHelper, IntPtr native_cameraName, int width, int height, int framerate)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Tvi.Webrtc.Camera1Capturer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var createSessionCallback = global::Java.Lang.Object.GetObject<global::Tvi.Webrtc.ICameraSession.ICreateSessionCallback> (native_createSessionCallback, JniHandleOwnership.DoNotTransfer);
			var events = global::Java.Lang.Object.GetObject<global::Tvi.Webrtc.ICameraSession.IEvents> (native_events, JniHandleOwnership.DoNotTransfer);
			var applicationContext = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_applicationContext, JniHandleOwnership.DoNotTransfer);
			var surfaceTextureHelper = global::Java.Lang.Object.GetObject<global::Tvi.Webrtc.SurfaceTextureHelper> (native_surfaceTextureHelper, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string but not freed here, since
			// DoNotTransfer leaves the reference with its caller.
			var cameraName = JNIEnv.GetString (native_cameraName, JniHandleOwnership.DoNotTransfer);
			// The call goes through the virtual method, so a managed subclass override receives
			// the converted arguments.
			__this.CreateCameraSession (createSessionCallback, events, applicationContext, surfaceTextureHelper, cameraName, width, height, framerate);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tvi.webrtc']/class[@name='Camera1Capturer']/method[@name='createCameraSession' and count(parameter)=8 and parameter[1][@type='tvi.webrtc.CameraSession.CreateSessionCallback'] and parameter[2][@type='tvi.webrtc.CameraSession.Events'] and parameter[3][@type='android.content.Context'] and parameter[4][@type='tvi.webrtc.SurfaceTextureHelper'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int']]"
		[Register ("createCameraSession", "(Ltvi/webrtc/CameraSession$CreateSessionCallback;Ltvi/webrtc/CameraSession$Events;Landroid/content/Context;Ltvi/webrtc/SurfaceTextureHelper;Ljava/lang/String;III)V", "GetCreateCameraSession_Ltvi_webrtc_CameraSession_CreateSessionCallback_Ltvi_webrtc_CameraSession_Events_Landroid_content_Context_Ltvi_webrtc_SurfaceTextureHelper_Ljava_lang_String_IIIHandler")]
		protected virtual unsafe void CreateCameraSession (global::Tvi.Webrtc.ICameraSession.ICreateSessionCallback? createSessionCallback, global::Tvi.Webrtc.ICameraSession.IEvents? events, global::Android.Content.Context? applicationContext, global::Tvi.Webrtc.SurfaceTextureHelper? surfaceTextureHelper, string? cameraName, int width, int height, int framerate)
		{
			// Converts cameraName to a Java string reference, which is freed in the finally block
			// below whether or not the call throws.
			var native_cameraName = JNIEnv.NewString (cameraName);
			try {
				var __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (createSessionCallback is null ? IntPtr.Zero : ((global::Java.Lang.Object) createSessionCallback).Handle);
				__args [1] = new JniArgumentValue (events is null ? IntPtr.Zero : ((global::Java.Lang.Object) events).Handle);
				// The context and surface helper also count a wrapper whose Handle is already zero
				// as null, so Java receives null rather than a dead reference.
				__args [2] = new JniArgumentValue ((applicationContext is null || ((global::Java.Lang.Object) applicationContext).Handle == IntPtr.Zero) ? IntPtr.Zero : ((global::Java.Lang.Object) applicationContext).Handle);
				__args [3] = new JniArgumentValue ((surfaceTextureHelper is null || ((global::Java.Lang.Object) surfaceTextureHelper).Handle == IntPtr.Zero) ? IntPtr.Zero : ((global::Java.Lang.Object) surfaceTextureHelper).Handle);
				__args [4] = new JniArgumentValue (native_cameraName);
				__args [5] = new JniArgumentValue (width);
				__args [6] = new JniArgumentValue (height);
				__args [7] = new JniArgumentValue (framerate);
				// The eight arguments must stay in the order of this signature: callback, events,
				// context, helper, name, then the three ints.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("createCameraSession.(Ltvi/webrtc/CameraSession$CreateSessionCallback;Ltvi/webrtc/CameraSession$Events;Landroid/content/Context;Ltvi/webrtc/SurfaceTextureHelper;Ljava/lang/String;III)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_cameraName);
				// Each object argument is kept reachable until Java returns, because only raw
				// handles were placed in the argument array.
				GC.KeepAlive (createSessionCallback);
				GC.KeepAlive (events);
				GC.KeepAlive (applicationContext);
				GC.KeepAlive (surfaceTextureHelper);
			}
		}

		/// <summary>
		/// Cached delegate for the Java dispose callback.
		/// </summary>
		static Delegate cb_dispose;
#pragma warning disable 0169
		static Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Dispose);
			return cb_dispose;
		}

		/// <summary>
		/// Java entry for dispose; it calls the Dispose declared in this class, which forwards back
		/// to Java unless a subclass overrides it.
		/// </summary>
		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Tvi.Webrtc.Camera1Capturer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Dispose ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tvi.webrtc']/class[@name='Camera1Capturer']/method[@name='dispose' and count(parameter)=0]"
		[Register ("dispose", "()V", "GetDisposeHandler")]
		public virtual unsafe void Dispose ()
		{
			// Invokes the Java dispose method on the wrapped object through a virtual JNI call;
			// the method body does nothing else.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("dispose.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for initialize; the PPLLL marshal type carries three object references.
		/// </summary>
		static Delegate cb_initialize_Ltvi_webrtc_SurfaceTextureHelper_Landroid_content_Context_Ltvi_webrtc_CapturerObserver_;
#pragma warning disable 0169
		static Delegate GetInitialize_Ltvi_webrtc_SurfaceTextureHelper_Landroid_content_Context_Ltvi_webrtc_CapturerObserver_Handler ()
		{
			if (cb_initialize_Ltvi_webrtc_SurfaceTextureHelper_Landroid_content_Context_Ltvi_webrtc_CapturerObserver_ == null)
				cb_initialize_Ltvi_webrtc_SurfaceTextureHelper_Landroid_content_Context_Ltvi_webrtc_CapturerObserver_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Initialize_Ltvi_webrtc_SurfaceTextureHelper_Landroid_content_Context_Ltvi_webrtc_CapturerObserver_);
			return cb_initialize_Ltvi_webrtc_SurfaceTextureHelper_Landroid_content_Context_Ltvi_webrtc_CapturerObserver_;
		}

		/// <summary>
		/// Java entry for initialize: it wraps the three references without taking ownership and
		/// passes them, in order, to the virtual Initialize.
		/// </summary>
		static void n_Initialize_Ltvi_webrtc_SurfaceTextureHelper_Landroid_content_Context_Ltvi_webrtc_CapturerObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Tvi.Webrtc.Camera1Capturer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Tvi.Webrtc.SurfaceTextureHelper> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<global::Tvi.Webrtc.ICapturerObserver> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.Initialize (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tvi.webrtc']/class[@name='Camera1Capturer']/method[@name='initialize' and count(parameter)=3 and parameter[1][@type='tvi.webrtc.SurfaceTextureHelper'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='tvi.webrtc.CapturerObserver']]"
		[Register ("initialize", "(Ltvi/webrtc/SurfaceTextureHelper;Landroid/content/Context;Ltvi/webrtc/CapturerObserver;)V", "GetInitialize_Ltvi_webrtc_SurfaceTextureHelper_Landroid_content_Context_Ltvi_webrtc_CapturerObserver_Handler")]
		public virtual unsafe void Initialize (global::Tvi.Webrtc.SurfaceTextureHelper? p0, global::Android.Content.Context? p1, global::Tvi.Webrtc.ICapturerObserver? p2)
		{
			// Each of the three arguments becomes its handle, or Java null when it is null, in the
			// order the initialize signature expects.
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue (p2 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("initialize.(Ltvi/webrtc/SurfaceTextureHelper;Landroid/content/Context;Ltvi/webrtc/CapturerObserver;)V", this, __args);
			// Keeps the three wrappers reachable until after the Java call has returned.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

		/// <summary>
		/// Cached delegate for the printStackTrace callback.
		/// </summary>
		static Delegate cb_printStackTrace;
#pragma warning disable 0169
		static Delegate GetPrintStackTraceHandler ()
		{
			if (cb_printStackTrace == null)
				cb_printStackTrace = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PrintStackTrace);
			return cb_printStackTrace;
		}

		/// <summary>
		/// Java entry that forwards printStackTrace to the virtual managed method.
		/// </summary>
		static void n_PrintStackTrace (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Tvi.Webrtc.Camera1Capturer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PrintStackTrace ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tvi.webrtc']/class[@name='Camera1Capturer']/method[@name='printStackTrace' and count(parameter)=0]"
		[Register ("printStackTrace", "()V", "GetPrintStackTraceHandler")]
		public virtual unsafe void PrintStackTrace ()
		{
			// A virtual JNI call with no arguments and no result, so nothing needs to be marshaled
			// or freed.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("printStackTrace.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for startCapture, which uses the same three-int marshal type as
		/// changeCaptureFormat.
		/// </summary>
		static Delegate cb_startCapture_III;
#pragma warning disable 0169
		static Delegate GetStartCapture_IIIHandler ()
		{
			if (cb_startCapture_III == null)
				cb_startCapture_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_V) n_StartCapture_III);
			return cb_startCapture_III;
		}

		/// <summary>
		/// Java entry that passes the three ints unchanged to the virtual StartCapture.
		/// </summary>
		static void n_StartCapture_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Tvi.Webrtc.Camera1Capturer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StartCapture (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tvi.webrtc']/class[@name='Camera1Capturer']/method[@name='startCapture' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("startCapture", "(III)V", "GetStartCapture_IIIHandler")]
		public virtual unsafe void StartCapture (int p0, int p1, int p2)
		{
			// Packs p0, p1, p2 in order for the "(III)V" signature of startCapture.
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("startCapture.(III)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for the stopCapture callback.
		/// </summary>
		static Delegate cb_stopCapture;
#pragma warning disable 0169
		static Delegate GetStopCaptureHandler ()
		{
			if (cb_stopCapture == null)
				cb_stopCapture = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopCapture);
			return cb_stopCapture;
		}

		/// <summary>
		/// Java entry that forwards stopCapture to the virtual managed method.
		/// </summary>
		static void n_StopCapture (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Tvi.Webrtc.Camera1Capturer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StopCapture ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tvi.webrtc']/class[@name='Camera1Capturer']/method[@name='stopCapture' and count(parameter)=0]"
		[Register ("stopCapture", "()V", "GetStopCaptureHandler")]
		public virtual unsafe void StopCapture ()
		{
			// A virtual call with no arguments; there is nothing to marshal or release.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("stopCapture.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the one-argument switchCamera overload. The two-argument overload
		/// has its own delegate because each Register attribute names a different getter.
		/// </summary>
		static Delegate cb_switchCamera_Ltvi_webrtc_CameraVideoCapturer_CameraSwitchHandler_;
#pragma warning disable 0169
		static Delegate GetSwitchCamera_Ltvi_webrtc_CameraVideoCapturer_CameraSwitchHandler_Handler ()
		{
			if (cb_switchCamera_Ltvi_webrtc_CameraVideoCapturer_CameraSwitchHandler_ == null)
				cb_switchCamera_Ltvi_webrtc_CameraVideoCapturer_CameraSwitchHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SwitchCamera_Ltvi_webrtc_CameraVideoCapturer_CameraSwitchHandler_);
			return cb_switchCamera_Ltvi_webrtc_CameraVideoCapturer_CameraSwitchHandler_;
		}

		/// <summary>
		/// Java entry for the one-argument switchCamera: it wraps the handler reference without
		/// ownership and passes it to the managed overload.
		/// </summary>
		static void n_SwitchCamera_Ltvi_webrtc_CameraVideoCapturer_CameraSwitchHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Tvi.Webrtc.Camera1Capturer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Tvi.Webrtc.ICameraVideoCapturer.ICameraSwitchHandler> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SwitchCamera (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tvi.webrtc']/class[@name='Camera1Capturer']/method[@name='switchCamera' and count(parameter)=1 and parameter[1][@type='tvi.webrtc.CameraVideoCapturer.CameraSwitchHandler']]"
		[Register ("switchCamera", "(Ltvi/webrtc/CameraVideoCapturer$CameraSwitchHandler;)V", "GetSwitchCamera_Ltvi_webrtc_CameraVideoCapturer_CameraSwitchHandler_Handler")]
		public virtual unsafe void SwitchCamera (global::Tvi.Webrtc.ICameraVideoCapturer.ICameraSwitchHandler? p0)
		{
			var __args = stackalloc JniArgumentValue [1];
			// A null switch handler is sent as Java null; otherwise it must be a Java.Lang.Object,
			// or the cast throws.
			__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("switchCamera.(Ltvi/webrtc/CameraVideoCapturer$CameraSwitchHandler;)V", this, __args);
			// Holds the handler wrapper until Java returns, since only its raw handle was passed.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Cached delegate for the switchCamera overload that also takes a string.
		/// </summary>
		static Delegate cb_switchCamera_Ltvi_webrtc_CameraVideoCapturer_CameraSwitchHandler_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSwitchCamera_Ltvi_webrtc_CameraVideoCapturer_CameraSwitchHandler_Ljava_lang_String_Handler ()
		{
			if (cb_switchCamera_Ltvi_webrtc_CameraVideoCapturer_CameraSwitchHandler_Ljava_lang_String_ == null)
				cb_switchCamera_Ltvi_webrtc_CameraVideoCapturer_CameraSwitchHandler_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SwitchCamera_Ltvi_webrtc_CameraVideoCapturer_CameraSwitchHandler_Ljava_lang_String_);
			return cb_switchCamera_Ltvi_webrtc_CameraVideoCapturer_CameraSwitchHandler_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for the two-argument switchCamera: it copies the string without freeing the
		/// caller's reference and calls the matching managed overload.
		/// </summary>
		static void n_SwitchCamera_Ltvi_webrtc_CameraVideoCapturer_CameraSwitchHandler_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Tvi.Webrtc.Camera1Capturer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Tvi.Webrtc.ICameraVideoCapturer.ICameraSwitchHandler> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SwitchCamera (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tvi.webrtc']/class[@name='Camera1Capturer']/method[@name='switchCamera' and count(parameter)=2 and parameter[1][@type='tvi.webrtc.CameraVideoCapturer.CameraSwitchHandler'] and parameter[2][@type='java.lang.String']]"
		[Register ("switchCamera", "(Ltvi/webrtc/CameraVideoCapturer$CameraSwitchHandler;Ljava/lang/String;)V", "GetSwitchCamera_Ltvi_webrtc_CameraVideoCapturer_CameraSwitchHandler_Ljava_lang_String_Handler")]
		public virtual unsafe void SwitchCamera (global::Tvi.Webrtc.ICameraVideoCapturer.ICameraSwitchHandler? p0, string? p1)
		{
			// Converts p1 to a Java string reference, which the finally block frees; the handler
			// is kept alive there until the call has returned.
			var native_p1 = JNIEnv.NewString (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("switchCamera.(Ltvi/webrtc/CameraVideoCapturer$CameraSwitchHandler;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}
	}
}
