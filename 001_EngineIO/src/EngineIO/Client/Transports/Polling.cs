/*
 * Binds the abstract Java Polling transport to managed code in both directions. Managed callers
 * reach Java through DoClose, DoOpen, Pause, Uri and Write. Each looks up and caches a Java method
 * ID, then makes a virtual JNI call when the object is a plain wrapper, or a non-virtual call to
 * Polling's own Java implementation when the call comes from a managed subclass. Java reaches
 * managed code through the static n_ methods: each Register attribute names a Get...Handler that
 * builds and caches a delegate to one of them, and that method turns raw handles back into managed
 * objects before calling the managed member. DoPoll and both DoWrite overloads are abstract, so a
 * subclass must supply them.
 */
using System;
using System.Text;
using Android.Runtime;
using EngineIO.Parsers;
using Java.Lang;

namespace EngineIO.Client.Transports
{
    /// <summary>
    /// DoNotGenerateAcw means no Java wrapper class is generated for this type; it maps onto the
    /// existing Java class named here.
    /// </summary>
    [global::Android.Runtime.Register ("io/socket/engineio/client/transports/Polling", DoNotGenerateAcw=true)]
    public abstract class Polling : global::EngineIO.Client.Transport
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='io.socket.engineio.client.transports']/class[@name='Polling']/field[@name='EVENT_POLL']"
        [Register ("EVENT_POLL")]
        public const string EventPoll = (string)"poll";

        // Metadata.xml XPath field reference: path="/api/package[@name='io.socket.engineio.client.transports']/class[@name='Polling']/field[@name='EVENT_POLL_COMPLETE']"
        [Register ("EVENT_POLL_COMPLETE")]
        public const string EventPollComplete = (string)"pollComplete";

        // Metadata.xml XPath field reference: path="/api/package[@name='io.socket.engineio.client.transports']/class[@name='Polling']/field[@name='NAME']"
        [Register ("NAME")]
        public const string TransportName = (string)"polling";

        /// <summary>
        /// Static, so one class reference is shared by every Polling instance and by subclasses
        /// that use class_ref.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                // The first access stores the found class in java_class_handle; later accesses
                // reuse that stored value.
                return JNIEnv.FindClass ("io/socket/engineio/client/transports/Polling", ref java_class_handle);
            }
        }

        /// <summary>
        /// The Java class whose own implementation a non-virtual call targets when a managed
        /// subclass calls down to the base.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// A managed subclass that keeps this value gets a GetType() different from it, which sends
        /// its base calls down the non-virtual path; PollingInvoker overrides it so its calls take
        /// the virtual path.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (Polling); }
        }

        /// <summary>
        /// Used when a Java object already exists and only needs a managed peer; no new Java
        /// instance is created.
        /// </summary>
        protected Polling (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached JNI ID of the Java constructor that takes Transport.Options.
        /// </summary>
        static IntPtr id_ctor_Lio_socket_engineio_client_Transport_Options_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='io.socket.engineio.client.transports']/class[@name='Polling']/constructor[@name='Polling' and count(parameter)=1 and parameter[1][@type='io.socket.engineio.client.Transport.Options']]"
        [Register (".ctor", "(Lio/socket/engineio/client/Transport$Options;)V", "")]
        public unsafe Polling (global::EngineIO.Client.Transport.Options opts) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor was given IntPtr.Zero, so a non-zero handle here means a Java
            // peer is already attached and no second one is created.
            if (Handle != IntPtr.Zero)
                return;

            // The options object is the constructor's only argument; the JValue buffer lives on
            // the stack for the rest of this constructor.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (opts);
            // For a managed subclass, the Java object is created from the runtime type, so the
            // Java class for that subclass is instantiated instead of plain Polling; the signature
            // picks the matching constructor.
            if (GetType () != typeof (Polling)) {
                // TransferLocalRef hands the new local reference to this object, which then owns
                // it.
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lio/socket/engineio/client/Transport$Options;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                // FinishCreateInstance runs the Java constructor on the allocated object with the
                // same argument.
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lio/socket/engineio/client/Transport$Options;)V", __args);
                return;
            }

            // The constructor ID is resolved once and cached for later constructions.
            if (id_ctor_Lio_socket_engineio_client_Transport_Options_ == IntPtr.Zero)
                id_ctor_Lio_socket_engineio_client_Transport_Options_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lio/socket/engineio/client/Transport$Options;)V");
            SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lio_socket_engineio_client_Transport_Options_, __args),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lio_socket_engineio_client_Transport_Options_, __args);
        }

        /// <summary>
        /// Cached delegate for Java-to-managed doClose calls; holding it in a static field keeps it
        /// alive while Java may still call it.
        /// </summary>
        static global::System.Delegate cb_doClose;
        /// <summary>
        /// Named as the connector in DoClose's Register attribute; builds the native callback on
        /// the first call only and returns the same delegate afterwards.
        /// </summary>
        static global::System.Delegate GetDoCloseHandler ()
        {
            if (cb_doClose == null)
                cb_doClose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoClose);
            return cb_doClose;
        }

        /// <summary>
        /// Entry point when Java calls doClose on an object backed by a managed subclass.
        /// </summary>
        static void n_DoClose (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer resolves the this handle to its managed peer while leaving ownership
            // of the reference with the Java caller.
            global::EngineIO.Client.Transports.Polling __this = global::Java.Lang.Object.GetObject<global::EngineIO.Client.Transports.Polling> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DoClose ();
        }

        static IntPtr id_doClose;
        // Metadata.xml XPath method reference: path="/api/package[@name='io.socket.engineio.client.transports']/class[@name='Polling']/method[@name='doClose' and count(parameter)=0]"
        [global::Android.Runtime.Register ("doClose", "()V", "GetDoCloseHandler")]
        protected override unsafe void DoClose ()
        {
            if (id_doClose == IntPtr.Zero)
                id_doClose = JNIEnv.GetMethodID (class_ref, "doClose", "()V");
            // A plain wrapper type calls doClose virtually. A managed subclass calling its base
            // makes a non-virtual call to Polling's Java doClose instead, because a virtual call
            // would dispatch back into the managed override and recurse.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doClose);
            else
                JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doClose", "()V"));
        }

        /// <summary>
        /// Same cached-delegate pattern as the doClose callback, for doOpen.
        /// </summary>
        static global::System.Delegate cb_doOpen;
        static global::System.Delegate GetDoOpenHandler ()
        {
            if (cb_doOpen == null)
                cb_doOpen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoOpen);
            return cb_doOpen;
        }

        static void n_DoOpen (IntPtr jnienv, IntPtr native__this)
        {
            global::EngineIO.Client.Transports.Polling __this = global::Java.Lang.Object.GetObject<global::EngineIO.Client.Transports.Polling> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DoOpen ();
        }

        static IntPtr id_doOpen;
        // Metadata.xml XPath method reference: path="/api/package[@name='io.socket.engineio.client.transports']/class[@name='Polling']/method[@name='doOpen' and count(parameter)=0]"
        [global::Android.Runtime.Register ("doOpen", "()V", "GetDoOpenHandler")]
        protected override unsafe void DoOpen ()
        {
            if (id_doOpen == IntPtr.Zero)
                id_doOpen = JNIEnv.GetMethodID (class_ref, "doOpen", "()V");
            // Same dispatch choice as DoClose.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doOpen);
            else
                JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doOpen", "()V"));
        }

        /// <summary>
        /// Callback for Java doPoll calls; it ends in the managed DoPoll, which is abstract and
        /// therefore implemented by the subclass.
        /// </summary>
        static global::System.Delegate cb_doPoll;
        static global::System.Delegate GetDoPollHandler ()
        {
            if (cb_doPoll == null)
                cb_doPoll = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoPoll);
            return cb_doPoll;
        }

        static void n_DoPoll (IntPtr jnienv, IntPtr native__this)
        {
            global::EngineIO.Client.Transports.Polling __this = global::Java.Lang.Object.GetObject<global::EngineIO.Client.Transports.Polling> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DoPoll ();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.socket.engineio.client.transports']/class[@name='Polling']/method[@name='doPoll' and count(parameter)=0]"
        [global::Android.Runtime.Register ("doPoll", "()V", "GetDoPollHandler")]
        protected abstract void DoPoll ();

        static global::System.Delegate cb_doWrite_arrayBLjava_lang_Runnable_;
        static global::System.Delegate GetDoWrite_arrayBLjava_lang_Runnable_Handler ()
        {
            if (cb_doWrite_arrayBLjava_lang_Runnable_ == null)
                cb_doWrite_arrayBLjava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoWrite_arrayBLjava_lang_Runnable_);
            return cb_doWrite_arrayBLjava_lang_Runnable_;
        }

        /// <summary>
        /// Entry point for the byte-array doWrite overload called from Java.
        /// </summary>
        static void n_DoWrite_arrayBLjava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::EngineIO.Client.Transports.Polling __this = global::Java.Lang.Object.GetObject<global::EngineIO.Client.Transports.Polling> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java byte array is copied into a new managed array before the call.
            byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
            global::Java.Lang.IRunnable p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.DoWrite (p0, p1);
            // Bytes the managed override changed are written back into the Java array so the Java
            // caller sees them.
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.socket.engineio.client.transports']/class[@name='Polling']/method[@name='doWrite' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.Runnable']]"
        [global::Android.Runtime.Register ("doWrite", "([BLjava/lang/Runnable;)V", "GetDoWrite_arrayBLjava_lang_Runnable_Handler")]
        protected abstract void DoWrite (byte[] p0, global::Java.Lang.IRunnable p1);

        static global::System.Delegate cb_doWrite_Ljava_lang_String_Ljava_lang_Runnable_;
        static global::System.Delegate GetDoWrite_Ljava_lang_String_Ljava_lang_Runnable_Handler ()
        {
            if (cb_doWrite_Ljava_lang_String_Ljava_lang_Runnable_ == null)
                cb_doWrite_Ljava_lang_String_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoWrite_Ljava_lang_String_Ljava_lang_Runnable_);
            return cb_doWrite_Ljava_lang_String_Ljava_lang_Runnable_;
        }

        /// <summary>
        /// Entry point for the string doWrite overload called from Java.
        /// </summary>
        static void n_DoWrite_Ljava_lang_String_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::EngineIO.Client.Transports.Polling __this = global::Java.Lang.Object.GetObject<global::EngineIO.Client.Transports.Polling> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java string is converted to a managed string; strings are immutable, so unlike
            // the byte overload nothing is copied back after the call.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IRunnable p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.DoWrite (p0, p1);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.socket.engineio.client.transports']/class[@name='Polling']/method[@name='doWrite' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Runnable']]"
        [global::Android.Runtime.Register ("doWrite", "(Ljava/lang/String;Ljava/lang/Runnable;)V", "GetDoWrite_Ljava_lang_String_Ljava_lang_Runnable_Handler")]
        protected abstract void DoWrite (string p0, global::Java.Lang.IRunnable p1);

        static global::System.Delegate cb_pause_Ljava_lang_Runnable_;
        static global::System.Delegate GetPause_Ljava_lang_Runnable_Handler ()
        {
            if (cb_pause_Ljava_lang_Runnable_ == null)
                cb_pause_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Pause_Ljava_lang_Runnable_);
            return cb_pause_Ljava_lang_Runnable_;
        }

        /// <summary>
        /// Resolves the Runnable passed to pause without taking ownership and forwards it to the
        /// managed Pause, which a subclass may override.
        /// </summary>
        static void n_Pause_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onPause)
        {
            global::EngineIO.Client.Transports.Polling __this = global::Java.Lang.Object.GetObject<global::EngineIO.Client.Transports.Polling> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IRunnable onPause = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_onPause, JniHandleOwnership.DoNotTransfer);
            __this.Pause (onPause);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.socket.engineio.client.transports']/class[@name='Polling']/method[@name='pause' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
        static IntPtr id_pause_Ljava_lang_Runnable_;
        /// <summary>
        /// Managed callers reach the Java pause with onPause as the single argument.
        /// </summary>
        [global::Android.Runtime.Register ("pause", "(Ljava/lang/Runnable;)V", "GetPause_Ljava_lang_Runnable_Handler")]
        public virtual unsafe void Pause (global::Java.Lang.IRunnable onPause)
        {
            if (id_pause_Ljava_lang_Runnable_ == IntPtr.Zero)
                id_pause_Ljava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "pause", "(Ljava/lang/Runnable;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (onPause);
            // Same virtual or non-virtual choice as DoClose.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_pause_Ljava_lang_Runnable_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pause", "(Ljava/lang/Runnable;)V"), __args);
        }

        static global::System.Delegate cb_uri;
        static global::System.Delegate GetUriHandler ()
        {
            if (cb_uri == null)
                cb_uri = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Uri);
            return cb_uri;
        }

        /// <summary>
        /// Entry point when Java calls uri on a managed subclass.
        /// </summary>
        static IntPtr n_Uri (IntPtr jnienv, IntPtr native__this)
        {
            global::EngineIO.Client.Transports.Polling __this = global::Java.Lang.Object.GetObject<global::EngineIO.Client.Transports.Polling> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed result is returned to Java as a newly created Java string.
            return JNIEnv.NewString (__this.Uri ());
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.socket.engineio.client.transports']/class[@name='Polling']/method[@name='uri' and count(parameter)=0]"
        static IntPtr id_uri;
        /// <summary>
        /// Resolves the Java uri method on first use and caches its ID.
        /// </summary>
        [global::Android.Runtime.Register ("uri", "()Ljava/lang/String;", "GetUriHandler")]
        protected virtual string Uri ()
        {
            if (id_uri == IntPtr.Zero)
                id_uri = JNIEnv.GetMethodID (class_ref, "uri", "()Ljava/lang/String;");
            // TransferLocalRef lets GetString release the returned Java string's local reference
            // after converting it, so no reference is left behind per call.
            if (GetType () == ThresholdType)
                return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_uri), JniHandleOwnership.TransferLocalRef);
            else
                return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uri", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
        }

        static global::System.Delegate cb_write_arrayLio_socket_engineio_parser_Packet_;
        static global::System.Delegate GetWrite_arrayLio_socket_engineio_parser_Packet_Handler ()
        {
            if (cb_write_arrayLio_socket_engineio_parser_Packet_ == null)
                cb_write_arrayLio_socket_engineio_parser_Packet_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Write_arrayLio_socket_engineio_parser_Packet_);
            return cb_write_arrayLio_socket_engineio_parser_Packet_;
        }

        /// <summary>
        /// Entry point when Java calls write with a packet array on a managed subclass.
        /// </summary>
        static void n_Write_arrayLio_socket_engineio_parser_Packet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packets)
        {
            global::EngineIO.Client.Transports.Polling __this = global::Java.Lang.Object.GetObject<global::EngineIO.Client.Transports.Polling> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java packet array is unpacked into managed Packet wrappers before Write runs.
            global::EngineIO.Parsers.Packet[] packets = (global::EngineIO.Parsers.Packet[]) JNIEnv.GetArray (native_packets, JniHandleOwnership.DoNotTransfer, typeof (global::EngineIO.Parsers.Packet));
            __this.Write (packets);
            // Afterwards the array is written back, so elements the managed Write replaced reach
            // the Java array.
            if (packets != null)
                JNIEnv.CopyArray<global::EngineIO.Parsers.Packet> (packets, native_packets);
        }

        static IntPtr id_write_arrayLio_socket_engineio_parser_Packet_;
        // Metadata.xml XPath method reference: path="/api/package[@name='io.socket.engineio.client.transports']/class[@name='Polling']/method[@name='write' and count(parameter)=1 and parameter[1][@type='io.socket.engineio.parser.Packet[]']]"
        [global::Android.Runtime.Register ("write", "([Lio/socket/engineio/parser/Packet;)V", "GetWrite_arrayLio_socket_engineio_parser_Packet_Handler")]
        protected override unsafe void Write (global::EngineIO.Parsers.Packet[] packets)
        {
            // Resolves the Java write method on first use and caches its ID.
            if (id_write_arrayLio_socket_engineio_parser_Packet_ == IntPtr.Zero)
                id_write_arrayLio_socket_engineio_parser_Packet_ = JNIEnv.GetMethodID (class_ref, "write", "([Lio/socket/engineio/parser/Packet;)V");
            // Builds a Java array from the managed packets; the finally block runs even if the JNI
            // call throws.
            IntPtr native_packets = JNIEnv.NewArray (packets);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_packets);
                // Same dispatch choice as DoClose.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_write_arrayLio_socket_engineio_parser_Packet_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "write", "([Lio/socket/engineio/parser/Packet;)V"), __args);
            } finally {
                // Copy-back and release of the Java array happen only for a non-null input array.
                if (packets != null) {
                    JNIEnv.CopyArray (native_packets, packets);
                    JNIEnv.DeleteLocalRef (native_packets);
                }
            }
        }

    }
}
