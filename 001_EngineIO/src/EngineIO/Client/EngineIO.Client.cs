/*
 * Exposes a Java engine.io client socket and its nested options class to C# through JNI, so
 * managed code can configure, construct, open, send on and close a socket held by the Java
 * runtime. Each managed object wraps a handle to a Java instance, and every class reference, field
 * ID and method ID is looked up by name and JNI signature on first use, then cached in a static
 * field. Options reads or writes the Java public fields on each property access and keeps no
 * managed copy, and the Socket constructors pass an Options, a string or a java.net.URI to the
 * matching Java constructor. Instance methods call into Java, while the static n_ methods, handed
 * out by the Get…Handler methods, carry calls made on the Java side back into managed overrides.
 * Event names and the protocol number are constants that mirror Java static fields.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace EngineIO.Client {
	/// <summary>
	/// Binds this managed type to the Java class named in the attribute; DoNotGenerateAcw=true
	/// means no Java callable wrapper is produced for Socket itself, because the Java class already
	/// exists and this type only forwards to it.
	/// </summary>
	[global::Android.Runtime.Register ("io/socket/engineio/client/Socket", DoNotGenerateAcw=true)]
	public class Socket : Emitter {
		/// <summary>
		/// Bound to the nested Java class Socket$Options, where "$" is the JVM's naming for a
		/// nested class; it derives from Transport.Options, so the fields declared there are
		/// reached through the base, and only the fields below are added at this level.
		/// </summary>
		[global::Android.Runtime.Register ("io/socket/engineio/client/Socket$Options", DoNotGenerateAcw=true)]
		public class Options : global::EngineIO.Client.Transport.Options {
			/// <summary>
			/// Holds the Java class reference once FindClass has loaded it; `new` hides the base's
			/// member of the same name so this class caches Socket$Options rather than sharing the
			/// parent's class handle.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// FindClass takes the cache by ref, so the class is looked up on the first access and
			/// the stored handle is reused after that; every field ID and constructor ID in Options
			/// is resolved against this class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return global::Android.Runtime.JNIEnv.FindClass ("io/socket/engineio/client/Socket$Options", ref java_class_handle);
				}
			}

			/// <summary>
			/// Together with ThresholdType, tells the runtime base which Java class and which
			/// managed type this wrapper level stands for.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Options); }
			}

			/// <summary>
			/// Used by the runtime to wrap a Java object that already exists; transfer says whether
			/// the wrapper takes ownership of the passed reference or leaves it with the caller.
			/// </summary>
			protected Options (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Method ID of the no-argument Java constructor, zero until the first exact-type
			/// construction looks it up.
			/// </summary>
			static IntPtr id_ctor;
			/// <summary>
			/// Creates a new Java Socket$Options, either directly or as the Java class registered
			/// for a managed subclass.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Options () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero handle means this object is already bound to a Java instance, for
				// example when the runtime builds the wrapper around an object Java created, so no
				// second Java object is made.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// For a managed subclass the Java object must be an instance of the Java class
					// registered for that subclass, not plain Socket$Options; StartCreateInstance
					// finds that class from the managed type and the "()V" signature, which names
					// a constructor taking no arguments.
					if (GetType () != typeof (Options)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// "<init>" is the JNI name for a constructor; the ID is cached so later
					// constructions skip the lookup.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// StartCreateInstance only allocates the Java object; SetHandle binds it to
					// this wrapper and, with TransferLocalRef, takes over the returned local
					// reference and releases it once its own handle is kept.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor on the allocated object after SetHandle, so the
					// wrapper is already registered if that constructor calls back into managed
					// code.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			/// <summary>
			/// Field ID of the Java String field "host"; zero means not yet resolved.
			/// </summary>
			static IntPtr host_jfieldId;
			[global::Android.Runtime.Register ("host")]
			public string Host {
				get {
					// The ID is resolved on first use from class_ref, so it is valid for instances
					// of this class and of its subclasses.
					if (host_jfieldId == IntPtr.Zero) 
						host_jfieldId = JNIEnv.GetFieldID (class_ref, "host", "Ljava/lang/String;");
					// GetObjectField returns a local reference to the Java string; GetString
					// converts it to a .NET string and, with TransferLocalRef, deletes that
					// reference, so repeated reads do not fill the JNI local reference table.
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, host_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (host_jfieldId == IntPtr.Zero) 
						host_jfieldId = JNIEnv.GetFieldID (class_ref, "host", "Ljava/lang/String;");
					// NewString builds a new Java string holding a local reference; the field
					// stores its own reference, so deleting the local one in the finally block
					// frees only this call's copy, and it is freed even if SetField throws.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, host_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field ID for the Java "query" String field, handled the same way as host.
			/// </summary>
			static IntPtr query_jfieldId;
			[global::Android.Runtime.Register ("query")]
			public string Query {
				get {
					if (query_jfieldId == IntPtr.Zero) 
						query_jfieldId = JNIEnv.GetFieldID (class_ref, "query", "Ljava/lang/String;");
					// Each read goes to the Java field, so a value written by Java code shows on
					// the next read without any managed caching.
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, query_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (query_jfieldId == IntPtr.Zero) 
						query_jfieldId = JNIEnv.GetFieldID (class_ref, "query", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, query_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// "Z" is the JNI descriptor for a Java boolean field.
			/// </summary>
			static IntPtr rememberUpgrade_jfieldId;
			[global::Android.Runtime.Register ("rememberUpgrade")]
			public bool RememberUpgrade {
				get {
					if (rememberUpgrade_jfieldId == IntPtr.Zero) 
						rememberUpgrade_jfieldId = JNIEnv.GetFieldID (class_ref, "rememberUpgrade", "Z");
					// Primitive fields are read and written by value, so no reference needs
					// converting or deleting, unlike the String and Map fields.
					return JNIEnv.GetBooleanField (Handle, rememberUpgrade_jfieldId);
				}
				set {
					if (rememberUpgrade_jfieldId == IntPtr.Zero) 
						rememberUpgrade_jfieldId = JNIEnv.GetFieldID (class_ref, "rememberUpgrade", "Z");
					JNIEnv.SetField (Handle, rememberUpgrade_jfieldId, value);
				}
			}

			/// <summary>
			/// Field ID for the "transportOptions" field, whose descriptor "Ljava/util/Map;"
			/// declares it as a java.util.Map.
			/// </summary>
			static IntPtr transportOptions_jfieldId;
			[global::Android.Runtime.Register ("transportOptions")]
			public global::System.Collections.IDictionary TransportOptions {
				get {
					if (transportOptions_jfieldId == IntPtr.Zero) 
						transportOptions_jfieldId = JNIEnv.GetFieldID (class_ref, "transportOptions", "Ljava/util/Map;");
					// The Java Map reference returned by GetObjectField is wrapped as an
					// IDictionary by JavaDictionary, which takes over the local reference.
					return global::Android.Runtime.JavaDictionary.FromJniHandle (JNIEnv.GetObjectField (Handle, transportOptions_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (transportOptions_jfieldId == IntPtr.Zero) 
						transportOptions_jfieldId = JNIEnv.GetFieldID (class_ref, "transportOptions", "Ljava/util/Map;");
					// ToLocalJniHandle turns the managed dictionary into a Java Map local
					// reference; after SetField stores it, the local reference is deleted in the
					// finally block.
					IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, transportOptions_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field ID for "transports", whose descriptor "[Ljava/lang/String;" declares a Java
			/// String array, exposed here as IList&lt;string&gt;.
			/// </summary>
			static IntPtr transports_jfieldId;
			[global::Android.Runtime.Register ("transports")]
			public global::System.Collections.Generic.IList<string> Transports {
				get {
					if (transports_jfieldId == IntPtr.Zero) 
						transports_jfieldId = JNIEnv.GetFieldID (class_ref, "transports", "[Ljava/lang/String;");
					// JavaArray<string> wraps the Java String[] read from the field and takes over
					// the local reference.
					return global::Android.Runtime.JavaArray<string>.FromJniHandle (JNIEnv.GetObjectField (Handle, transports_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (transports_jfieldId == IntPtr.Zero) 
						transports_jfieldId = JNIEnv.GetFieldID (class_ref, "transports", "[Ljava/lang/String;");
					// Converts the managed list to a Java String[] local reference, stored in the
					// field and then released in the finally block.
					IntPtr native_value = global::Android.Runtime.JavaArray<string>.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, transports_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Boolean field "upgrade", read and written by value like rememberUpgrade.
			/// </summary>
			static IntPtr upgrade_jfieldId;
			[global::Android.Runtime.Register ("upgrade")]
			public bool Upgrade {
				get {
					if (upgrade_jfieldId == IntPtr.Zero) 
						upgrade_jfieldId = JNIEnv.GetFieldID (class_ref, "upgrade", "Z");
					return JNIEnv.GetBooleanField (Handle, upgrade_jfieldId);
				}
				set {
					if (upgrade_jfieldId == IntPtr.Zero) 
						upgrade_jfieldId = JNIEnv.GetFieldID (class_ref, "upgrade", "Z");
					JNIEnv.SetField (Handle, upgrade_jfieldId, value);
				}
			}

		}

		/// <summary>
		/// Event name strings matching the Java EVENT_* static fields named in each attribute; as
		/// C# const values they are copied into calling code at build time. The values "close" and
		/// "open" are also reused by Close() and Open() as Java method names.
		/// </summary>
		[global::Android.Runtime.Register ("EVENT_CLOSE")]
		public const string EventClose = (string) "close";
		[global::Android.Runtime.Register ("EVENT_DATA")]
		public const string EventData = (string) "data";
		[global::Android.Runtime.Register ("EVENT_DRAIN")]
		public const string EventDrain = (string) "drain";
		[global::Android.Runtime.Register ("EVENT_ERROR")]
		public const string EventError = (string) "error";
		[global::Android.Runtime.Register ("EVENT_FLUSH")]
		public const string EventFlush = (string) "flush";
		[global::Android.Runtime.Register ("EVENT_HANDSHAKE")]
		public const string EventHandshake = (string) "handshake";
		[global::Android.Runtime.Register ("EVENT_HEARTBEAT")]
		public const string EventHeartbeat = (string) "heartbeat";
		[global::Android.Runtime.Register ("EVENT_MESSAGE")]
		public const string EventMessage = (string) "message";
		[global::Android.Runtime.Register ("EVENT_OPEN")]
		public const string EventOpen = (string) "open";
		[global::Android.Runtime.Register ("EVENT_PACKET")]
		public const string EventPacket = (string) "packet";
		[global::Android.Runtime.Register ("EVENT_PACKET_CREATE")]
		public const string EventPacketCreate = (string) "packetCreate";
		[global::Android.Runtime.Register ("EVENT_PING")]
		public const string EventPing = (string) "ping";
		[global::Android.Runtime.Register ("EVENT_PONG")]
		public const string EventPong = (string) "pong";
		[global::Android.Runtime.Register ("EVENT_TRANSPORT")]
		public const string EventTransport = (string) "transport";
		[global::Android.Runtime.Register ("EVENT_UPGRADE")]
		public const string EventUpgrade = (string) "upgrade";
		[global::Android.Runtime.Register ("EVENT_UPGRADE_ERROR")]
		public const string EventUpgradeError = (string) "upgradeError";
		[global::Android.Runtime.Register ("EVENT_UPGRADING")]
		public const string EventUpgrading = (string) "upgrading";
		/// <summary>
		/// Mirrors the Java static int field PROTOCOL.
		/// </summary>
		[global::Android.Runtime.Register ("PROTOCOL")]
		public const int Protocol = (int) 3;

		/// <summary>
		/// Class handle cache for the Java Socket class; `new` hides the inherited member so Socket
		/// and Emitter each keep their own class reference.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every Socket constructor, method ID and static call resolves against this class, loaded
		/// once by FindClass and reused.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("io/socket/engineio/client/Socket", ref java_class_handle);
			}
		}

		/// <summary>
		/// Compared against GetType() in each instance method to choose between a normal virtual
		/// JNI call and a nonvirtual call pinned to this Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Socket); }
		}

		/// <summary>
		/// Wraps an existing Java Socket handle; the ownership value tells the base whether to keep
		/// or copy the reference it is given.
		/// </summary>
		protected Socket (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Socket's own cached no-argument constructor ID, separate from the one declared in
		/// Options.
		/// </summary>
		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Socket () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Returns at once when the wrapper is already bound to a Java object, so no second
			// Java Socket is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is instantiated through its own registered Java class, so
				// calls that Java makes on it can reach the managed overrides.
				if (GetType () != typeof (Socket)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Exact Socket: the constructor ID is looked up once, then the object is
				// allocated, bound by SetHandle and finally constructed, in that order.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the Java constructor taking a Socket$Options.
		/// </summary>
		static IntPtr id_ctor_Lio_socket_engineio_client_Socket_Options_;
		[global::Android.Runtime.Register (".ctor", "(Lio/socket/engineio/client/Socket$Options;)V", "")]
		public unsafe Socket (global::EngineIO.Client.Socket.Options opts) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument array lives on the stack only while this constructor runs, which is
				// enough because the JNI calls are synchronous; JValue(opts) stores the Java
				// handle of opts.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (opts);
				if (GetType () != typeof (Socket)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lio/socket/engineio/client/Socket$Options;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lio/socket/engineio/client/Socket$Options;)V", __args);
					return;
				}

				if (id_ctor_Lio_socket_engineio_client_Socket_Options_ == IntPtr.Zero)
					id_ctor_Lio_socket_engineio_client_Socket_Options_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lio/socket/engineio/client/Socket$Options;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lio_socket_engineio_client_Socket_Options_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lio_socket_engineio_client_Socket_Options_, __args);
			} finally {
			}

			// JValue holds only opts's raw handle, so KeepAlive keeps the managed wrapper
			// reachable until the Java constructor has finished using that handle.
			global::System.GC.KeepAlive (opts);
		}

		/// <summary>
		/// Cached ID of the Java constructor taking a URI string.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_;
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe Socket (string uri) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The .NET string is copied into a new Java string before the try, so the finally
			// block can delete it on both the subclass and the exact-type paths.
			IntPtr native_uri = JNIEnv.NewString (uri);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_uri);
				if (GetType () != typeof (Socket)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				// Runs even after the early return in the subclass branch, so the Java string's
				// local reference is always released.
				JNIEnv.DeleteLocalRef (native_uri);
			}
		}

		/// <summary>
		/// Cached ID of the Java constructor taking a URI string and an Options.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Lio_socket_engineio_client_Socket_Options_;
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lio/socket/engineio/client/Socket$Options;)V", "")]
		public unsafe Socket (string uri, global::EngineIO.Client.Socket.Options opts) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_uri = JNIEnv.NewString (uri);
			try {
				// Arguments must be placed in the order of the JNI signature: the String first,
				// then the Options.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_uri);
				__args [1] = new JValue (opts);
				if (GetType () != typeof (Socket)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Lio/socket/engineio/client/Socket$Options;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Lio/socket/engineio/client/Socket$Options;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_Lio_socket_engineio_client_Socket_Options_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Lio_socket_engineio_client_Socket_Options_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Lio/socket/engineio/client/Socket$Options;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Lio_socket_engineio_client_Socket_Options_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Lio_socket_engineio_client_Socket_Options_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_uri);
				// Inside finally, so opts stays reachable on both construction paths until the
				// Java constructor returns.
				global::System.GC.KeepAlive (opts);
			}
		}

		/// <summary>
		/// Cached ID of the constructor taking a java.net.URI; that argument is already a Java
		/// object, so it needs no conversion or local reference cleanup.
		/// </summary>
		static IntPtr id_ctor_Ljava_net_URI_;
		[global::Android.Runtime.Register (".ctor", "(Ljava/net/URI;)V", "")]
		public unsafe Socket (global::Java.Net.URI uri) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (uri);
				if (GetType () != typeof (Socket)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/net/URI;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/net/URI;)V", __args);
					return;
				}

				if (id_ctor_Ljava_net_URI_ == IntPtr.Zero)
					id_ctor_Ljava_net_URI_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/net/URI;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_net_URI_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_net_URI_, __args);
			} finally {
			}

			// Keeps the URI wrapper reachable until the Java constructor has used its handle.
			global::System.GC.KeepAlive (uri);
		}

		/// <summary>
		/// Cached ID of the constructor taking a java.net.URI and an Options, passed in that order.
		/// </summary>
		static IntPtr id_ctor_Ljava_net_URI_Lio_socket_engineio_client_Socket_Options_;
		[global::Android.Runtime.Register (".ctor", "(Ljava/net/URI;Lio/socket/engineio/client/Socket$Options;)V", "")]
		public unsafe Socket (global::Java.Net.URI uri, global::EngineIO.Client.Socket.Options opts) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (uri);
				__args [1] = new JValue (opts);
				if (GetType () != typeof (Socket)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/net/URI;Lio/socket/engineio/client/Socket$Options;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/net/URI;Lio/socket/engineio/client/Socket$Options;)V", __args);
					return;
				}

				if (id_ctor_Ljava_net_URI_Lio_socket_engineio_client_Socket_Options_ == IntPtr.Zero)
					id_ctor_Ljava_net_URI_Lio_socket_engineio_client_Socket_Options_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/net/URI;Lio/socket/engineio/client/Socket$Options;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_net_URI_Lio_socket_engineio_client_Socket_Options_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_net_URI_Lio_socket_engineio_client_Socket_Options_, __args);
			} finally {
			}

			global::System.GC.KeepAlive (uri);
			// Both wrappers are kept alive, since only their handles were copied into the argument
			// array.
			global::System.GC.KeepAlive (opts);
		}

		/// <summary>
		/// cb_close caches the delegate that Java calls for close; id_close caches the Java method
		/// ID.
		/// </summary>
		static Delegate cb_close;
		static IntPtr id_close;
		/// <summary>
		/// The third attribute value names GetCloseHandler, the method the runtime asks for the
		/// delegate when a Java subclass peer's close must call into managed code.
		/// </summary>
		[Register ("close", "()Lio/socket/engineio/client/Socket;", "GetCloseHandler")]
		public unsafe virtual global::EngineIO.Client.Socket Close ()
		{
			// The Java method name comes from EventClose, whose value "close" equals the Java
			// method's name, so changing that constant's value would change which method this
			// looks up.
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, EventClose, "()Lio/socket/engineio/client/Socket;");
			// For an exact Socket a virtual call is used. For a managed subclass, the Java
			// object's close forwards to n_Close and then to the managed override, so if that
			// override calls base.Close(), a virtual call would come back to the override without
			// end; the nonvirtual call against ThresholdClass runs Java's Socket.close itself. The
			// method ID in that branch is looked up on every call rather than cached.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::EngineIO.Client.Socket> (JNIEnv.CallObjectMethod  (Handle, id_close), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::EngineIO.Client.Socket> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, EventClose, "()Lio/socket/engineio/client/Socket;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Builds the delegate around n_Close once; keeping it in a static field keeps it alive, so
		/// the pointer that native code holds stays valid.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Entry point when Java calls close on a subclass peer; the references belong to the
		/// calling JNI frame, hence DoNotTransfer, and the virtual Close call lets managed
		/// overrides run.
		/// </summary>
		static IntPtr n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::EngineIO.Client.Socket __this = global::Java.Lang.Object.GetObject<global::EngineIO.Client.Socket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new local reference, which is what the Java
			// caller receives.
			return JNIEnv.ToLocalJniHandle (__this.Close ());
		}

		static Delegate cb_id;
		static IntPtr id_id;
		[Register ("id", "()Ljava/lang/String;", "GetIdHandler")]
		public unsafe virtual string Id ()
		{
			// Resolves the Java id() method once; it returns a Java String.
			if (id_id == IntPtr.Zero)
				id_id = JNIEnv.GetMethodID (class_ref, "id", "()Ljava/lang/String;");
			// Same virtual/nonvirtual choice as Close; the returned Java string becomes a .NET
			// string and its local reference is deleted.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_id), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "id", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetIdHandler ()
		{
			if (cb_id == null)
				cb_id = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Id);
			return cb_id;
		}

		/// <summary>
		/// Called from Java for id() on a subclass peer; NewString creates the local reference
		/// returned to Java, which the JNI frame releases on return.
		/// </summary>
		static IntPtr n_Id (IntPtr jnienv, IntPtr native__this)
		{
			global::EngineIO.Client.Socket __this = global::Java.Lang.Object.GetObject<global::EngineIO.Client.Socket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Id ());
		}

		static Delegate cb_open;
		static IntPtr id_open;
		[Register ("open", "()Lio/socket/engineio/client/Socket;", "GetOpenHandler")]
		public unsafe virtual global::EngineIO.Client.Socket Open ()
		{
			// Like Close, the Java method name is taken from EventOpen, whose value "open" matches
			// the Java method name.
			if (id_open == IntPtr.Zero)
				id_open = JNIEnv.GetMethodID (class_ref, EventOpen, "()Lio/socket/engineio/client/Socket;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::EngineIO.Client.Socket> (JNIEnv.CallObjectMethod  (Handle, id_open), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::EngineIO.Client.Socket> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, EventOpen, "()Lio/socket/engineio/client/Socket;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetOpenHandler ()
		{
			if (cb_open == null)
				cb_open = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Open);
			return cb_open;
		}

		/// <summary>
		/// Callback for open on a subclass peer, forwarding to the managed virtual Open and
		/// returning its result as a local reference.
		/// </summary>
		static IntPtr n_Open (IntPtr jnienv, IntPtr native__this)
		{
			global::EngineIO.Client.Socket __this = global::Java.Lang.Object.GetObject<global::EngineIO.Client.Socket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Open ());
		}

		static Delegate cb_send_arrayB;
		static IntPtr id_send_arrayB;
		[Register ("send", "([B)V", "GetSend_arrayBHandler")]
		public unsafe virtual void Send (byte[] msg)
		{
			if (id_send_arrayB == IntPtr.Zero)
				id_send_arrayB = JNIEnv.GetMethodID (class_ref, "send", "([B)V");
			// NewArray copies the managed bytes into a new Java byte[] before the call.
			IntPtr native_msg = JNIEnv.NewArray (msg);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_msg);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_send_arrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "send", "([B)V"), __args);
			} finally {
				// After the call, CopyArray copies the Java array back into msg, so any change the
				// Java side made to the bytes shows in the caller's array; the copy-back, the
				// local reference deletion and the keep-alive are all skipped when msg is null.
				if (msg != null) {
					JNIEnv.CopyArray (native_msg, msg);
					JNIEnv.DeleteLocalRef (native_msg);
					global::System.GC.KeepAlive (msg);
				}
			}
		}

		static Delegate GetSend_arrayBHandler ()
		{
			if (cb_send_arrayB == null)
				cb_send_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Send_arrayB);
			return cb_send_arrayB;
		}

		/// <summary>
		/// Callback for send(byte[]) on a subclass peer: GetArray copies the Java bytes into a new
		/// managed array, the managed Send runs, and the bytes are copied back so changes made by
		/// an override reach the Java array.
		/// </summary>
		static void n_Send_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_msg)
		{
			global::EngineIO.Client.Socket __this = global::Java.Lang.Object.GetObject<global::EngineIO.Client.Socket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] msg = (byte[]) JNIEnv.GetArray (native_msg, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Send (msg);
			if (msg != null)
				JNIEnv.CopyArray (msg, native_msg);
		}

		static Delegate cb_send_arrayBLjava_lang_Runnable_;
		static IntPtr id_send_arrayBLjava_lang_Runnable_;
		[Register ("send", "([BLjava/lang/Runnable;)V", "GetSend_arrayBLjava_lang_Runnable_Handler")]
		public unsafe virtual void Send (byte[] msg, global::Java.Lang.IRunnable fn)
		{
			if (id_send_arrayBLjava_lang_Runnable_ == IntPtr.Zero)
				id_send_arrayBLjava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "send", "([BLjava/lang/Runnable;)V");
			// Same marshalling as Send(byte[]), with a Runnable passed by its Java handle as the
			// second argument.
			IntPtr native_msg = JNIEnv.NewArray (msg);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_msg);
				__args [1] = new JValue (fn);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_send_arrayBLjava_lang_Runnable_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "send", "([BLjava/lang/Runnable;)V"), __args);
			} finally {
				// The copy-back and deletion depend on msg being non-null, while the keep-alives
				// below run either way.
				if (msg != null) {
					JNIEnv.CopyArray (native_msg, msg);
					JNIEnv.DeleteLocalRef (native_msg);
				}

				global::System.GC.KeepAlive (msg);
				global::System.GC.KeepAlive (fn);
			}
		}

		static Delegate GetSend_arrayBLjava_lang_Runnable_Handler ()
		{
			if (cb_send_arrayBLjava_lang_Runnable_ == null)
				cb_send_arrayBLjava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Send_arrayBLjava_lang_Runnable_);
			return cb_send_arrayBLjava_lang_Runnable_;
		}

		static void n_Send_arrayBLjava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_msg, IntPtr native_fn)
		{
			global::EngineIO.Client.Socket __this = global::Java.Lang.Object.GetObject<global::EngineIO.Client.Socket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] msg = (byte[]) JNIEnv.GetArray (native_msg, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Wraps the Java Runnable handle in its managed interface without taking ownership of
			// the reference, which belongs to the JNI frame.
			global::Java.Lang.IRunnable fn = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_fn, JniHandleOwnership.DoNotTransfer);
			__this.Send (msg, fn);
			if (msg != null)
				JNIEnv.CopyArray (msg, native_msg);
		}

		static Delegate cb_send_Ljava_lang_String_;
		static IntPtr id_send_Ljava_lang_String_;
		[Register ("send", "(Ljava/lang/String;)V", "GetSend_Ljava_lang_String_Handler")]
		public unsafe virtual void Send (string msg)
		{
			if (id_send_Ljava_lang_String_ == IntPtr.Zero)
				id_send_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "send", "(Ljava/lang/String;)V");
			// Java strings are immutable, so unlike the byte[] overloads there is no copy-back;
			// the temporary Java string is always deleted.
			IntPtr native_msg = JNIEnv.NewString (msg);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_msg);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_send_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "send", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_msg);
			}
		}

		static Delegate GetSend_Ljava_lang_String_Handler ()
		{
			if (cb_send_Ljava_lang_String_ == null)
				cb_send_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Send_Ljava_lang_String_);
			return cb_send_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for send(String) from a subclass peer; the Java string is read without taking
		/// ownership and passed to the managed override.
		/// </summary>
		static void n_Send_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_msg)
		{
			global::EngineIO.Client.Socket __this = global::Java.Lang.Object.GetObject<global::EngineIO.Client.Socket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string msg = JNIEnv.GetString (native_msg, JniHandleOwnership.DoNotTransfer);
			__this.Send (msg);
		}

		static Delegate cb_send_Ljava_lang_String_Ljava_lang_Runnable_;
		static IntPtr id_send_Ljava_lang_String_Ljava_lang_Runnable_;
		[Register ("send", "(Ljava/lang/String;Ljava/lang/Runnable;)V", "GetSend_Ljava_lang_String_Ljava_lang_Runnable_Handler")]
		public unsafe virtual void Send (string msg, global::Java.Lang.IRunnable fn)
		{
			if (id_send_Ljava_lang_String_Ljava_lang_Runnable_ == IntPtr.Zero)
				id_send_Ljava_lang_String_Ljava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "send", "(Ljava/lang/String;Ljava/lang/Runnable;)V");
			// The Java string is created before the try so the finally block can always release
			// it; fn is passed by handle and kept alive until the call returns.
			IntPtr native_msg = JNIEnv.NewString (msg);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_msg);
				__args [1] = new JValue (fn);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_send_Ljava_lang_String_Ljava_lang_Runnable_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "send", "(Ljava/lang/String;Ljava/lang/Runnable;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_msg);
				global::System.GC.KeepAlive (fn);
			}
		}

		static Delegate GetSend_Ljava_lang_String_Ljava_lang_Runnable_Handler ()
		{
			if (cb_send_Ljava_lang_String_Ljava_lang_Runnable_ == null)
				cb_send_Ljava_lang_String_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Send_Ljava_lang_String_Ljava_lang_Runnable_);
			return cb_send_Ljava_lang_String_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// Callback for send(String, Runnable), converting both arguments before calling the
		/// managed virtual Send.
		/// </summary>
		static void n_Send_Ljava_lang_String_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_msg, IntPtr native_fn)
		{
			global::EngineIO.Client.Socket __this = global::Java.Lang.Object.GetObject<global::EngineIO.Client.Socket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string msg = JNIEnv.GetString (native_msg, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IRunnable fn = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_fn, JniHandleOwnership.DoNotTransfer);
			__this.Send (msg, fn);
		}

		/// <summary>
		/// Cached static method ID; static methods cannot be overridden, so there is no subclass
		/// branch and the call goes straight to class_ref.
		/// </summary>
		static IntPtr id_setDefaultOkHttpCallFactory_Lokhttp3_Call_Factory_;
		[global::Android.Runtime.Register ("setDefaultOkHttpCallFactory", "(Lokhttp3/Call$Factory;)V", "")]
		public unsafe static void SetDefaultOkHttpCallFactory (global::Square.OkHttp3.ICallFactory factory)
		{
			if (id_setDefaultOkHttpCallFactory_Lokhttp3_Call_Factory_ == IntPtr.Zero)
				id_setDefaultOkHttpCallFactory_Lokhttp3_Call_Factory_ = JNIEnv.GetStaticMethodID (class_ref, "setDefaultOkHttpCallFactory", "(Lokhttp3/Call$Factory;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (factory);
			// Calls the Java static method with the factory's handle; KeepAlive then keeps the
			// managed wrapper reachable until that call has returned.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setDefaultOkHttpCallFactory_Lokhttp3_Call_Factory_, __args);
			global::System.GC.KeepAlive (factory);
		}

		/// <summary>
		/// Cached ID of the static Java method taking an okhttp3 WebSocket$Factory, called the same
		/// way as the Call$Factory setter.
		/// </summary>
		static IntPtr id_setDefaultOkHttpWebSocketFactory_Lokhttp3_WebSocket_Factory_;
		[global::Android.Runtime.Register ("setDefaultOkHttpWebSocketFactory", "(Lokhttp3/WebSocket$Factory;)V", "")]
		public unsafe static void SetDefaultOkHttpWebSocketFactory (global::Square.OkHttp3.IWebSocketFactory factory)
		{
			if (id_setDefaultOkHttpWebSocketFactory_Lokhttp3_WebSocket_Factory_ == IntPtr.Zero)
				id_setDefaultOkHttpWebSocketFactory_Lokhttp3_WebSocket_Factory_ = JNIEnv.GetStaticMethodID (class_ref, "setDefaultOkHttpWebSocketFactory", "(Lokhttp3/WebSocket$Factory;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (factory);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setDefaultOkHttpWebSocketFactory_Lokhttp3_WebSocket_Factory_, __args);
			global::System.GC.KeepAlive (factory);
		}

		static Delegate cb_write_arrayB;
		static IntPtr id_write_arrayB;
		[Register ("write", "([B)V", "GetWrite_arrayBHandler")]
		public unsafe virtual void Write (byte[] msg)
		{
			// Resolves Java write(byte[]) once; the marshalling matches Send(byte[]).
			if (id_write_arrayB == IntPtr.Zero)
				id_write_arrayB = JNIEnv.GetMethodID (class_ref, "write", "([B)V");
			IntPtr native_msg = JNIEnv.NewArray (msg);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_msg);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_write_arrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "write", "([B)V"), __args);
			} finally {
				// Copies any bytes changed on the Java side back into msg, then frees the
				// temporary array; none of this runs for a null msg.
				if (msg != null) {
					JNIEnv.CopyArray (native_msg, msg);
					JNIEnv.DeleteLocalRef (native_msg);
					global::System.GC.KeepAlive (msg);
				}
			}
		}

		static Delegate GetWrite_arrayBHandler ()
		{
			if (cb_write_arrayB == null)
				cb_write_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Write_arrayB);
			return cb_write_arrayB;
		}

		/// <summary>
		/// Callback for write(byte[]) on a subclass peer; bytes are copied in, passed to the
		/// managed Write, and copied back into the Java array.
		/// </summary>
		static void n_Write_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_msg)
		{
			global::EngineIO.Client.Socket __this = global::Java.Lang.Object.GetObject<global::EngineIO.Client.Socket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] msg = (byte[]) JNIEnv.GetArray (native_msg, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Write (msg);
			if (msg != null)
				JNIEnv.CopyArray (msg, native_msg);
		}

		static Delegate cb_write_arrayBLjava_lang_Runnable_;
		static IntPtr id_write_arrayBLjava_lang_Runnable_;
		[Register ("write", "([BLjava/lang/Runnable;)V", "GetWrite_arrayBLjava_lang_Runnable_Handler")]
		public unsafe virtual void Write (byte[] msg, global::Java.Lang.IRunnable fn)
		{
			if (id_write_arrayBLjava_lang_Runnable_ == IntPtr.Zero)
				id_write_arrayBLjava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "write", "([BLjava/lang/Runnable;)V");
			// Same as the single-argument Write, adding the Runnable's handle as the second JNI
			// argument.
			IntPtr native_msg = JNIEnv.NewArray (msg);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_msg);
				__args [1] = new JValue (fn);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_write_arrayBLjava_lang_Runnable_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "write", "([BLjava/lang/Runnable;)V"), __args);
			} finally {
				if (msg != null) {
					JNIEnv.CopyArray (native_msg, msg);
					JNIEnv.DeleteLocalRef (native_msg);
				}

				// Run whether or not msg was null, keeping both wrappers reachable until the Java
				// call has returned.
				global::System.GC.KeepAlive (msg);
				global::System.GC.KeepAlive (fn);
			}
		}

		static Delegate GetWrite_arrayBLjava_lang_Runnable_Handler ()
		{
			if (cb_write_arrayBLjava_lang_Runnable_ == null)
				cb_write_arrayBLjava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Write_arrayBLjava_lang_Runnable_);
			return cb_write_arrayBLjava_lang_Runnable_;
		}

		/// <summary>
		/// Callback for write(byte[], Runnable): converts both arguments, runs the managed Write,
		/// then copies the bytes back when msg is non-null.
		/// </summary>
		static void n_Write_arrayBLjava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_msg, IntPtr native_fn)
		{
			global::EngineIO.Client.Socket __this = global::Java.Lang.Object.GetObject<global::EngineIO.Client.Socket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] msg = (byte[]) JNIEnv.GetArray (native_msg, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Java.Lang.IRunnable fn = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_fn, JniHandleOwnership.DoNotTransfer);
			__this.Write (msg, fn);
			if (msg != null)
				JNIEnv.CopyArray (msg, native_msg);
		}

		static Delegate cb_write_Ljava_lang_String_;
		static IntPtr id_write_Ljava_lang_String_;
		[Register ("write", "(Ljava/lang/String;)V", "GetWrite_Ljava_lang_String_Handler")]
		public unsafe virtual void Write (string msg)
		{
			if (id_write_Ljava_lang_String_ == IntPtr.Zero)
				id_write_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "write", "(Ljava/lang/String;)V");
			// The temporary Java string is released in finally on every path, since a string needs
			// no copy-back.
			IntPtr native_msg = JNIEnv.NewString (msg);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_msg);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_write_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "write", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_msg);
			}
		}

		static Delegate GetWrite_Ljava_lang_String_Handler ()
		{
			if (cb_write_Ljava_lang_String_ == null)
				cb_write_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Write_Ljava_lang_String_);
			return cb_write_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for write(String) on a subclass peer, forwarding the converted string to the
		/// managed virtual Write.
		/// </summary>
		static void n_Write_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_msg)
		{
			global::EngineIO.Client.Socket __this = global::Java.Lang.Object.GetObject<global::EngineIO.Client.Socket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string msg = JNIEnv.GetString (native_msg, JniHandleOwnership.DoNotTransfer);
			__this.Write (msg);
		}

		static Delegate cb_write_Ljava_lang_String_Ljava_lang_Runnable_;
		static IntPtr id_write_Ljava_lang_String_Ljava_lang_Runnable_;
		[Register ("write", "(Ljava/lang/String;Ljava/lang/Runnable;)V", "GetWrite_Ljava_lang_String_Ljava_lang_Runnable_Handler")]
		public unsafe virtual void Write (string msg, global::Java.Lang.IRunnable fn)
		{
			if (id_write_Ljava_lang_String_Ljava_lang_Runnable_ == IntPtr.Zero)
				id_write_Ljava_lang_String_Ljava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "write", "(Ljava/lang/String;Ljava/lang/Runnable;)V");
			// The Java string is built before the try and deleted in finally; fn is passed by
			// handle and kept alive until the call completes.
			IntPtr native_msg = JNIEnv.NewString (msg);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_msg);
				__args [1] = new JValue (fn);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_write_Ljava_lang_String_Ljava_lang_Runnable_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "write", "(Ljava/lang/String;Ljava/lang/Runnable;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_msg);
				global::System.GC.KeepAlive (fn);
			}
		}

		static Delegate GetWrite_Ljava_lang_String_Ljava_lang_Runnable_Handler ()
		{
			if (cb_write_Ljava_lang_String_Ljava_lang_Runnable_ == null)
				cb_write_Ljava_lang_String_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Write_Ljava_lang_String_Ljava_lang_Runnable_);
			return cb_write_Ljava_lang_String_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// Callback for write(String, Runnable), converting the string and wrapping the Runnable
		/// before calling the managed Write.
		/// </summary>
		static void n_Write_Ljava_lang_String_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_msg, IntPtr native_fn)
		{
			global::EngineIO.Client.Socket __this = global::Java.Lang.Object.GetObject<global::EngineIO.Client.Socket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string msg = JNIEnv.GetString (native_msg, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IRunnable fn = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_fn, JniHandleOwnership.DoNotTransfer);
			__this.Write (msg, fn);
		}

	}
}
#pragma warning restore 1591
