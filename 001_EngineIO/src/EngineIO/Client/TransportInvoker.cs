/*
 * Wraps a Java Transport object that managed code holds only as a JNI handle, giving the managed
 * Transport type a concrete form. Its DoClose, DoOpen and Write overrides forward straight to the
 * Java methods of that object. Each override resolves its Java method ID on first use, caches it
 * in a static field and then makes an ordinary virtual JNI call, so the Java class behind the
 * handle supplies the behavior.
 */
using System;
using Android.Runtime;
using EngineIO.Parsers;

namespace EngineIO.Client
{
    // Metadata.xml XPath class reference: path="/api/package[@name='io.socket.engineio.client']/class[@name='Transport']"
    [global::Android.Runtime.Register("io/socket/engineio/client/Transport", DoNotGenerateAcw=true)]
    internal class TransportInvoker : global::EngineIO.Client.Transport {
        /// <summary>
        /// Adopts an existing Java reference; transfer tells the base whether this wrapper takes
        /// over, and later releases, that reference.
        /// </summary>
        public TransportInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

        /// <summary>
        /// Base-class code compares this value with GetType() to tell a wrapped Java object from a
        /// managed subclass.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (TransportInvoker); }
        }

        static IntPtr id_doClose;
        // Metadata.xml XPath method reference: path="/api/package[@name='io.socket.engineio.client']/class[@name='Transport']/method[@name='doClose' and count(parameter)=0]"
        [global::Android.Runtime.Register ("doClose", "()V", "GetDoCloseHandler")]
        protected override unsafe void DoClose ()
        {
            // The method ID is looked up once and cached in the static field; later calls skip
            // GetMethodID.
            if (id_doClose == IntPtr.Zero)
                id_doClose = JNIEnv.GetMethodID (class_ref, "doClose", "()V");
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doClose);
        }

        static IntPtr id_doOpen;
        // Metadata.xml XPath method reference: path="/api/package[@name='io.socket.engineio.client']/class[@name='Transport']/method[@name='doOpen' and count(parameter)=0]"
        [global::Android.Runtime.Register ("doOpen", "()V", "GetDoOpenHandler")]
        protected override unsafe void DoOpen ()
        {
            if (id_doOpen == IntPtr.Zero)
                id_doOpen = JNIEnv.GetMethodID (class_ref, "doOpen", "()V");
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doOpen);
        }

        static IntPtr id_write_arrayLio_socket_engineio_parser_Packet_;
        // Metadata.xml XPath method reference: path="/api/package[@name='io.socket.engineio.client']/class[@name='Transport']/method[@name='write' and count(parameter)=1 and parameter[1][@type='io.socket.engineio.parser.Packet[]']]"
        [global::Android.Runtime.Register ("write", "([Lio/socket/engineio/parser/Packet;)V", "GetWrite_arrayLio_socket_engineio_parser_Packet_Handler")]
        protected override unsafe void Write (global::EngineIO.Parsers.Packet[] p0)
        {
            if (id_write_arrayLio_socket_engineio_parser_Packet_ == IntPtr.Zero)
                id_write_arrayLio_socket_engineio_parser_Packet_ = JNIEnv.GetMethodID (class_ref, "write", "([Lio/socket/engineio/parser/Packet;)V");
            // The managed packets are copied into a new Java array, passed as the single argument,
            // and that array's local reference is released in the finally block.
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_write_arrayLio_socket_engineio_parser_Packet_, __args);
            } finally {
                // After the call, elements the Java side replaced are copied back into p0, and
                // KeepAlive keeps p0 reachable until this point.
                if (p0 != null) {
                    JNIEnv.CopyArray (native_p0, p0);
                    JNIEnv.DeleteLocalRef (native_p0);
                    global::System.GC.KeepAlive (p0);
                }
            }
        }

    }
}
