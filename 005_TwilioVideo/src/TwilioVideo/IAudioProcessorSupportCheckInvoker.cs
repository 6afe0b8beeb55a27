/*
 * Lets managed code call a Java object that implements the AudioProcessorSupportCheck interface,
 * and lets Java call back into managed implementations of it. The constructor first checks that
 * the handle really is an instance of that interface, then keeps a global reference to the
 * object's runtime class until Dispose releases it. IsAudioProcessorSupported passes a string
 * across JNI and returns the Java method's boolean result. The static n_ callback runs the
 * opposite way, finding the managed peer for a Java object and forwarding the call to it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TwilioVideo
{
    [Android.Runtime.RegisterAttribute("com/twilio/video/AudioProcessorSupportCheck", DoNotGenerateAcw = true)]
    internal class IAudioProcessorSupportCheckInvoker : Java.Lang.Object, TwilioVideo.IAudioProcessorSupportCheck
    {
        /// <summary>
        /// Global reference to the concrete Java class of the wrapped object. The constructor
        /// creates it, Dispose deletes it, and method IDs are resolved against it.
        /// </summary>
        nint class_ref;

        static nint java_class_ref { get { return _members.JniPeerType.PeerReference.Handle; } }
        public static TwilioVideo.IAudioProcessorSupportCheck? GetObject(nint handle, Android.Runtime.JniHandleOwnership transfer) { return Java.Lang.Object.GetObject<TwilioVideo.IAudioProcessorSupportCheck>(handle, transfer); }

        static nint Validate(nint handle)
        {
            // Validate runs inside the base constructor call, so a handle of the wrong Java type
            // throws InvalidCastException before any wrapper state exists.
            if (!Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException($"Unable to convert instance of type '{Android.Runtime.JNIEnv.GetClassNameFromInstance(handle)}' to type 'com.twilio.video.AudioProcessorSupportCheck'.");
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // The zero check, together with the reset below, stops a second Dispose from deleting
            // the same global reference twice.
            if (class_ref != System.IntPtr.Zero)
                Android.Runtime.JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = System.IntPtr.Zero;
            base.Dispose(disposing);
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override nint ThresholdClass
        {
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        public IAudioProcessorSupportCheckInvoker(nint handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
       {
            // GetObjectClass returns a local reference that only lasts for the current JNI frame.
            // Promoting it to a global reference keeps it usable, and the local one is freed
            // straight away.
            IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass(Handle);
            class_ref = Android.Runtime.JNIEnv.NewGlobalRef(local_ref);
            Android.Runtime.JNIEnv.DeleteLocalRef(local_ref);
        }

        static global::System.Delegate cb_isAudioProcessorSupported_Ljava_lang_String_;
#pragma warning disable 0169
        static global::System.Delegate GetIsAudioProcessorSupported_Ljava_lang_String_Handler()
        {
            // The native wrapper delegate is built once and cached in a static field, so every
            // callback reuses it.
            if (cb_isAudioProcessorSupported_Ljava_lang_String_ == null)
                cb_isAudioProcessorSupported_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_IsAudioProcessorSupported_Ljava_lang_String_);

            return cb_isAudioProcessorSupported_Ljava_lang_String_;
        }

        static bool n_IsAudioProcessorSupported_Ljava_lang_String_(nint jnienv, nint native__this, nint native_p0)
        {
            // DoNotTransfer leaves ownership of both handles with the Java caller.
            TwilioVideo.IAudioProcessorSupportCheck __this = Java.Lang.Object.GetObject<TwilioVideo.IAudioProcessorSupportCheck>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string p0 = Android.Runtime.JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer)!;
            bool __ret = __this.IsAudioProcessorSupported(p0);
            return __ret;
        }
#pragma warning restore 0169

        IntPtr id_isAudioProcessorSupported_Ljava_lang_String_;
        public unsafe bool IsAudioProcessorSupported(string? p0)
        {
            // The method ID is looked up on first use and cached per instance. Because it comes
            // from class_ref, it belongs to the object's actual class rather than the interface.
            if (id_isAudioProcessorSupported_Ljava_lang_String_ == IntPtr.Zero)
                id_isAudioProcessorSupported_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "isAudioProcessorSupported", "(Ljava/lang/String;)Z");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(native_p0);
            var __rm = JNIEnv.CallBooleanMethod(((global::Java.Lang.Object)this).Handle, id_isAudioProcessorSupported_Ljava_lang_String_, __args);
            // The Java string created above is a local reference and is released after the call,
            // so repeated calls do not pile up local references.
            JNIEnv.DeleteLocalRef(native_p0);
            return __rm;
        }

        /// <summary>
        /// Binds the Java interface name to this type. java_class_ref, JniPeerMembers and
        /// ThresholdType all read from it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/twilio/video/AudioProcessorSupportCheck", typeof(IAudioProcessorSupportCheckInvoker));
    }
}
