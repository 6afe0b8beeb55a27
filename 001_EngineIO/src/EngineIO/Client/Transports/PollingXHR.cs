/*
 * Exposes a Java long-polling transport class and its nested Request and Request.Options types to
 * managed code through JNI. Each managed call looks up and caches a Java class or member ID, packs
 * its arguments into JValue slots, invokes the Java member, and wraps any returned object
 * reference in a managed peer. The static n_ methods work in the other direction: Java reaches
 * them through delegates that the handler methods create lazily, and they find the managed
 * instance and forward to its virtual member, so managed subclasses can override polling, writing,
 * request creation and Create. Request.Options is a plain holder whose fields are read and written
 * directly on the Java object, and an instance of it is passed both to the Request constructor and
 * to InvokeRequest(opts).
 */
using System;
using Android.Runtime;

namespace EngineIO.Client.Transports {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.socket.engineio.client.transports']/class[@name='PollingXHR']"
	[global::Android.Runtime.Register ("io/socket/engineio/client/transports/PollingXHR", DoNotGenerateAcw=true)]
	public class PollingXHR : global::EngineIO.Client.Transports.Polling {

		/// <summary>
		/// Hides the base class's cached class handle. It stays zero until class_ref is first read,
		/// and that lookup stores the class reference here so later reads can reuse it.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass writes the class reference into java_class_handle through ref, so
				// every member of this class shares one cached class reference.
				return JNIEnv.FindClass ("io/socket/engineio/client/transports/PollingXHR", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where dispatch stops being virtual. The bound
		/// methods compare GetType() with ThresholdType to decide whether a plain virtual Java call
		/// is enough.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Returning this exact type means only an instance created as PollingXHR itself, not as a
		/// managed subclass, takes the virtual-call path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PollingXHR); }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer value tells the peer whether it now owns
		/// that reference; for example, TransferLocalRef makes the peer responsible for releasing
		/// the local reference.
		/// </summary>
		protected PollingXHR (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor ID used only when the object being built is exactly PollingXHR. It is zero
		/// until the first such construction and reused afterwards.
		/// </summary>
		static IntPtr id_ctor_Lio_socket_engineio_client_Transport_Options_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.socket.engineio.client.transports']/class[@name='PollingXHR']/constructor[@name='PollingXHR' and count(parameter)=1 and parameter[1][@type='io.socket.engineio.client.Transport.Options']]"
		[Register (".ctor", "(Lio/socket/engineio/client/Transport$Options;)V", "")]
		public unsafe PollingXHR (global::EngineIO.Client.Transport.Options opts) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this peer, so the
			// constructor must not create a second one.
			if (Handle != IntPtr.Zero)
				return;

			// The JValue holds only the raw Java handle of opts, and the buffer lives on the stack
			// for this constructor call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (opts);
			// For a managed subclass, the Java object is created from the Java type registered for
			// GetType(). Java-side calls to overridden members then reach the managed overrides,
			// and the cached PollingXHR constructor ID is not used on this path.
			if (GetType () != typeof (PollingXHR)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lio/socket/engineio/client/Transport$Options;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation happens in two steps: SetHandle attaches the new object first, and then
				// the constructor that matches the signature runs on that handle with the same
				// arguments.
				JNIEnv.FinishCreateInstance (Handle, "(Lio/socket/engineio/client/Transport$Options;)V", __args);
				return;
			}

			// Looks up the constructor ID on the first direct construction and reuses it for later
			// instances.
			if (id_ctor_Lio_socket_engineio_client_Transport_Options_ == IntPtr.Zero)
				id_ctor_Lio_socket_engineio_client_Transport_Options_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lio/socket/engineio/client/Transport$Options;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lio_socket_engineio_client_Transport_Options_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lio_socket_engineio_client_Transport_Options_, __args);
			// The JValue carried only the handle of opts, not a managed reference to it. Keeping
			// opts reachable until this point stops the collector from releasing its Java peer
			// while the constructor is still using it.
			GC.KeepAlive (opts);
		}

		/// <summary>
		/// Holds the callback that Java's doPoll reaches on managed-subclass objects. It is created
		/// once and then held in this static field, so the delegate stays reachable while native
		/// code points to it.
		/// </summary>
		static Delegate cb_doPoll;
		static IntPtr id_doPoll;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on DoPoll names this method. The runtime calls it to get the
		/// delegate that it binds to the Java doPoll.
		/// </summary>
		static Delegate GetDoPollHandler ()
		{
			if (cb_doPoll == null)
				cb_doPoll = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoPoll);
			return cb_doPoll;
		}

		/// <summary>
		/// Runs when Java calls doPoll. It looks up the managed peer without taking ownership of
		/// native__this, because the reference still belongs to the Java caller, and then makes a
		/// virtual call so any managed override runs.
		/// </summary>
		static void n_DoPoll (IntPtr jnienv, IntPtr native__this)
		{
			global::EngineIO.Client.Transports.PollingXHR __this = global::Java.Lang.Object.GetObject<global::EngineIO.Client.Transports.PollingXHR> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoPoll ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.socket.engineio.client.transports']/class[@name='PollingXHR']/method[@name='doPoll' and count(parameter)=0]"
		[Register ("doPoll", "()V", "GetDoPollHandler")]
		protected override void DoPoll ()
		{
			// The method ID is looked up once against this class and cached for every later call.
			if (id_doPoll == IntPtr.Zero)
				id_doPoll = JNIEnv.GetMethodID (class_ref, "doPoll", "()V");
			// When the runtime type is exactly this class, a virtual Java call dispatches
			// normally. For a managed subclass, a virtual call would reach the subclass's Java
			// type, which calls back into n_DoPoll and the override, so base.DoPoll() inside an
			// override would recurse. The nonvirtual call on ThresholdClass runs this class's Java
			// implementation instead, and on that path the ID is looked up again on each call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_doPoll);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doPoll", "()V"));
		}

		/// <summary>
		/// Callback for the byte-array doWrite. It is kept separate from the string overload's
		/// callback because the two Java signatures differ.
		/// </summary>
		static Delegate cb_doWrite_arrayBLjava_lang_Runnable_;
		static IntPtr id_doWrite_arrayBLjava_lang_Runnable_;
#pragma warning disable 0169
		static Delegate GetDoWrite_arrayBLjava_lang_Runnable_Handler ()
		{
			if (cb_doWrite_arrayBLjava_lang_Runnable_ == null)
				cb_doWrite_arrayBLjava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoWrite_arrayBLjava_lang_Runnable_);
			return cb_doWrite_arrayBLjava_lang_Runnable_;
		}

		/// <summary>
		/// Runs when Java calls doWrite with a byte array and a callback. It builds a managed array
		/// from the Java array, makes the virtual call, and then copies the managed array back into
		/// the Java array, so changes made by an override are visible to the Java caller.
		/// </summary>
		static void n_DoWrite_arrayBLjava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data, IntPtr native_fn)
		{
			global::EngineIO.Client.Transports.PollingXHR __this = global::Java.Lang.Object.GetObject<global::EngineIO.Client.Transports.PollingXHR> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray fills a new managed byte[] from native_data; for example, a 3-byte Java
			// array yields a 3-element byte[]. Because it is a separate array, the copy-back below
			// is needed.
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Java.Lang.IRunnable fn = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_fn, JniHandleOwnership.DoNotTransfer);
			__this.DoWrite (data, fn);
			// A null Java array yields a null managed array, and then there is nothing to copy
			// back.
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.socket.engineio.client.transports']/class[@name='PollingXHR']/method[@name='doWrite' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.Runnable']]"
		[Register ("doWrite", "([BLjava/lang/Runnable;)V", "GetDoWrite_arrayBLjava_lang_Runnable_Handler")]
		protected override unsafe void DoWrite (byte[] data, global::Java.Lang.IRunnable fn)
		{
			// The method ID is cached once for the byte-array doWrite signature.
			if (id_doWrite_arrayBLjava_lang_Runnable_ == IntPtr.Zero)
				id_doWrite_arrayBLjava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "doWrite", "([BLjava/lang/Runnable;)V");
			// NewArray creates a Java array that holds a copy of data. Java receives this local
			// reference, not the managed array.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_data);
				__args [1] = new JValue (fn);
				// The same dispatch rule as in DoPoll: a virtual call for this exact type,
				// otherwise a nonvirtual call so a managed override calling base does not loop
				// back into itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_doWrite_arrayBLjava_lang_Runnable_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doWrite", "([BLjava/lang/Runnable;)V"), __args);
			} finally {
				// Because this runs in finally, even when the Java call throws, anything Java
				// wrote into its array is copied back into data, the local reference is released,
				// and data and fn are held reachable until after the call. All of this sits inside
				// the null check on data.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
					GC.KeepAlive (data);
					GC.KeepAlive (fn);
				}
			}
		}

		/// <summary>
		/// Callback for the string doWrite. It is cached independently of the byte-array overload.
		/// </summary>
		static Delegate cb_doWrite_Ljava_lang_String_Ljava_lang_Runnable_;
		static IntPtr id_doWrite_Ljava_lang_String_Ljava_lang_Runnable_;
#pragma warning disable 0169
		static Delegate GetDoWrite_Ljava_lang_String_Ljava_lang_Runnable_Handler ()
		{
			if (cb_doWrite_Ljava_lang_String_Ljava_lang_Runnable_ == null)
				cb_doWrite_Ljava_lang_String_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoWrite_Ljava_lang_String_Ljava_lang_Runnable_);
			return cb_doWrite_Ljava_lang_String_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// Java strings map to immutable managed strings, so unlike the byte-array handler, nothing
		/// is copied back after the managed DoWrite returns.
		/// </summary>
		static void n_DoWrite_Ljava_lang_String_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data, IntPtr native_fn)
		{
			global::EngineIO.Client.Transports.PollingXHR __this = global::Java.Lang.Object.GetObject<global::EngineIO.Client.Transports.PollingXHR> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is converted without taking ownership of native_data, which still
			// belongs to the Java caller.
			string data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IRunnable fn = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_fn, JniHandleOwnership.DoNotTransfer);
			__this.DoWrite (data, fn);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.socket.engineio.client.transports']/class[@name='PollingXHR']/method[@name='doWrite' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Runnable']]"
		[Register ("doWrite", "(Ljava/lang/String;Ljava/lang/Runnable;)V", "GetDoWrite_Ljava_lang_String_Ljava_lang_Runnable_Handler")]
		protected override unsafe void DoWrite (string data, global::Java.Lang.IRunnable fn)
		{
			if (id_doWrite_Ljava_lang_String_Ljava_lang_Runnable_ == IntPtr.Zero)
				id_doWrite_Ljava_lang_String_Ljava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "doWrite", "(Ljava/lang/String;Ljava/lang/Runnable;)V");
			// NewString creates a Java string from data. Its local reference is released in
			// finally once the call completes or throws.
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_data);
				__args [1] = new JValue (fn);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_doWrite_Ljava_lang_String_Ljava_lang_Runnable_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doWrite", "(Ljava/lang/String;Ljava/lang/Runnable;)V"), __args);
			} finally {
				// Only fn needs KeepAlive here, because the string was passed as a new Java string
				// and not as a managed peer's handle.
				JNIEnv.DeleteLocalRef (native_data);
				GC.KeepAlive (fn);
			}
		}

		/// <summary>
		/// Callback for the parameterless request. It differs from the overload that takes options
		/// because the Java signature includes the return type.
		/// </summary>
		static Delegate cb_request;
		static IntPtr id_request;
#pragma warning disable 0169
		static Delegate GetInvokeRequestHandler ()
		{
			if (cb_request == null)
				cb_request = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_InvokeRequest);
			return cb_request;
		}

		/// <summary>
		/// Returns the managed Request to Java by making a new local JNI reference to its Java
		/// object. A null result becomes a null reference.
		/// </summary>
		static IntPtr n_InvokeRequest (IntPtr jnienv, IntPtr native__this)
		{
			global::EngineIO.Client.Transports.PollingXHR __this = global::Java.Lang.Object.GetObject<global::EngineIO.Client.Transports.PollingXHR> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.InvokeRequest ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.socket.engineio.client.transports']/class[@name='PollingXHR']/method[@name='request' and count(parameter)=0]"
		[Register ("request", "()Lio/socket/engineio/client/transports/PollingXHR$Request;", "GetInvokeRequestHandler")]
		protected virtual global::EngineIO.Client.Transports.PollingXHR.Request InvokeRequest ()
		{
			// The method ID includes the return type in its signature, so it identifies only the
			// parameterless request.
			if (id_request == IntPtr.Zero)
				id_request = JNIEnv.GetMethodID (class_ref, "request", "()Lio/socket/engineio/client/transports/PollingXHR$Request;");
			// The Java call returns a local reference, and TransferLocalRef hands it to the
			// managed wrapper, so this method makes no separate DeleteLocalRef call.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::EngineIO.Client.Transports.PollingXHR.Request> (JNIEnv.CallObjectMethod (Handle, id_request), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::EngineIO.Client.Transports.PollingXHR.Request> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "request", "()Lio/socket/engineio/client/transports/PollingXHR$Request;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback for request with options. It is cached apart from the parameterless overload's
		/// callback.
		/// </summary>
		static Delegate cb_request_Lio_socket_engineio_client_transports_PollingXHR_Request_Options_;
		static IntPtr id_request_Lio_socket_engineio_client_transports_PollingXHR_Request_Options_;
#pragma warning disable 0169
		static Delegate GetInvokeRequest_Lio_socket_engineio_client_transports_PollingXHR_Request_Options_Handler ()
		{
			if (cb_request_Lio_socket_engineio_client_transports_PollingXHR_Request_Options_ == null)
				cb_request_Lio_socket_engineio_client_transports_PollingXHR_Request_Options_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_InvokeRequest_Lio_socket_engineio_client_transports_PollingXHR_Request_Options_);
			return cb_request_Lio_socket_engineio_client_transports_PollingXHR_Request_Options_;
		}

		/// <summary>
		/// Wraps both the receiver and the Java options without taking ownership, calls the managed
		/// overload so an override can build the Request, and returns it as a new local reference.
		/// </summary>
		static IntPtr n_InvokeRequest_Lio_socket_engineio_client_transports_PollingXHR_Request_Options_ (IntPtr jnienv, IntPtr native__this, IntPtr native_opts)
		{
			global::EngineIO.Client.Transports.PollingXHR __this = global::Java.Lang.Object.GetObject<global::EngineIO.Client.Transports.PollingXHR> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EngineIO.Client.Transports.PollingXHR.Request.Options opts = global::Java.Lang.Object.GetObject<global::EngineIO.Client.Transports.PollingXHR.Request.Options> (native_opts, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.InvokeRequest (opts));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.socket.engineio.client.transports']/class[@name='PollingXHR']/method[@name='request' and count(parameter)=1 and parameter[1][@type='io.socket.engineio.client.transports.PollingXHR.Request.Options']]"
		[Register ("request", "(Lio/socket/engineio/client/transports/PollingXHR$Request$Options;)Lio/socket/engineio/client/transports/PollingXHR$Request;", "GetInvokeRequest_Lio_socket_engineio_client_transports_PollingXHR_Request_Options_Handler")]
		protected virtual unsafe global::EngineIO.Client.Transports.PollingXHR.Request InvokeRequest (global::EngineIO.Client.Transports.PollingXHR.Request.Options opts)
		{
			// The method ID is cached for the signature that takes a Request.Options.
			if (id_request_Lio_socket_engineio_client_transports_PollingXHR_Request_Options_ == IntPtr.Zero)
				id_request_Lio_socket_engineio_client_transports_PollingXHR_Request_Options_ = JNIEnv.GetMethodID (class_ref, "request", "(Lio/socket/engineio/client/transports/PollingXHR$Request$Options;)Lio/socket/engineio/client/transports/PollingXHR$Request;");
			// The single argument is the raw handle of opts, so opts is kept alive below until the
			// Java call returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (opts);
			global::EngineIO.Client.Transports.PollingXHR.Request __ret;
			// The same virtual or nonvirtual choice as the other members. In both branches the
			// returned local reference is taken over by the Request wrapper.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::EngineIO.Client.Transports.PollingXHR.Request> (JNIEnv.CallObjectMethod  (Handle, id_request_Lio_socket_engineio_client_transports_PollingXHR_Request_Options_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::EngineIO.Client.Transports.PollingXHR.Request> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "request", "(Lio/socket/engineio/client/transports/PollingXHR$Request$Options;)Lio/socket/engineio/client/transports/PollingXHR$Request;"), __args), JniHandleOwnership.TransferLocalRef);
			// Holds opts reachable until after the Java call, because the JValue does not keep the
			// managed object alive.
			GC.KeepAlive (opts);
			return __ret;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.socket.engineio.client.transports']/class[@name='PollingXHR.Request']"
		[global::Android.Runtime.Register ("io/socket/engineio/client/transports/PollingXHR$Request", DoNotGenerateAcw=true)]
		public class Request : global::EngineIO.Client.Emitter {



			// Metadata.xml XPath field reference: path="/api/package[@name='io.socket.engineio.client.transports']/class[@name='PollingXHR.Request']/field[@name='EVENT_DATA']"
			[Register ("EVENT_DATA")]
			public const string EventData = (string) "data";
			// Metadata.xml XPath field reference: path="/api/package[@name='io.socket.engineio.client.transports']/class[@name='PollingXHR.Request']/field[@name='EVENT_ERROR']"
			[Register ("EVENT_ERROR")]
			public const string EventError = (string) "error";
			// Metadata.xml XPath field reference: path="/api/package[@name='io.socket.engineio.client.transports']/class[@name='PollingXHR.Request']/field[@name='EVENT_REQUEST_HEADERS']"
			[Register ("EVENT_REQUEST_HEADERS")]
			public const string EventRequestHeaders = (string) "requestHeaders";
			// Metadata.xml XPath field reference: path="/api/package[@name='io.socket.engineio.client.transports']/class[@name='PollingXHR.Request']/field[@name='EVENT_RESPONSE_HEADERS']"
			[Register ("EVENT_RESPONSE_HEADERS")]
			public const string EventResponseHeaders = (string) "responseHeaders";
			// Metadata.xml XPath field reference: path="/api/package[@name='io.socket.engineio.client.transports']/class[@name='PollingXHR.Request']/field[@name='EVENT_SUCCESS']"
			[Register ("EVENT_SUCCESS")]
			public const string EventSuccess = (string) "success";

			/// <summary>
			/// Hides Emitter's cached class handle so Request keeps its own Java class reference,
			/// separate from PollingXHR's.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("io/socket/engineio/client/transports/PollingXHR$Request", ref java_class_handle);
				}
			}

			/// <summary>
			/// These overrides make Request's members dispatch nonvirtually for managed subclasses
			/// of Request, not of Emitter.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Request); }
			}

			/// <summary>
			/// Wraps an existing Java Request reference with the given ownership rule.
			/// </summary>
			protected Request (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Constructor ID for building a plain Request from options. It is cached on first use.
			/// </summary>
			static IntPtr id_ctor_Lio_socket_engineio_client_transports_PollingXHR_Request_Options_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.socket.engineio.client.transports']/class[@name='PollingXHR.Request']/constructor[@name='PollingXHR.Request' and count(parameter)=1 and parameter[1][@type='io.socket.engineio.client.transports.PollingXHR.Request.Options']]"
			[Register (".ctor", "(Lio/socket/engineio/client/transports/PollingXHR$Request$Options;)V", "")]
			public unsafe Request (global::EngineIO.Client.Transports.PollingXHR.Request.Options opts) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object is already attached to this peer.
				if (Handle != IntPtr.Zero)
					return;

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (opts);
				// A managed subclass gets an instance of its own registered Java type, so the
				// cached Request constructor ID is not used on this path.
				if (GetType () != typeof (Request)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lio/socket/engineio/client/transports/PollingXHR$Request$Options;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lio/socket/engineio/client/transports/PollingXHR$Request$Options;)V", __args);
					return;
				}

				if (id_ctor_Lio_socket_engineio_client_transports_PollingXHR_Request_Options_ == IntPtr.Zero)
					id_ctor_Lio_socket_engineio_client_transports_PollingXHR_Request_Options_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lio/socket/engineio/client/transports/PollingXHR$Request$Options;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lio_socket_engineio_client_transports_PollingXHR_Request_Options_, __args),
						JniHandleOwnership.TransferLocalRef);
				// The constructor runs only after SetHandle has attached the allocated object to
				// this peer.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lio_socket_engineio_client_transports_PollingXHR_Request_Options_, __args);
				// Keeps opts reachable until the Java constructor has finished with its handle.
				GC.KeepAlive (opts);
			}

			/// <summary>
			/// Callback and method ID for create. Both are filled lazily and shared by all Request
			/// instances.
			/// </summary>
			static Delegate cb_create;
			static IntPtr id_create;
#pragma warning disable 0169
			static Delegate GetCreateHandler ()
			{
				if (cb_create == null)
					cb_create = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Create);
				return cb_create;
			}

			/// <summary>
			/// Runs when Java calls create on a managed-subclass object. It looks up the peer
			/// without taking ownership and calls the virtual Create.
			/// </summary>
			static void n_Create (IntPtr jnienv, IntPtr native__this)
			{
				global::EngineIO.Client.Transports.PollingXHR.Request __this = global::Java.Lang.Object.GetObject<global::EngineIO.Client.Transports.PollingXHR.Request> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Create ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='io.socket.engineio.client.transports']/class[@name='PollingXHR.Request']/method[@name='create' and count(parameter)=0]"
			[Register ("create", "()V", "GetCreateHandler")]
			public virtual void Create ()
			{
				// The method ID is cached on the first call.
				if (id_create == IntPtr.Zero)
					id_create = JNIEnv.GetMethodID (class_ref, "create", "()V");
				// A virtual call for an exact Request. Otherwise a nonvirtual call reaches Java's
				// create, so an override that calls base.Create() does not recurse.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_create);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "create", "()V"));
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='io.socket.engineio.client.transports']/class[@name='PollingXHR.Request.Options']"
			[global::Android.Runtime.Register ("io/socket/engineio/client/transports/PollingXHR$Request$Options", DoNotGenerateAcw=true)]
			public class Options : global::Java.Lang.Object {


				/// <summary>
				/// Field ID for callFactory. It is looked up on the first get or set and shared by
				/// both accessors.
				/// </summary>
				static IntPtr callFactory_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='io.socket.engineio.client.transports']/class[@name='PollingXHR.Request.Options']/field[@name='callFactory']"
				[Register ("callFactory")]
				public global::Square.OkHttp3.ICallFactory CallFactory {
					get {
						if (callFactory_jfieldId == IntPtr.Zero)
							callFactory_jfieldId = JNIEnv.GetFieldID (class_ref, "callFactory", "Lokhttp3/Call$Factory;");
						// GetObjectField returns a local reference that the OkHttp3 call-factory
						// wrapper takes over through TransferLocalRef.
						return global::Java.Lang.Object.GetObject<global::Square.OkHttp3.ICallFactory> (JNIEnv.GetObjectField (Handle, callFactory_jfieldId), JniHandleOwnership.TransferLocalRef);
					}
					set {
						if (callFactory_jfieldId == IntPtr.Zero)
							callFactory_jfieldId = JNIEnv.GetFieldID (class_ref, "callFactory", "Lokhttp3/Call$Factory;");
						// ToLocalJniHandle makes a new local reference to the value's Java object.
						// The Java field keeps its own reference after SetField, so this local one
						// is deleted in finally whether or not the store throws.
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						try {
							JNIEnv.SetField (Handle, callFactory_jfieldId, native_value);
						} finally {
							JNIEnv.DeleteLocalRef (native_value);
						}
					}
				}


				/// <summary>
				/// Field ID for data. It is resolved once against the Options class and reused by
				/// both accessors.
				/// </summary>
				static IntPtr data_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='io.socket.engineio.client.transports']/class[@name='PollingXHR.Request.Options']/field[@name='data']"
				[Register ("data")]
				public global::Java.Lang.Object Data {
					get {
						if (data_jfieldId == IntPtr.Zero)
							data_jfieldId = JNIEnv.GetFieldID (class_ref, "data", "Ljava/lang/Object;");
						// The field is declared as a Java Object, so the getter's result is typed
						// as Java.Lang.Object. It takes ownership of the local reference it
						// receives.
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.GetObjectField (Handle, data_jfieldId), JniHandleOwnership.TransferLocalRef);
					}
					set {
						if (data_jfieldId == IntPtr.Zero)
							data_jfieldId = JNIEnv.GetFieldID (class_ref, "data", "Ljava/lang/Object;");
						// The same local-reference handling as callFactory: the reference is made
						// for SetField and always released afterwards.
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						try {
							JNIEnv.SetField (Handle, data_jfieldId, native_value);
						} finally {
							JNIEnv.DeleteLocalRef (native_value);
						}
					}
				}


				/// <summary>
				/// Field ID for method. It is resolved the first time either accessor runs.
				/// </summary>
				static IntPtr method_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='io.socket.engineio.client.transports']/class[@name='PollingXHR.Request.Options']/field[@name='method']"
				[Register ("method")]
				public string Method {
					get {
						if (method_jfieldId == IntPtr.Zero)
							method_jfieldId = JNIEnv.GetFieldID (class_ref, "method", "Ljava/lang/String;");
						// GetString converts the Java string to a managed string, and with
						// TransferLocalRef it releases the local reference.
						return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, method_jfieldId), JniHandleOwnership.TransferLocalRef);
					}
					set {
						if (method_jfieldId == IntPtr.Zero)
							method_jfieldId = JNIEnv.GetFieldID (class_ref, "method", "Ljava/lang/String;");
						// NewString creates a temporary Java string. The field keeps its own
						// reference, so the local one is deleted in finally.
						IntPtr native_value = JNIEnv.NewString (value);
						try {
							JNIEnv.SetField (Handle, method_jfieldId, native_value);
						} finally {
							JNIEnv.DeleteLocalRef (native_value);
						}
					}
				}


				/// <summary>
				/// Field ID for uri. It is cached the same way as the other Options fields.
				/// </summary>
				static IntPtr uri_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='io.socket.engineio.client.transports']/class[@name='PollingXHR.Request.Options']/field[@name='uri']"
				[Register ("uri")]
				public string Uri {
					get {
						if (uri_jfieldId == IntPtr.Zero)
							uri_jfieldId = JNIEnv.GetFieldID (class_ref, "uri", "Ljava/lang/String;");
						// Reads the Java field into a managed string and frees the local reference
						// as part of the conversion.
						return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, uri_jfieldId), JniHandleOwnership.TransferLocalRef);
					}
					set {
						if (uri_jfieldId == IntPtr.Zero)
							uri_jfieldId = JNIEnv.GetFieldID (class_ref, "uri", "Ljava/lang/String;");
						// A new Java string is built for each assignment and released after it is
						// stored in the field.
						IntPtr native_value = JNIEnv.NewString (value);
						try {
							JNIEnv.SetField (Handle, uri_jfieldId, native_value);
						} finally {
							JNIEnv.DeleteLocalRef (native_value);
						}
					}
				}

				/// <summary>
				/// Hides the inherited class handle so Options caches its own Java class reference.
				/// </summary>
				internal new static IntPtr java_class_handle;
				internal static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("io/socket/engineio/client/transports/PollingXHR$Request$Options", ref java_class_handle);
					}
				}

				/// <summary>
				/// Options is passed to other members but exposes no virtual Java methods of its
				/// own. These thresholds mainly govern which Java type construction uses.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (Options); }
				}

				/// <summary>
				/// Wraps an existing Java Options reference using the given ownership rule.
				/// </summary>
				protected Options (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				/// <summary>
				/// Constructor ID for the no-argument Java constructor. It is cached after the
				/// first direct construction.
				/// </summary>
				static IntPtr id_ctor;
				// Metadata.xml XPath constructor reference: path="/api/package[@name='io.socket.engineio.client.transports']/class[@name='PollingXHR.Request.Options']/constructor[@name='PollingXHR.Request.Options' and count(parameter)=0]"
				[Register (".ctor", "()V", "")]
				public unsafe Options () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Returns at once when a Java object is already attached to this peer.
					if (Handle != IntPtr.Zero)
						return;

					// The constructor takes no arguments, so no JValue buffer or KeepAlive is
					// needed. A managed subclass is still created from its own registered Java
					// type.
					if (GetType () != typeof (Options)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// Looks up the no-argument constructor ID once, then allocates the object and
					// runs the constructor on the attached handle.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				}

			}

		}
	}
}
