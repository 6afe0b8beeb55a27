/*
 * Exposes a Java websocket transport class to managed code through JNI. Each member looks up a
 * Java method ID on first use, caches it, then calls into the Java object that Handle refers to.
 * When the runtime type is exactly WebSocket, the call is virtual so Java dispatches normally; for
 * a managed subclass, a non-virtual call runs this class's Java implementation. The static
 * Get...Handler and n_... pairs work the other way: Java calls them, and they recover the managed
 * instance from the native pointer and invoke its override.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace EngineIO.Client.Transports {

	[global::Android.Runtime.Register ("io/socket/engineio/client/transports/WebSocket", DoNotGenerateAcw=true)]
	public class WebSocket : global::EngineIO.Client.Transport {

		[global::Android.Runtime.Register ("NAME")]
		public const string TransportName = (string) "websocket";

		/// <summary>
		/// Cached class reference shared by every instance; it stays zero until class_ref is first
		/// read.
		/// </summary>
		internal new static IntPtr java_class_handle;

		internal new static IntPtr class_ref {
			get {
				// FindClass gets the field by ref, so the lookup runs once and later reads return
				// the cached handle.
				return JNIEnv.FindClass ("io/socket/engineio/client/transports/WebSocket", ref java_class_handle);
			}
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WebSocket); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes ownership of
		/// that reference.
		/// </summary>
		protected WebSocket (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lio_socket_engineio_client_Transport_Options_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.socket.engineio.client.transports']/class[@name='WebSocket']/constructor[@name='WebSocket' and count(parameter)=1 and parameter[1][@type='io.socket.engineio.client.Transport.Options']]"
		[Register (".ctor", "(Lio/socket/engineio/client/Transport$Options;)V", "")]
		public unsafe WebSocket (global::EngineIO.Client.Transport.Options opts) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached, so a second Java instance
			// must not be created.
			if (Handle != IntPtr.Zero)
				return;

			global::Android.Runtime.JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (opts);
			// For a managed subclass, the Java instance is created from the subclass's own type,
			// with the constructor signature passed as a string instead of the cached method ID.
			if (GetType () != typeof (WebSocket)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lio/socket/engineio/client/Transport$Options;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lio/socket/engineio/client/Transport$Options;)V", __args);
				return;
			}

			// The constructor method ID is resolved once and reused by later constructions.
			if (id_ctor_Lio_socket_engineio_client_Transport_Options_ == IntPtr.Zero)
				id_ctor_Lio_socket_engineio_client_Transport_Options_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lio/socket/engineio/client/Transport$Options;)V");
			// StartCreateInstance allocates the Java object and SetHandle takes ownership of the
			// returned local reference; FinishCreateInstance then runs the Java constructor with
			// opts.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lio_socket_engineio_client_Transport_Options_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lio_socket_engineio_client_Transport_Options_, __args);
			// Only opts' handle went into __args, so opts is kept reachable until the Java
			// constructor has returned.
			GC.KeepAlive (opts);
		}

		static Delegate cb_doClose;
		static IntPtr id_doClose;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built once and cached; the Register attribute on DoClose names this
		/// method, and Java's doClose reaches n_DoClose through it.
		/// </summary>
		static Delegate GetDoCloseHandler ()
		{
			if (cb_doClose == null)
				cb_doClose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoClose);
			return cb_doClose;
		}

		static void n_DoClose (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the pointer belongs to the JNI call, so the wrapper must not release
			// it.
			global::EngineIO.Client.Transports.WebSocket __this = global::Java.Lang.Object.GetObject<global::EngineIO.Client.Transports.WebSocket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoClose ();
		}
#pragma warning restore 0169

		[Register ("doClose", "()V", "GetDoCloseHandler")]
		protected override void DoClose ()
		{
			if (id_doClose == IntPtr.Zero)
				id_doClose = JNIEnv.GetMethodID (class_ref, "doClose", "()V");
			// For a plain WebSocket the virtual call lets Java pick the method; for a subclass,
			// the non-virtual call on ThresholdClass runs this class's Java doClose rather than
			// dispatching back to the managed override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_doClose);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doClose", "()V"));
		}

		static Delegate cb_doOpen;
		static IntPtr id_doOpen;
#pragma warning disable 0169
		static Delegate GetDoOpenHandler ()
		{
			if (cb_doOpen == null)
				cb_doOpen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoOpen);
			return cb_doOpen;
		}

		static void n_DoOpen (IntPtr jnienv, IntPtr native__this)
		{
			global::EngineIO.Client.Transports.WebSocket __this = global::Java.Lang.Object.GetObject<global::EngineIO.Client.Transports.WebSocket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoOpen ();
		}
#pragma warning restore 0169

		[Register ("doOpen", "()V", "GetDoOpenHandler")]
		protected override void DoOpen ()
		{
			if (id_doOpen == IntPtr.Zero)
				id_doOpen = JNIEnv.GetMethodID (class_ref, "doOpen", "()V");
			// Same dispatch choice as DoClose: virtual for WebSocket itself, non-virtual on
			// ThresholdClass for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_doOpen);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doOpen", "()V"));
		}

		static Delegate cb_uri;
		static IntPtr id_uri;
#pragma warning disable 0169
		static Delegate GetUriHandler ()
		{
			if (cb_uri == null)
				cb_uri = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Uri);
			return cb_uri;
		}

		static IntPtr n_Uri (IntPtr jnienv, IntPtr native__this)
		{
			global::EngineIO.Client.Transports.WebSocket __this = global::Java.Lang.Object.GetObject<global::EngineIO.Client.Transports.WebSocket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new Java string reference returned to the Java caller.
			return JNIEnv.NewString (__this.Uri ());
		}
#pragma warning restore 0169

		[Register ("uri", "()Ljava/lang/String;", "GetUriHandler")]
		protected virtual unsafe string Uri ()
		{
			if (id_uri == IntPtr.Zero)
				id_uri = JNIEnv.GetMethodID (class_ref, "uri", "()Ljava/lang/String;");
			// TransferLocalRef lets GetString release the local reference to the Java string after
			// converting it.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_uri), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uri", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_write_arrayLio_socket_engineio_parser_Packet_;
		static IntPtr id_write_arrayLio_socket_engineio_parser_Packet_;
#pragma warning disable 0169
		static Delegate GetWrite_arrayLio_socket_engineio_parser_Packet_Handler ()
		{
			if (cb_write_arrayLio_socket_engineio_parser_Packet_ == null)
				cb_write_arrayLio_socket_engineio_parser_Packet_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Write_arrayLio_socket_engineio_parser_Packet_);
			return cb_write_arrayLio_socket_engineio_parser_Packet_;
		}

		static void n_Write_arrayLio_socket_engineio_parser_Packet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packets)
		{
			global::EngineIO.Client.Transports.WebSocket __this = global::Java.Lang.Object.GetObject<global::EngineIO.Client.Transports.WebSocket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array is copied into a managed Packet array; after Write, CopyArray writes
			// element changes back into the Java array when packets is non-null.
			global::EngineIO.Parsers.Packet[] packets = (global::EngineIO.Parsers.Packet[]) JNIEnv.GetArray (native_packets, JniHandleOwnership.DoNotTransfer, typeof (global::EngineIO.Parsers.Packet));
			__this.Write (packets);
			if (packets != null)
				JNIEnv.CopyArray (packets, native_packets);
		}
#pragma warning restore 0169

		[Register ("write", "([Lio/socket/engineio/parser/Packet;)V", "GetWrite_arrayLio_socket_engineio_parser_Packet_Handler")]
		protected override unsafe void Write (global::EngineIO.Parsers.Packet[] packets)
		{
			if (id_write_arrayLio_socket_engineio_parser_Packet_ == IntPtr.Zero)
				id_write_arrayLio_socket_engineio_parser_Packet_ = JNIEnv.GetMethodID (class_ref, "write", "([Lio/socket/engineio/parser/Packet;)V");
			// NewArray makes a Java array from packets for the call; its local reference is
			// released in the finally block.
			IntPtr native_packets = JNIEnv.NewArray (packets);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_packets);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_write_arrayLio_socket_engineio_parser_Packet_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "write", "([Lio/socket/engineio/parser/Packet;)V"), __args);
			} finally {
				// Cleanup runs only for a non-null packets array: Java-side changes are copied
				// back, the local reference is deleted, and packets is kept alive until then. For
				// a null array none of this happens.
				if (packets != null) {
					JNIEnv.CopyArray (native_packets, packets);
					JNIEnv.DeleteLocalRef (native_packets);
					GC.KeepAlive (packets);
				}
			}
		}
	}
}
