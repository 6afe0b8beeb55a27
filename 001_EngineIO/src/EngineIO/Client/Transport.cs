/*
 * Exposes a Java Engine.IO transport class to .NET through JNI. Each property reads or writes a
 * field of the Java object behind Handle. Each method either calls the matching Java method or,
 * through the n_ callbacks, lets Java call into a managed override. Field IDs, method IDs and the
 * Java class handle are looked up on first use and kept in static IntPtr fields, so the first
 * access of each member pays for the lookup. Managed subclasses must implement DoOpen, DoClose and
 * Write, which Java reaches only through the registered handler getters. The nested Options
 * carries the settings given to the constructor, and TransportReadyState wraps the Java enum
 * stored in ReadyState.
 */
using System;
using System.Collections;
using Android.Runtime;

namespace EngineIO.Client
{
	/// <summary>
	/// Binds this abstract type to the existing Java class named in the attribute. DoNotGenerateAcw
	/// tells the Android build not to emit a Java class for this type, because the Java class
	/// already exists. Subclasses must supply DoOpen, DoClose and Write.
	/// </summary>
	[global::Android.Runtime.Register ("io/socket/engineio/client/Transport", DoNotGenerateAcw=true)]
	public abstract class Transport : Emitter
	{
		/// <summary>
		/// Each event constant mirrors the Java constant named in its Register attribute. Listeners
		/// added through the Emitter base must use these exact strings or they will not match the
		/// names the events are emitted under.
		/// </summary>
		[Register ("EVENT_CLOSE")]
		public const string EventClose = "close";

		[Register ("EVENT_DRAIN")]
		public const string EventDrain = "drain";

		[Register ("EVENT_ERROR")]
		public const string EventError = "error";

		/// <summary>
		/// Besides naming the open event, EventOpen is also used in Open below as the Java method
		/// name to look up. It works only because its value equals the Java method name "open".
		/// </summary>
		[Register ("EVENT_OPEN")]
		public const string EventOpen = "open";

		[Register ("EVENT_PACKET")]
		public const string EventPacket = "packet";

		[Register ("EVENT_REQUEST_HEADERS")]
		public const string EventRequestHeaders = "requestHeaders";

		[Register ("EVENT_RESPONSE_HEADERS")]
		public const string EventResponseHeaders = "responseHeaders";


		/// <summary>
		/// Cached JNI field ID for callFactory. It stays zero until the first get or set, after
		/// which both accessors reuse it. Field IDs stay valid while the class is loaded, so no
		/// refresh is needed.
		/// </summary>
		static IntPtr callFactory_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.socket.engineio.client']/class[@name='Transport']/field[@name='callFactory']"
		[Register ("callFactory")]
		protected global::Square.OkHttp3.ICallFactory CallFactory {
			// GetObjectField returns a new local reference. TransferLocalRef hands that reference
			// to the wrapper, so reading the property does not leave one unreleased local
			// reference per call.
			get {
				if (callFactory_jfieldId == IntPtr.Zero)
					callFactory_jfieldId = JNIEnv.GetFieldID (class_ref, "callFactory", "Lokhttp3/Call$Factory;");
				return global::Java.Lang.Object.GetObject<global::Square.OkHttp3.ICallFactory> (JNIEnv.GetObjectField (Handle, callFactory_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Converts the managed object to a local JNI reference and stores it in the Java
			// field. The field keeps its own reference, so the local one is deleted in the finally
			// block whether or not SetField throws.
			set {
				if (callFactory_jfieldId == IntPtr.Zero)
					callFactory_jfieldId = JNIEnv.GetFieldID (class_ref, "callFactory", "Lokhttp3/Call$Factory;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, callFactory_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for hostname, whose descriptor Ljava/lang/String; makes the accessors
		/// convert between Java and .NET strings.
		/// </summary>
		static IntPtr hostname_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.socket.engineio.client']/class[@name='Transport']/field[@name='hostname']"
		[Register ("hostname")]
		protected string Hostname {
			get {
				if (hostname_jfieldId == IntPtr.Zero)
					hostname_jfieldId = JNIEnv.GetFieldID (class_ref, "hostname", "Ljava/lang/String;");
				// GetString copies the Java string into a .NET string and releases the local
				// reference it was given.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, hostname_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (hostname_jfieldId == IntPtr.Zero)
					hostname_jfieldId = JNIEnv.GetFieldID (class_ref, "hostname", "Ljava/lang/String;");
				// NewString makes a Java copy of the .NET string. Storing it into the field keeps
				// the Java copy alive, so the local handle can be dropped right after.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, hostname_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for name. Unlike most fields here, Name is public, so code outside the
		/// subclass hierarchy can read and change it.
		/// </summary>
		static IntPtr name_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.socket.engineio.client']/class[@name='Transport']/field[@name='name']"
		[Register ("name")]
		public string Name {
			get {
				if (name_jfieldId == IntPtr.Zero)
					name_jfieldId = JNIEnv.GetFieldID (class_ref, "name", "Ljava/lang/String;");
				// Reads the Java field on every access. Nothing is cached on the managed side, so
				// a change made by Java code is seen on the next read.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, name_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (name_jfieldId == IntPtr.Zero)
					name_jfieldId = JNIEnv.GetFieldID (class_ref, "name", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, name_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for path. It follows the same lazy lookup and string conversion as
		/// hostname.
		/// </summary>
		static IntPtr path_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.socket.engineio.client']/class[@name='Transport']/field[@name='path']"
		[Register ("path")]
		protected string Path {
			get {
				if (path_jfieldId == IntPtr.Zero)
					path_jfieldId = JNIEnv.GetFieldID (class_ref, "path", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, path_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (path_jfieldId == IntPtr.Zero)
					path_jfieldId = JNIEnv.GetFieldID (class_ref, "path", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, path_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for port. The descriptor "I" is a Java int, which travels by value, so
		/// neither accessor creates or deletes a JNI reference.
		/// </summary>
		static IntPtr port_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.socket.engineio.client']/class[@name='Transport']/field[@name='port']"
		[Register ("port")]
		protected int Port {
			get {
				if (port_jfieldId == IntPtr.Zero)
					port_jfieldId = JNIEnv.GetFieldID (class_ref, "port", "I");
				// Returns the raw int stored in the Java object. No range check is made here.
				return JNIEnv.GetIntField (Handle, port_jfieldId);
			}
			set {
				if (port_jfieldId == IntPtr.Zero)
					port_jfieldId = JNIEnv.GetFieldID (class_ref, "port", "I");
				JNIEnv.SetField (Handle, port_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached field ID for query, typed as a java.util.Map.
		/// </summary>
		static IntPtr query_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.socket.engineio.client']/class[@name='Transport']/field[@name='query']"
		[Register ("query")]
		public IDictionary Query {
			get {
				if (query_jfieldId == IntPtr.Zero)
					query_jfieldId = JNIEnv.GetFieldID (class_ref, "query", "Ljava/util/Map;");
				// JavaDictionary.FromJniHandle wraps the returned map handle as an IDictionary and
				// takes ownership of the local reference.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (JNIEnv.GetObjectField (Handle, query_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (query_jfieldId == IntPtr.Zero)
					query_jfieldId = JNIEnv.GetFieldID (class_ref, "query", "Ljava/util/Map;");
				// JavaDictionary.ToLocalJniHandle turns the managed dictionary into a local handle
				// to a Java map. That handle is what gets stored, and it is deleted after the
				// store.
				IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, query_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for readyState. The descriptor is the nested Java enum, so the field
		/// holds one of the TransportReadyState constants or null.
		/// </summary>
		static IntPtr readyState_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.socket.engineio.client']/class[@name='Transport']/field[@name='readyState']"
		[Register ("readyState")]
		protected Transport.TransportReadyState ReadyState {
			get {
				if (readyState_jfieldId == IntPtr.Zero)
					readyState_jfieldId = JNIEnv.GetFieldID (class_ref, "readyState", "Lio/socket/engineio/client/Transport$ReadyState;");
				// Wraps the enum object read from the field. Compare it against the static
				// TransportReadyState properties to tell the state.
				return global::Java.Lang.Object.GetObject<Transport.TransportReadyState> (JNIEnv.GetObjectField (Handle, readyState_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (readyState_jfieldId == IntPtr.Zero)
					readyState_jfieldId = JNIEnv.GetFieldID (class_ref, "readyState", "Lio/socket/engineio/client/Transport$ReadyState;");
				// ToLocalJniHandle takes the Java object behind the enum wrapper, so only the
				// constants exposed by TransportReadyState can be stored here.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, readyState_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for secure. The descriptor "Z" is a Java boolean, read and written by
		/// value.
		/// </summary>
		static IntPtr secure_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.socket.engineio.client']/class[@name='Transport']/field[@name='secure']"
		[Register ("secure")]
		protected bool Secure {
			get {
				if (secure_jfieldId == IntPtr.Zero)
					secure_jfieldId = JNIEnv.GetFieldID (class_ref, "secure", "Z");
				return JNIEnv.GetBooleanField (Handle, secure_jfieldId);
			}
			set {
				if (secure_jfieldId == IntPtr.Zero)
					secure_jfieldId = JNIEnv.GetFieldID (class_ref, "secure", "Z");
				JNIEnv.SetField (Handle, secure_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached field ID for socket. It points at the owning Java Socket object, wrapped as the
		/// managed Socket type.
		/// </summary>
		static IntPtr socket_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.socket.engineio.client']/class[@name='Transport']/field[@name='socket']"
		[Register ("socket")]
		protected Socket Socket {
			get {
				if (socket_jfieldId == IntPtr.Zero)
					socket_jfieldId = JNIEnv.GetFieldID (class_ref, "socket", "Lio/socket/engineio/client/Socket;");
				// Wraps the Java Socket held by the field, taking ownership of the local reference
				// the read produced.
				return global::Java.Lang.Object.GetObject<Socket> (JNIEnv.GetObjectField (Handle, socket_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (socket_jfieldId == IntPtr.Zero)
					socket_jfieldId = JNIEnv.GetFieldID (class_ref, "socket", "Lio/socket/engineio/client/Socket;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, socket_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for timestampParam, a string field handled like hostname.
		/// </summary>
		static IntPtr timestampParam_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.socket.engineio.client']/class[@name='Transport']/field[@name='timestampParam']"
		[Register ("timestampParam")]
		protected string TimestampParam {
			get {
				if (timestampParam_jfieldId == IntPtr.Zero)
					timestampParam_jfieldId = JNIEnv.GetFieldID (class_ref, "timestampParam", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, timestampParam_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (timestampParam_jfieldId == IntPtr.Zero)
					timestampParam_jfieldId = JNIEnv.GetFieldID (class_ref, "timestampParam", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, timestampParam_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for timestampRequests, a boolean field read and written by value.
		/// </summary>
		static IntPtr timestampRequests_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.socket.engineio.client']/class[@name='Transport']/field[@name='timestampRequests']"
		[Register ("timestampRequests")]
		protected bool TimestampRequests {
			get {
				if (timestampRequests_jfieldId == IntPtr.Zero)
					timestampRequests_jfieldId = JNIEnv.GetFieldID (class_ref, "timestampRequests", "Z");
				return JNIEnv.GetBooleanField (Handle, timestampRequests_jfieldId);
			}
			set {
				if (timestampRequests_jfieldId == IntPtr.Zero)
					timestampRequests_jfieldId = JNIEnv.GetFieldID (class_ref, "timestampRequests", "Z");
				JNIEnv.SetField (Handle, timestampRequests_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached field ID for webSocketFactory. It holds an OkHttp WebSocket.Factory, just as
		/// callFactory holds an OkHttp Call.Factory.
		/// </summary>
		static IntPtr webSocketFactory_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.socket.engineio.client']/class[@name='Transport']/field[@name='webSocketFactory']"
		[Register ("webSocketFactory")]
		protected global::Square.OkHttp3.IWebSocketFactory WebSocketFactory {
			get {
				if (webSocketFactory_jfieldId == IntPtr.Zero)
					webSocketFactory_jfieldId = JNIEnv.GetFieldID (class_ref, "webSocketFactory", "Lokhttp3/WebSocket$Factory;");
				return global::Java.Lang.Object.GetObject<global::Square.OkHttp3.IWebSocketFactory> (JNIEnv.GetObjectField (Handle, webSocketFactory_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (webSocketFactory_jfieldId == IntPtr.Zero)
					webSocketFactory_jfieldId = JNIEnv.GetFieldID (class_ref, "webSocketFactory", "Lokhttp3/WebSocket$Factory;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, webSocketFactory_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for writable. Writable is public, so callers outside the hierarchy can
		/// test it before calling Send.
		/// </summary>
		static IntPtr writable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.socket.engineio.client']/class[@name='Transport']/field[@name='writable']"
		[Register ("writable")]
		public bool Writable {
			get {
				if (writable_jfieldId == IntPtr.Zero)
					writable_jfieldId = JNIEnv.GetFieldID (class_ref, "writable", "Z");
				return JNIEnv.GetBooleanField (Handle, writable_jfieldId);
			}
			set {
				if (writable_jfieldId == IntPtr.Zero)
					writable_jfieldId = JNIEnv.GetFieldID (class_ref, "writable", "Z");
				JNIEnv.SetField (Handle, writable_jfieldId, value);
			}
		}

		/// <summary>
		/// Holds the Java class reference once FindClass has resolved it. FindClass fills it
		/// through the ref parameter, so later lookups return the cached value.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field, method and constructor lookup in Transport goes through this property. It
		/// resolves the Java class only on the first access.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/socket/engineio/client/Transport", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the base class the Java class that non-virtual calls are made against when a
		/// subclass invokes an inherited method.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The methods below compare GetType() with this value. When they differ, the object is a
		/// managed subclass, so calls are made non-virtually against this Java class. That way an
		/// override that calls base reaches the Java implementation instead of being dispatched
		/// back into itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Transport); }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists. The transfer argument says whether
		/// the wrapper takes ownership of javaReference or only borrows it.
		/// </summary>
		protected Transport (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID of the Java constructor taking a Transport$Options, looked up only on the path
		/// where the exact type is Transport.
		/// </summary>
		static IntPtr id_ctor_Lio_socket_engineio_client_Transport_Options_;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.socket.engineio.client']/class[@name='Transport']/constructor[@name='Transport' and count(parameter)=1 and parameter[1][@type='io.socket.engineio.client.Transport.Options']]"
		[Register (".ctor", "(Lio/socket/engineio/client/Transport$Options;)V", "")]
		public unsafe Transport (global::EngineIO.Client.Transport.Options opts) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When Handle is already non-zero, the Java object already exists for this wrapper,
			// and constructing another one would give the wrapper a second peer. The constructor
			// therefore returns at once.
			if (Handle != IntPtr.Zero)
				return;

			// The single constructor argument is packed into a stack-allocated JValue array. It is
			// valid only during this constructor, which is all the JNI calls below need.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (opts);
			// For a managed subclass, the Java instance is created from the subclass's own type,
			// so Java calls to overridden methods reach the managed code. Creation is split in
			// two: StartCreateInstance allocates the object and sets Handle, and
			// FinishCreateInstance then runs the Java constructor with opts.
			if (GetType () != typeof (Transport)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lio/socket/engineio/client/Transport$Options;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lio/socket/engineio/client/Transport$Options;)V", __args);
				return;
			}

			// This path runs only when the exact type is Transport. It uses the cached <init>
			// method ID of the class itself.
			if (id_ctor_Lio_socket_engineio_client_Transport_Options_ == IntPtr.Zero)
				id_ctor_Lio_socket_engineio_client_Transport_Options_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lio/socket/engineio/client/Transport$Options;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lio_socket_engineio_client_Transport_Options_, __args),
					JniHandleOwnership.TransferLocalRef);
			// FinishCreateInstance runs after SetHandle, so the constructor call targets the
			// object just stored in Handle.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lio_socket_engineio_client_Transport_Options_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.socket.engineio.client']/class[@name='Transport']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()Lio/socket/engineio/client/Transport;", "GetCloseHandler")]
		public virtual unsafe global::EngineIO.Client.Transport Close ()
		{
			// Looks up the Java close method once. The Transport it returns is wrapped, so calls
			// can be chained. Whether that is the same object is decided by the Java code.
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()Lio/socket/engineio/client/Transport;");
			// The same dispatch choice is used in every method below. The exact type makes a
			// virtual call, while a subclass calls the Java implementation directly so its own
			// override is not re-entered.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::EngineIO.Client.Transport> (JNIEnv.CallObjectMethod (Handle, id_close), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::EngineIO.Client.Transport> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()Lio/socket/engineio/client/Transport;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The close callback delegate is kept in a static field. It is therefore built once and
		/// stays reachable for as long as Java may call through it.
		/// </summary>
		static Delegate cb_close;
		/// <summary>
		/// Cached method ID for Java close, shared by Close and filled on its first call.
		/// </summary>
		static IntPtr id_close;

		/// <summary>
		/// Named as the third argument of Close's Register attribute. The runtime calls it when
		/// registering native methods, so Java calls to close can reach a managed override.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Entry point when Java calls close on a managed subclass. native__this is only borrowed
		/// from the JNI caller, so DoNotTransfer is used. The returned Transport goes back to Java
		/// as a local reference that JNI frees when the native call returns.
		/// </summary>
		static IntPtr n_Close (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Transport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Close ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.socket.engineio.client']/class[@name='Transport']/method[@name='doClose' and count(parameter)=0]"
		[Register ("doClose", "()V", "GetDoCloseHandler")]
		protected abstract void DoClose ();

		/// <summary>
		/// Cached callback for doClose. No method ID is kept because DoClose is abstract and never
		/// calls into Java from managed code.
		/// </summary>
		static Delegate cb_doClose;

		/// <summary>
		/// Named by DoClose's Register attribute. It lets Java's calls to doClose reach the
		/// subclass implementation.
		/// </summary>
		static Delegate GetDoCloseHandler ()
		{
			if (cb_doClose == null)
				cb_doClose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoClose);
			return cb_doClose;
		}

		/// <summary>
		/// Runs the managed DoClose on the wrapper for the Java object that made the call. This is
		/// the only route from Java into a subclass's DoClose.
		/// </summary>
		static void n_DoClose (IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<Transport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DoClose ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.socket.engineio.client']/class[@name='Transport']/method[@name='doOpen' and count(parameter)=0]"
		[Register ("doOpen", "()V", "GetDoOpenHandler")]
		protected abstract void DoOpen ();

		/// <summary>
		/// Cached callback for doOpen. Like doClose, it has no method ID because the managed method
		/// is abstract.
		/// </summary>
		static Delegate cb_doOpen;

		static Delegate GetDoOpenHandler ()
		{
			// The delegate is built once and returned on every later call.
			if (cb_doOpen == null)
				cb_doOpen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoOpen);
			return cb_doOpen;
		}

		/// <summary>
		/// Routes Java's doOpen call to the subclass implementation of DoOpen.
		/// </summary>
		static void n_DoOpen (IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<Transport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DoOpen ();
		}

		/// <summary>
		/// Callback and method ID for onClose. The callback lets Java reach an override, and the ID
		/// lets managed code call Java's onClose.
		/// </summary>
		static Delegate cb_onClose;
		static IntPtr id_onClose;

		static Delegate GetOnCloseHandler ()
		{
			if (cb_onClose == null)
				cb_onClose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnClose);
			return cb_onClose;
		}

		static void n_OnClose (IntPtr jnienv, IntPtr native__this)
		{
			// An override of OnClose is reached here when Java calls onClose on a managed
			// subclass.
			Java.Lang.Object.GetObject<Transport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnClose ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.socket.engineio.client']/class[@name='Transport']/method[@name='onClose' and count(parameter)=0]"
		[Register ("onClose", "()V", "GetOnCloseHandler")]
		protected virtual unsafe void OnClose ()
		{
			// Without an override, OnClose runs the Java onClose of this object. A subclass that
			// calls base.OnClose reaches the Java implementation through the non-virtual branch.
			if (id_onClose == IntPtr.Zero)
				id_onClose = JNIEnv.GetMethodID (class_ref, "onClose", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onClose);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onClose", "()V"));
		}

		/// <summary>
		/// Callback and method ID for the byte[] overload of onData. The string overload has its
		/// own pair, because each JNI signature is registered separately.
		/// </summary>
		static Delegate cb_onData_arrayB;
		static IntPtr id_onData_arrayB;

		static Delegate GetOnData_arrayBHandler ()
		{
			if (cb_onData_arrayB == null)
				cb_onData_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnData_arrayB);
			return cb_onData_arrayB;
		}

		/// <summary>
		/// Copies the Java byte array into a new managed array and runs the override. It then
		/// copies the managed array back, so changes the override makes to the bytes are visible to
		/// the Java caller. A null array stays null and nothing is copied.
		/// </summary>
		static void n_OnData_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::EngineIO.Client.Transport __this = global::Java.Lang.Object.GetObject<global::EngineIO.Client.Transport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnData (data);
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.socket.engineio.client']/class[@name='Transport']/method[@name='onData' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("onData", "([B)V", "GetOnData_arrayBHandler")]
		protected virtual unsafe void OnData (byte[] data)
		{
			// Creates a Java copy of data with NewArray, passes it to Java's onData, then copies
			// the Java array back into data. Changes made on the Java side therefore reach the
			// caller's array.
			if (id_onData_arrayB == IntPtr.Zero)
				id_onData_arrayB = JNIEnv.GetMethodID (class_ref, "onData", "([B)V");
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_data);
				if (GetType () == ThresholdType)
			  		JNIEnv.CallVoidMethod  (Handle, id_onData_arrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onData", "([B)V"), __args);

			} finally {
				// The copy-back and the release of the local array are done only when data is
				// non-null.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

		/// <summary>
		/// Callback and method ID for the string overload of onData.
		/// </summary>
		static Delegate cb_onData_Ljava_lang_String_;
		static IntPtr id_onData_Ljava_lang_String_;

		static Delegate GetOnData_Ljava_lang_String_Handler ()
		{
			if (cb_onData_Ljava_lang_String_ == null)
				cb_onData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnData_Ljava_lang_String_);
			return cb_onData_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string is copied into an immutable .NET string. Unlike the byte array overload,
		/// nothing needs copying back.
		/// </summary>
		static void n_OnData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::EngineIO.Client.Transport __this = global::Java.Lang.Object.GetObject<global::EngineIO.Client.Transport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			// The overload is chosen by the string type, so a subclass must override
			// OnData(string) to receive text data.
			__this.OnData (data);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.socket.engineio.client']/class[@name='Transport']/method[@name='onData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onData", "(Ljava/lang/String;)V", "GetOnData_Ljava_lang_String_Handler")]
		protected virtual unsafe void OnData (string data)
		{
			// Looks up the string signature of onData, which is separate from the byte[] signature
			// even though both share the name.
			if (id_onData_Ljava_lang_String_ == IntPtr.Zero)
				id_onData_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onData", "(Ljava/lang/String;)V");
			// NewString makes a Java copy of data for the call. It is deleted in the finally block
			// after Java returns.
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_data);
				if (GetType () == ThresholdType)
			  		JNIEnv.CallVoidMethod  (Handle, id_onData_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onData", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		/// <summary>
		/// Callback and method ID for onError, which takes a message and a Java exception and
		/// returns a Transport.
		/// </summary>
		static Delegate cb_onError_Ljava_lang_String_Ljava_lang_Exception_;
		static IntPtr id_onError_Ljava_lang_String_Ljava_lang_Exception_;

		static Delegate GetOnError_Ljava_lang_String_Ljava_lang_Exception_Handler ()
		{
			if (cb_onError_Ljava_lang_String_Ljava_lang_Exception_ == null)
				cb_onError_Ljava_lang_String_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnError_Ljava_lang_String_Ljava_lang_Exception_);
			return cb_onError_Ljava_lang_String_Ljava_lang_Exception_;
		}

		/// <summary>
		/// Both arguments are borrowed from the JNI caller, so they are wrapped with DoNotTransfer.
		/// The Transport returned by the override is handed back to Java as a local reference.
		/// </summary>
		static IntPtr n_OnError_Ljava_lang_String_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_msg, IntPtr native_desc)
		{
			global::EngineIO.Client.Transport __this = global::Java.Lang.Object.GetObject<global::EngineIO.Client.Transport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string msg = JNIEnv.GetString (native_msg, JniHandleOwnership.DoNotTransfer);
			// The exception is wrapped as a Java.Lang.Exception rather than a .NET exception, so
			// it is passed along as data and not thrown.
			global::Java.Lang.Exception desc = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_desc, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnError (msg, desc));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.socket.engineio.client']/class[@name='Transport']/method[@name='onError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Exception']]"
		[Register ("onError", "(Ljava/lang/String;Ljava/lang/Exception;)Lio/socket/engineio/client/Transport;", "GetOnError_Ljava_lang_String_Ljava_lang_Exception_Handler")]
		protected virtual unsafe global::EngineIO.Client.Transport OnError (string msg, global::Java.Lang.Exception desc)
		{
			// OnError forwards msg and desc to Java's onError and wraps whatever Transport Java
			// returns.
			if (id_onError_Ljava_lang_String_Ljava_lang_Exception_ == IntPtr.Zero)
				id_onError_Ljava_lang_String_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/String;Ljava/lang/Exception;)Lio/socket/engineio/client/Transport;");
			IntPtr native_msg = JNIEnv.NewString (msg);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_msg);
				// desc is passed by its existing Java handle, so it needs no new local reference,
				// unlike msg.
				__args [1] = new JValue (desc);
				global::EngineIO.Client.Transport __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::EngineIO.Client.Transport> (JNIEnv.CallObjectMethod  (Handle, id_onError_Ljava_lang_String_Ljava_lang_Exception_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::EngineIO.Client.Transport> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onError", "(Ljava/lang/String;Ljava/lang/Exception;)Lio/socket/engineio/client/Transport;"), __args), JniHandleOwnership.TransferLocalRef);
				// __ret is returned from inside the try block. The finally block still deletes
				// native_msg before the method exits.
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_msg);
			}
		}

		/// <summary>
		/// Callback and method ID for onOpen.
		/// </summary>
		static Delegate cb_onOpen;
		static IntPtr id_onOpen;

		static Delegate GetOnOpenHandler ()
		{
			if (cb_onOpen == null)
				cb_onOpen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnOpen);
			return cb_onOpen;
		}

		static void n_OnOpen (IntPtr jnienv, IntPtr native__this)
		{
			// An override of OnOpen is reached here when Java calls onOpen on a managed subclass.
			Java.Lang.Object.GetObject<Transport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnOpen ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.socket.engineio.client']/class[@name='Transport']/method[@name='onOpen' and count(parameter)=0]"
		[Register ("onOpen", "()V", "GetOnOpenHandler")]
		protected virtual unsafe void OnOpen ()
		{
			// Without an override, OnOpen calls Java's onOpen on this object.
			if (id_onOpen == IntPtr.Zero)
				id_onOpen = JNIEnv.GetMethodID (class_ref, "onOpen", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onOpen);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onOpen", "()V"));
		}

		/// <summary>
		/// Callback and method ID for onPacket, whose argument is a parser Packet.
		/// </summary>
		static Delegate cb_onPacket_Lio_socket_engineio_parser_Packet_;
		static IntPtr id_onPacket_Lio_socket_engineio_parser_Packet_;

		static Delegate GetOnPacket_Lio_socket_engineio_parser_Packet_Handler ()
		{
			if (cb_onPacket_Lio_socket_engineio_parser_Packet_ == null)
				cb_onPacket_Lio_socket_engineio_parser_Packet_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPacket_Lio_socket_engineio_parser_Packet_);
			return cb_onPacket_Lio_socket_engineio_parser_Packet_;
		}

		static void n_OnPacket_Lio_socket_engineio_parser_Packet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packet)
		{
			global::EngineIO.Client.Transport __this = global::Java.Lang.Object.GetObject<global::EngineIO.Client.Transport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed Java Packet so the override receives a managed
			// EngineIO.Parsers.Packet.
			global::EngineIO.Parsers.Packet packet = global::Java.Lang.Object.GetObject<global::EngineIO.Parsers.Packet> (native_packet, JniHandleOwnership.DoNotTransfer);
			__this.OnPacket (packet);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.socket.engineio.client']/class[@name='Transport']/method[@name='onPacket' and count(parameter)=1 and parameter[1][@type='io.socket.engineio.parser.Packet']]"
		[Register ("onPacket", "(Lio/socket/engineio/parser/Packet;)V", "GetOnPacket_Lio_socket_engineio_parser_Packet_Handler")]
		protected virtual unsafe void OnPacket (global::EngineIO.Parsers.Packet packet)
		{
			// OnPacket passes the packet on to Java's onPacket, using the same virtual or
			// non-virtual choice as the other methods.
			if (id_onPacket_Lio_socket_engineio_parser_Packet_ == IntPtr.Zero)
				id_onPacket_Lio_socket_engineio_parser_Packet_ = JNIEnv.GetMethodID (class_ref, "onPacket", "(Lio/socket/engineio/parser/Packet;)V");
			JValue* __args = stackalloc JValue [1];
			// packet is passed by its own Java handle, so there is no local reference to clean up
			// and no try block.
			__args [0] = new JValue (packet);
			if (GetType () == ThresholdType)
		  		JNIEnv.CallVoidMethod  (Handle, id_onPacket_Lio_socket_engineio_parser_Packet_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPacket", "(Lio/socket/engineio/parser/Packet;)V"), __args);
		}

		/// <summary>
		/// Callback and method ID for open.
		/// </summary>
		static Delegate cb_open;
		static IntPtr id_open;

		static Delegate GetOpenHandler ()
		{
			if (cb_open == null)
				cb_open = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Open);
			return cb_open;
		}

		static IntPtr n_Open (IntPtr jnienv, IntPtr native__this)
		{
			// Entry point when Java calls open on a managed subclass. The Transport returned by
			// the override is converted to a local reference for Java.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Transport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Open ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.socket.engineio.client']/class[@name='Transport']/method[@name='open' and count(parameter)=0]"
		[Register ("open", "()Lio/socket/engineio/client/Transport;", "GetOpenHandler")]
		public virtual unsafe global::EngineIO.Client.Transport Open ()
		{
			// The method name comes from EventOpen. If that constant's value ever changed, this
			// lookup would search for a different Java method.
			if (id_open == IntPtr.Zero)
				id_open = JNIEnv.GetMethodID (class_ref, EventOpen, "()Lio/socket/engineio/client/Transport;");
			// Wraps the Transport returned by Java open, so calls can be chained after opening.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::EngineIO.Client.Transport> (JNIEnv.CallObjectMethod (Handle, id_open), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::EngineIO.Client.Transport> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, EventOpen, "()Lio/socket/engineio/client/Transport;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback and method ID for send, which takes an array of packets.
		/// </summary>
		static Delegate cb_send_arrayLio_socket_engineio_parser_Packet_;
		static IntPtr id_send_arrayLio_socket_engineio_parser_Packet_;

		static Delegate GetSend_arrayLio_socket_engineio_parser_Packet_Handler ()
		{
			if (cb_send_arrayLio_socket_engineio_parser_Packet_ == null)
				cb_send_arrayLio_socket_engineio_parser_Packet_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Send_arrayLio_socket_engineio_parser_Packet_);
			return cb_send_arrayLio_socket_engineio_parser_Packet_;
		}

		/// <summary>
		/// Builds a managed Packet[] from the Java array, runs the override, then copies the
		/// element references back into the Java array. A null array is passed as null and nothing
		/// is copied back.
		/// </summary>
		static void n_Send_arrayLio_socket_engineio_parser_Packet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packets)
		{
			global::EngineIO.Client.Transport __this = global::Java.Lang.Object.GetObject<global::EngineIO.Client.Transport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EngineIO.Parsers.Packet[] packets = (global::EngineIO.Parsers.Packet[]) JNIEnv.GetArray (native_packets, JniHandleOwnership.DoNotTransfer, typeof (global::EngineIO.Parsers.Packet));
			__this.Send (packets);
			if (packets != null)
				JNIEnv.CopyArray (packets, native_packets);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.socket.engineio.client']/class[@name='Transport']/method[@name='send' and count(parameter)=1 and parameter[1][@type='io.socket.engineio.parser.Packet[]']]"
		[Register ("send", "([Lio/socket/engineio/parser/Packet;)V", "GetSend_arrayLio_socket_engineio_parser_Packet_Handler")]
		public virtual unsafe void Send (global::EngineIO.Parsers.Packet[] packets)
		{
			if (id_send_arrayLio_socket_engineio_parser_Packet_ == IntPtr.Zero)
				id_send_arrayLio_socket_engineio_parser_Packet_ = JNIEnv.GetMethodID (class_ref, "send", "([Lio/socket/engineio/parser/Packet;)V");
			// NewArray builds a Java Packet[] holding the Java object of each element. Java's send
			// receives this copy, not the managed array.
			IntPtr native_packets = JNIEnv.NewArray (packets);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_packets);
				if (GetType () == ThresholdType)
			  		JNIEnv.CallVoidMethod  (Handle, id_send_arrayLio_socket_engineio_parser_Packet_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "send", "([Lio/socket/engineio/parser/Packet;)V"), __args);

			} finally {
				// After the call, element references are copied back into packets, so slots
				// replaced on the Java side are seen by the caller. As with OnData, this only
				// happens for a non-null array.
				if (packets != null) {
					JNIEnv.CopyArray (native_packets, packets);
					JNIEnv.DeleteLocalRef (native_packets);
				}
			}
		}

		/// <summary>
		/// Callback for write. No method ID is kept because Write is abstract, and Java reaches the
		/// subclass only through this handler.
		/// </summary>
		static Delegate cb_write_arrayLio_socket_engineio_parser_Packet_;

		static Delegate GetWrite_arrayLio_socket_engineio_parser_Packet_Handler ()
		{
			if (cb_write_arrayLio_socket_engineio_parser_Packet_ == null)
				cb_write_arrayLio_socket_engineio_parser_Packet_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Write_arrayLio_socket_engineio_parser_Packet_);
			return cb_write_arrayLio_socket_engineio_parser_Packet_;
		}

		/// <summary>
		/// Runs the subclass Write with a managed copy of the Java packet array, then copies any
		/// replaced elements back to Java.
		/// </summary>
		static void n_Write_arrayLio_socket_engineio_parser_Packet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EngineIO.Client.Transport __this = global::Java.Lang.Object.GetObject<global::EngineIO.Client.Transport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EngineIO.Parsers.Packet[] p0 = (global::EngineIO.Parsers.Packet[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::EngineIO.Parsers.Packet));
			__this.Write (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.socket.engineio.client']/class[@name='Transport']/method[@name='write' and count(parameter)=1 and parameter[1][@type='io.socket.engineio.parser.Packet[]']]"
		[Register ("write", "([Lio/socket/engineio/parser/Packet;)V", "GetWrite_arrayLio_socket_engineio_parser_Packet_Handler")]
		protected abstract void Write (global::EngineIO.Parsers.Packet[] p0);

		/// <summary>
		/// Settings object passed to the Transport constructor. Each property reads or writes a
		/// field of the Java Options object directly, with the same lazily cached field IDs and
		/// reference handling as Transport.
		/// </summary>
		[global::Android.Runtime.Register ("io/socket/engineio/client/Transport$Options", DoNotGenerateAcw=true)]
		public class Options : global::Java.Lang.Object {
			/// <summary>
			/// Cached field ID for Options.callFactory. It is separate from Transport's because
			/// field IDs belong to their own class.
			/// </summary>
			static IntPtr callFactory_jfieldId;
	
			// Metadata.xml XPath field reference: path="/api/package[@name='io.socket.engineio.client']/class[@name='Transport.Options']/field[@name='callFactory']"
			[Register ("callFactory")]
			public global::Square.OkHttp3.ICallFactory CallFactory {
				get {
					if (callFactory_jfieldId == IntPtr.Zero)
						callFactory_jfieldId = JNIEnv.GetFieldID (class_ref, "callFactory", "Lokhttp3/Call$Factory;");
					// Wraps the Java Call.Factory and takes ownership of the local reference the
					// read returns.
					return global::Java.Lang.Object.GetObject<global::Square.OkHttp3.ICallFactory> (JNIEnv.GetObjectField (Handle, callFactory_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (callFactory_jfieldId == IntPtr.Zero)
						callFactory_jfieldId = JNIEnv.GetFieldID (class_ref, "callFactory", "Lokhttp3/Call$Factory;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, callFactory_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
	
			/// <summary>
			/// Cached field ID for Options.hostname, a string field.
			/// </summary>
			static IntPtr hostname_jfieldId;
	
			// Metadata.xml XPath field reference: path="/api/package[@name='io.socket.engineio.client']/class[@name='Transport.Options']/field[@name='hostname']"
			[Register ("hostname")]
			public string Hostname {
				get {
					if (hostname_jfieldId == IntPtr.Zero)
						hostname_jfieldId = JNIEnv.GetFieldID (class_ref, "hostname", "Ljava/lang/String;");
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, hostname_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (hostname_jfieldId == IntPtr.Zero)
						hostname_jfieldId = JNIEnv.GetFieldID (class_ref, "hostname", "Ljava/lang/String;");
					// The Java copy of the string is kept by the field, and the local handle is
					// deleted after the store.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, hostname_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
	
			/// <summary>
			/// Cached field ID for Options.path, a string field.
			/// </summary>
			static IntPtr path_jfieldId;
	
			// Metadata.xml XPath field reference: path="/api/package[@name='io.socket.engineio.client']/class[@name='Transport.Options']/field[@name='path']"
			[Register ("path")]
			public string Path {
				get {
					if (path_jfieldId == IntPtr.Zero)
						path_jfieldId = JNIEnv.GetFieldID (class_ref, "path", "Ljava/lang/String;");
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, path_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (path_jfieldId == IntPtr.Zero)
						path_jfieldId = JNIEnv.GetFieldID (class_ref, "path", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, path_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
	
			/// <summary>
			/// Cached field ID for policyPort, an int field that appears in Options but has no
			/// matching Transport property.
			/// </summary>
			static IntPtr policyPort_jfieldId;
	
			// Metadata.xml XPath field reference: path="/api/package[@name='io.socket.engineio.client']/class[@name='Transport.Options']/field[@name='policyPort']"
			[Register ("policyPort")]
			public int PolicyPort {
				get {
					if (policyPort_jfieldId == IntPtr.Zero)
						policyPort_jfieldId = JNIEnv.GetFieldID (class_ref, "policyPort", "I");
					// Read by value, so no JNI reference is involved.
					return JNIEnv.GetIntField (Handle, policyPort_jfieldId);
				}
				set {
					if (policyPort_jfieldId == IntPtr.Zero)
						policyPort_jfieldId = JNIEnv.GetFieldID (class_ref, "policyPort", "I");
					JNIEnv.SetField (Handle, policyPort_jfieldId, value);
				}
			}
	
			/// <summary>
			/// Cached field ID for Options.port, an int field.
			/// </summary>
			static IntPtr port_jfieldId;
	
			// Metadata.xml XPath field reference: path="/api/package[@name='io.socket.engineio.client']/class[@name='Transport.Options']/field[@name='port']"
			[Register ("port")]
			public int Port {
				get {
					if (port_jfieldId == IntPtr.Zero)
						port_jfieldId = JNIEnv.GetFieldID (class_ref, "port", "I");
					return JNIEnv.GetIntField (Handle, port_jfieldId);
				}
				set {
					if (port_jfieldId == IntPtr.Zero)
						port_jfieldId = JNIEnv.GetFieldID (class_ref, "port", "I");
					JNIEnv.SetField (Handle, port_jfieldId, value);
				}
			}
	
			/// <summary>
			/// Cached field ID for Options.query, stored as a java.util.Map.
			/// </summary>
			static IntPtr query_jfieldId;
	
			// Metadata.xml XPath field reference: path="/api/package[@name='io.socket.engineio.client']/class[@name='Transport.Options']/field[@name='query']"
			[Register ("query")]
			public global::System.Collections.IDictionary Query {
				get {
					if (query_jfieldId == IntPtr.Zero)
						query_jfieldId = JNIEnv.GetFieldID (class_ref, "query", "Ljava/util/Map;");
					return global::Android.Runtime.JavaDictionary.FromJniHandle (JNIEnv.GetObjectField (Handle, query_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (query_jfieldId == IntPtr.Zero)
						query_jfieldId = JNIEnv.GetFieldID (class_ref, "query", "Ljava/util/Map;");
					// Converts the managed dictionary to a Java map handle, stores it, and then
					// releases the local handle.
					IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, query_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
	
			/// <summary>
			/// Cached field ID for Options.secure, a boolean field.
			/// </summary>
			static IntPtr secure_jfieldId;
	
			// Metadata.xml XPath field reference: path="/api/package[@name='io.socket.engineio.client']/class[@name='Transport.Options']/field[@name='secure']"
			[Register ("secure")]
			public bool Secure {
				get {
					if (secure_jfieldId == IntPtr.Zero)
						secure_jfieldId = JNIEnv.GetFieldID (class_ref, "secure", "Z");
					return JNIEnv.GetBooleanField (Handle, secure_jfieldId);
				}
				set {
					if (secure_jfieldId == IntPtr.Zero)
						secure_jfieldId = JNIEnv.GetFieldID (class_ref, "secure", "Z");
					JNIEnv.SetField (Handle, secure_jfieldId, value);
				}
			}
	
			/// <summary>
			/// Cached field ID for Options.socket. Unlike the other Options properties it is
			/// protected, so only Options subclasses can reach it.
			/// </summary>
			static IntPtr socket_jfieldId;
	
			// Metadata.xml XPath field reference: path="/api/package[@name='io.socket.engineio.client']/class[@name='Transport.Options']/field[@name='socket']"
			[Register ("socket")]
			protected Socket Socket {
				get {
					if (socket_jfieldId == IntPtr.Zero)
						socket_jfieldId = JNIEnv.GetFieldID (class_ref, "socket", "Lio/socket/engineio/client/Socket;");
					return global::Java.Lang.Object.GetObject<Socket> (JNIEnv.GetObjectField (Handle, socket_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (socket_jfieldId == IntPtr.Zero)
						socket_jfieldId = JNIEnv.GetFieldID (class_ref, "socket", "Lio/socket/engineio/client/Socket;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, socket_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
	
			/// <summary>
			/// Cached field ID for Options.timestampParam, a string field.
			/// </summary>
			static IntPtr timestampParam_jfieldId;
	
			// Metadata.xml XPath field reference: path="/api/package[@name='io.socket.engineio.client']/class[@name='Transport.Options']/field[@name='timestampParam']"
			[Register ("timestampParam")]
			public string TimestampParam {
				get {
					if (timestampParam_jfieldId == IntPtr.Zero)
						timestampParam_jfieldId = JNIEnv.GetFieldID (class_ref, "timestampParam", "Ljava/lang/String;");
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, timestampParam_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (timestampParam_jfieldId == IntPtr.Zero)
						timestampParam_jfieldId = JNIEnv.GetFieldID (class_ref, "timestampParam", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, timestampParam_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
	
			/// <summary>
			/// Cached field ID for Options.timestampRequests, a boolean field.
			/// </summary>
			static IntPtr timestampRequests_jfieldId;
	
			// Metadata.xml XPath field reference: path="/api/package[@name='io.socket.engineio.client']/class[@name='Transport.Options']/field[@name='timestampRequests']"
			[Register ("timestampRequests")]
			public bool TimestampRequests {
				get {
					if (timestampRequests_jfieldId == IntPtr.Zero)
						timestampRequests_jfieldId = JNIEnv.GetFieldID (class_ref, "timestampRequests", "Z");
					return JNIEnv.GetBooleanField (Handle, timestampRequests_jfieldId);
				}
				set {
					if (timestampRequests_jfieldId == IntPtr.Zero)
						timestampRequests_jfieldId = JNIEnv.GetFieldID (class_ref, "timestampRequests", "Z");
					JNIEnv.SetField (Handle, timestampRequests_jfieldId, value);
				}
			}
	
			/// <summary>
			/// Cached field ID for Options.webSocketFactory.
			/// </summary>
			static IntPtr webSocketFactory_jfieldId;
	
			// Metadata.xml XPath field reference: path="/api/package[@name='io.socket.engineio.client']/class[@name='Transport.Options']/field[@name='webSocketFactory']"
			[Register ("webSocketFactory")]
			public global::Square.OkHttp3.IWebSocketFactory WebSocketFactory {
				get {
					if (webSocketFactory_jfieldId == IntPtr.Zero)
						webSocketFactory_jfieldId = JNIEnv.GetFieldID (class_ref, "webSocketFactory", "Lokhttp3/WebSocket$Factory;");
					return global::Java.Lang.Object.GetObject<global::Square.OkHttp3.IWebSocketFactory> (JNIEnv.GetObjectField (Handle, webSocketFactory_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (webSocketFactory_jfieldId == IntPtr.Zero)
						webSocketFactory_jfieldId = JNIEnv.GetFieldID (class_ref, "webSocketFactory", "Lokhttp3/WebSocket$Factory;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, webSocketFactory_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
	
			/// <summary>
			/// Options keeps its own cached class reference, because its Java class differs from
			/// Transport's.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// The $ in the name is the JNI form for a nested class.
					return JNIEnv.FindClass ("io/socket/engineio/client/Transport$Options", ref java_class_handle);
				}
			}
	
			/// <summary>
			/// Used by the base class for non-virtual calls, in the same way as Transport's.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
	
			protected override global::System.Type ThresholdType {
				get { return typeof (Options); }
			}
	
			/// <summary>
			/// Wraps an existing Java Options object. The transfer argument decides whether this
			/// wrapper owns javaReference.
			/// </summary>
			protected Options (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
	
			/// <summary>
			/// Cached ID of the no-argument Java constructor, used only when the exact type is
			/// Options.
			/// </summary>
			static IntPtr id_ctor;
	
			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.socket.engineio.client']/class[@name='Transport.Options']/constructor[@name='Transport.Options' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public Options () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns at once if a Java object is already attached, so a second Java Options
				// is not created.
				if (Handle != IntPtr.Zero)
					return;
	
				// A subclass of Options gets a Java instance of its own type. Creation is split
				// into StartCreateInstance and FinishCreateInstance, as in the Transport
				// constructor.
				if (GetType () != typeof (Options)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
	
				// The exact Options type uses the cached <init>()V ID of the Java class.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// This call runs the Java constructor on the object just stored by SetHandle.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}
	
		}

		/// <summary>
		/// Wraps the Java enum Transport$ReadyState. Its four states are exposed as static
		/// properties, and new values cannot be created from managed code. It is protected
		/// internal, so it is visible to Transport subclasses and within this assembly.
		/// </summary>
		[global::Android.Runtime.Register ("io/socket/engineio/client/Transport$ReadyState", DoNotGenerateAcw=true)]
		protected internal sealed class TransportReadyState : global::Java.Lang.Enum {
			/// <summary>
			/// Cached static field ID for CLOSED. The value itself is read from Java on every
			/// access to Closed.
			/// </summary>
			static IntPtr CLOSED_jfieldId;
	
			// Metadata.xml XPath field reference: path="/api/package[@name='io.socket.engineio.client']/class[@name='Transport.ReadyState']/field[@name='CLOSED']"
			[Register ("CLOSED")]
			public static global::EngineIO.Client.Transport.TransportReadyState Closed {
				get {
					if (CLOSED_jfieldId == IntPtr.Zero)
						CLOSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLOSED", "Lio/socket/engineio/client/Transport$ReadyState;");
					// GetStaticObjectField returns a local reference, and TransferLocalRef gives
					// it to the wrapper so repeated reads do not pile up references.
					return global::Java.Lang.Object.GetObject<global::EngineIO.Client.Transport.TransportReadyState> (JNIEnv.GetStaticObjectField (class_ref, CLOSED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
	
			/// <summary>
			/// Cached static field ID for OPEN, read in the same way as CLOSED.
			/// </summary>
			static IntPtr OPEN_jfieldId;
	
			// Metadata.xml XPath field reference: path="/api/package[@name='io.socket.engineio.client']/class[@name='Transport.ReadyState']/field[@name='OPEN']"
			[Register ("OPEN")]
			public static global::EngineIO.Client.Transport.TransportReadyState Open {
				get {
					if (OPEN_jfieldId == IntPtr.Zero)
						OPEN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPEN", "Lio/socket/engineio/client/Transport$ReadyState;");
					return global::Java.Lang.Object.GetObject<global::EngineIO.Client.Transport.TransportReadyState> (JNIEnv.GetStaticObjectField (class_ref, OPEN_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
	
			/// <summary>
			/// Cached static field ID for OPENING.
			/// </summary>
			static IntPtr OPENING_jfieldId;
	
			// Metadata.xml XPath field reference: path="/api/package[@name='io.socket.engineio.client']/class[@name='Transport.ReadyState']/field[@name='OPENING']"
			[Register ("OPENING")]
			public static global::EngineIO.Client.Transport.TransportReadyState Opening {
				get {
					if (OPENING_jfieldId == IntPtr.Zero)
						OPENING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPENING", "Lio/socket/engineio/client/Transport$ReadyState;");
					return global::Java.Lang.Object.GetObject<global::EngineIO.Client.Transport.TransportReadyState> (JNIEnv.GetStaticObjectField (class_ref, OPENING_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
	
			/// <summary>
			/// Cached static field ID for PAUSED.
			/// </summary>
			static IntPtr PAUSED_jfieldId;
	
			// Metadata.xml XPath field reference: path="/api/package[@name='io.socket.engineio.client']/class[@name='Transport.ReadyState']/field[@name='PAUSED']"
			[Register ("PAUSED")]
			public static global::EngineIO.Client.Transport.TransportReadyState Paused {
				get {
					if (PAUSED_jfieldId == IntPtr.Zero)
						PAUSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAUSED", "Lio/socket/engineio/client/Transport$ReadyState;");
					return global::Java.Lang.Object.GetObject<global::EngineIO.Client.Transport.TransportReadyState> (JNIEnv.GetStaticObjectField (class_ref, PAUSED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
	
			/// <summary>
			/// Cached class reference for the Java enum. Every static lookup in this class goes
			/// through it.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("io/socket/engineio/client/Transport$ReadyState", ref java_class_handle);
				}
			}
	
			/// <summary>
			/// Gives the Java enum class to the base wrapper for its dispatch decisions.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
	
			/// <summary>
			/// Because the class is sealed, GetType() always equals this value.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (TransportReadyState); }
			}
	
			/// <summary>
			/// The constructor is internal, so instances come only from wrapping Java enum objects,
			/// such as through the static properties or ValueOf.
			/// </summary>
			internal TransportReadyState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
	
			/// <summary>
			/// Cached static method ID for Java valueOf.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
	
			// Metadata.xml XPath method reference: path="/api/package[@name='io.socket.engineio.client']/class[@name='Transport.ReadyState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lio/socket/engineio/client/Transport$ReadyState;", "")]
			public static unsafe global::Java.Lang.Enum ValueOf (string name)
			{
				// Returns the constant whose Java name matches name exactly, typed as
				// Java.Lang.Enum, so callers must cast to TransportReadyState. Java's valueOf
				// throws IllegalArgumentException for an unknown name.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lio/socket/engineio/client/Transport$ReadyState;");
				// The name is copied into a Java string, which is deleted in the finally block
				// after the static call returns.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_name);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Enum> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}
	
			/// <summary>
			/// Cached static method ID for Java values.
			/// </summary>
			static IntPtr id_values;
	
			// Metadata.xml XPath method reference: path="/api/package[@name='io.socket.engineio.client']/class[@name='Transport.ReadyState']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lio/socket/engineio/client/Transport$ReadyState;", "")]
			public static unsafe global::EngineIO.Client.Transport.TransportReadyState[] Values ()
			{
				// Each call gets a fresh Java array from values() and converts it to a managed
				// array of wrappers, in the enum's declaration order.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lio/socket/engineio/client/Transport$ReadyState;");
				return (global::EngineIO.Client.Transport.TransportReadyState[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::EngineIO.Client.Transport.TransportReadyState));
			}
		}
	}
}
