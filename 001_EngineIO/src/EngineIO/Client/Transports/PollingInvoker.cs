/*
 * Concrete wrapper for Java Polling objects that reach managed code as handles, supplying DoPoll
 * and both DoWrite overloads by calling the Java methods virtually. Its ThresholdType is
 * PollingInvoker. In the inherited DoClose, DoOpen, Pause, Uri and Write, the GetType() comparison
 * therefore matches, so those calls also go virtually to the Java object's own implementation.
 */
using System;
using Android.Runtime;

namespace EngineIO.Client.Transports
{
    // Metadata.xml XPath class reference: path="/api/package[@name='io.socket.engineio.client.transports']/class[@name='Polling']"
    [global::Android.Runtime.Register("io/socket/engineio/client/transports/Polling", DoNotGenerateAcw=true)]
    internal class PollingInvoker : global::EngineIO.Client.Transports.Polling {
        /// <summary>
        /// Wraps an existing Java reference; ownership follows transfer.
        /// </summary>
        public PollingInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

        protected override global::System.Type ThresholdType {
            get { return typeof (PollingInvoker); }
        }

        /// <summary>
        /// IDs here are resolved against class_ref, the Java Polling class, and the virtual call
        /// then runs whichever Java subclass implementation the object has.
        /// </summary>
        static IntPtr id_doPoll;
        // Metadata.xml XPath method reference: path="/api/package[@name='io.socket.engineio.client.transports']/class[@name='Polling']/method[@name='doPoll' and count(parameter)=0]"
        [global::Android.Runtime.Register ("doPoll", "()V", "GetDoPollHandler")]
        protected override unsafe void DoPoll ()
        {
            if (id_doPoll == IntPtr.Zero)
                id_doPoll = JNIEnv.GetMethodID (class_ref, "doPoll", "()V");
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doPoll);
        }

        static IntPtr id_doWrite_arrayBLjava_lang_Runnable_;
        // Metadata.xml XPath method reference: path="/api/package[@name='io.socket.engineio.client.transports']/class[@name='Polling']/method[@name='doWrite' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.Runnable']]"
        [global::Android.Runtime.Register ("doWrite", "([BLjava/lang/Runnable;)V", "GetDoWrite_arrayBLjava_lang_Runnable_Handler")]
        protected override unsafe void DoWrite (byte[] p0, global::Java.Lang.IRunnable p1)
        {
            if (id_doWrite_arrayBLjava_lang_Runnable_ == IntPtr.Zero)
                id_doWrite_arrayBLjava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "doWrite", "([BLjava/lang/Runnable;)V");
            // The bytes are copied into a new Java array; after the call, changes made on the Java
            // side are copied back into p0 and the local reference is deleted.
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1);
                JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doWrite_arrayBLjava_lang_Runnable_, __args);
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (native_p0, p0);
                    JNIEnv.DeleteLocalRef (native_p0);
                    // These KeepAlive calls keep p0 and p1 reachable until the Java call has
                    // returned; they sit inside the null check on p0.
                    global::System.GC.KeepAlive (p0);
                    global::System.GC.KeepAlive (p1);
                }
            }
        }

        static IntPtr id_doWrite_Ljava_lang_String_Ljava_lang_Runnable_;
        // Metadata.xml XPath method reference: path="/api/package[@name='io.socket.engineio.client.transports']/class[@name='Polling']/method[@name='doWrite' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Runnable']]"
        [global::Android.Runtime.Register ("doWrite", "(Ljava/lang/String;Ljava/lang/Runnable;)V", "GetDoWrite_Ljava_lang_String_Ljava_lang_Runnable_Handler")]
        protected override unsafe void DoWrite (string p0, global::Java.Lang.IRunnable p1)
        {
            if (id_doWrite_Ljava_lang_String_Ljava_lang_Runnable_ == IntPtr.Zero)
                id_doWrite_Ljava_lang_String_Ljava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "doWrite", "(Ljava/lang/String;Ljava/lang/Runnable;)V");
            // A new Java string is created for each call.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1);
                JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doWrite_Ljava_lang_String_Ljava_lang_Runnable_, __args);
            } finally {
                // The string's local reference is deleted whether or not the call throws.
                JNIEnv.DeleteLocalRef (native_p0);
                // Keeps the Runnable wrapper reachable until the Java call has returned.
                global::System.GC.KeepAlive (p1);
            }
        }

    }
}
