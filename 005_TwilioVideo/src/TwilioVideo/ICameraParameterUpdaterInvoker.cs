/*
 * Wraps a Java object implementing the library's camera parameter updater callback, whose single
 * apply method receives an android.hardware.Camera.Parameters object. Apply hands a managed
 * parameters object to the Java implementation. n_Apply_... is the reverse path: through the
 * cached delegate, Java invokes a managed implementation with the same parameters. The constructor
 * validates the handle and holds a global class reference, which Dispose releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TwilioVideo {
	[global::Android.Runtime.Register ("com/twilio/video/CameraParameterUpdater", DoNotGenerateAcw=true)]
	internal class ICameraParameterUpdaterInvoker : global::Java.Lang.Object, global::TwilioVideo.ICameraParameterUpdater {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/twilio/video/CameraParameterUpdater", typeof (ICameraParameterUpdaterInvoker));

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

		public static global::TwilioVideo.ICameraParameterUpdater GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::TwilioVideo.ICameraParameterUpdater> (handle, transfer);
		}

		/// <summary>
		/// Called from the base constructor argument, so a handle whose object does not implement
		/// the Java interface throws InvalidCastException before this wrapper holds any reference.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.twilio.video.CameraParameterUpdater"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// By this point Validate has passed; the object's class is then kept as a global reference
		/// so method IDs can be resolved against it later.
		/// </summary>
		public ICameraParameterUpdaterInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_apply_Landroid_hardware_Camera_Parameters_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once and stores it in the static field, so Java is always given the
		/// same callback.
		/// </summary>
		static Delegate GetApply_Landroid_hardware_Camera_Parameters_Handler ()
		{
			if (cb_apply_Landroid_hardware_Camera_Parameters_ == null)
				cb_apply_Landroid_hardware_Camera_Parameters_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Apply_Landroid_hardware_Camera_Parameters_);
			return cb_apply_Landroid_hardware_Camera_Parameters_;
		}

		/// <summary>
		/// Both the updater and the parameters are wrapped with DoNotTransfer, because the Java
		/// caller keeps ownership of those references during the call.
		/// </summary>
		static void n_Apply_Landroid_hardware_Camera_Parameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::TwilioVideo.ICameraParameterUpdater __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.ICameraParameterUpdater> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Hardware.Camera.Parameters p0 = global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera.Parameters> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Apply (p0);
		}
#pragma warning restore 0169

		IntPtr id_apply_Landroid_hardware_Camera_Parameters_;
		public unsafe void Apply (global::Android.Hardware.Camera.Parameters p0)
		{
			// The full JNI signature picks out the apply that takes Camera$Parameters; the ID is
			// found once per instance and reused afterwards.
			if (id_apply_Landroid_hardware_Camera_Parameters_ == IntPtr.Zero)
				id_apply_Landroid_hardware_Camera_Parameters_ = JNIEnv.GetMethodID (class_ref, "apply", "(Landroid/hardware/Camera$Parameters;)V");
			// One stack slot carries the parameters' JNI handle; the call is synchronous, so the
			// slot outlives its use.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_apply_Landroid_hardware_Camera_Parameters_, __args);
		}
	}
}
