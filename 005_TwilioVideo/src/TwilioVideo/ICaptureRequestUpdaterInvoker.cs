/*
 * Wraps a Java object implementing the library's capture request updater callback, which receives
 * an android.hardware.camera2 CaptureRequest.Builder to adjust. Apply passes a managed builder to
 * the Java implementation. n_Apply_... lets Java call a managed implementation with the builder it
 * holds, through a delegate created once and cached. The constructor checks the handle type and
 * keeps a global reference to the object's class for method lookups, and Dispose frees that
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TwilioVideo {
	[global::Android.Runtime.Register ("com/twilio/video/CaptureRequestUpdater", DoNotGenerateAcw=true)]
	internal class ICaptureRequestUpdaterInvoker : global::Java.Lang.Object, global::TwilioVideo.ICaptureRequestUpdater {
		/// <summary>
		/// Shared peer metadata for the Java interface; its class handle, read through
		/// java_class_ref, drives the instance check in Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/twilio/video/CaptureRequestUpdater", typeof (ICaptureRequestUpdaterInvoker));

		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::TwilioVideo.ICaptureRequestUpdater GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::TwilioVideo.ICaptureRequestUpdater> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.twilio.video.CaptureRequestUpdater"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference only if one exists and zeroes the field, so repeated
		/// disposal does not free it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The local class reference lasts only for the current native frame, so a global copy is
		/// stored and the local one deleted straight away.
		/// </summary>
		public ICaptureRequestUpdaterInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_apply_Landroid_hardware_camera2_CaptureRequest_Builder_;
#pragma warning disable 0169
		/// <summary>
		/// The first call creates the delegate and later calls return the stored one, so exactly
		/// one delegate exists for this callback.
		/// </summary>
		static Delegate GetApply_Landroid_hardware_camera2_CaptureRequest_Builder_Handler ()
		{
			if (cb_apply_Landroid_hardware_camera2_CaptureRequest_Builder_ == null)
				cb_apply_Landroid_hardware_camera2_CaptureRequest_Builder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Apply_Landroid_hardware_camera2_CaptureRequest_Builder_);
			return cb_apply_Landroid_hardware_camera2_CaptureRequest_Builder_;
		}

		/// <summary>
		/// Neither reference is owned by managed code here, so both are wrapped with DoNotTransfer
		/// and stay valid only for the length of the Java call.
		/// </summary>
		static void n_Apply_Landroid_hardware_camera2_CaptureRequest_Builder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::TwilioVideo.ICaptureRequestUpdater __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.ICaptureRequestUpdater> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Hardware.Camera2.CaptureRequest.Builder p0 = global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera2.CaptureRequest.Builder> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Apply (p0);
		}
#pragma warning restore 0169

		IntPtr id_apply_Landroid_hardware_camera2_CaptureRequest_Builder_;
		public unsafe void Apply (global::Android.Hardware.Camera2.CaptureRequest.Builder p0)
		{
			// The nested-class signature CaptureRequest$Builder selects this apply; a zero ID
			// means it has not been looked up yet for this instance.
			if (id_apply_Landroid_hardware_camera2_CaptureRequest_Builder_ == IntPtr.Zero)
				id_apply_Landroid_hardware_camera2_CaptureRequest_Builder_ = JNIEnv.GetMethodID (class_ref, "apply", "(Landroid/hardware/camera2/CaptureRequest$Builder;)V");
			// The builder's JNI handle sits in a single stack slot that lives until the
			// synchronous call returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_apply_Landroid_hardware_camera2_CaptureRequest_Builder_, __args);
		}
	}
}
