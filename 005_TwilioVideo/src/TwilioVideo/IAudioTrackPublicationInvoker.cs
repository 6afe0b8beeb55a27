/*
 * Wraps a Java object that implements the library's audio track publication interface, so managed
 * code can read its audio track, enabled flag, track name and track SID. The constructor checks
 * the handle and keeps a global reference to the object's own Java class. Each property getter
 * looks up its Java method ID against that class on first use, calls it, and converts the result.
 * The static n_ methods run the other way: Java calls them through the delegates that the
 * Get...Handler methods build, and they forward to a managed implementation of the interface.
 * Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TwilioVideo {
	[global::Android.Runtime.Register ("com/twilio/video/AudioTrackPublication", DoNotGenerateAcw=true)]
	internal class IAudioTrackPublicationInvoker : global::Java.Lang.Object, global::TwilioVideo.IAudioTrackPublication {
		/// <summary>
		/// Peer metadata shared by every instance; java_class_ref reads the interface's Java class
		/// handle from it for the type check in Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/twilio/video/AudioTrackPublication", typeof (IAudioTrackPublicationInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped object rather than the interface;
		/// every method ID below is looked up against it, and Dispose releases it.
		/// </summary>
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

		public static global::TwilioVideo.IAudioTrackPublication GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::TwilioVideo.IAudioTrackPublication> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object does not implement the
		/// Java interface throws InvalidCastException before any reference is taken; a
		/// java.lang.String handle, for example, puts that class name in the message.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.twilio.video.AudioTrackPublication"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference only while one is held and then zeroes it, so a second
		/// Dispose cannot delete the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass yields only a local reference that ends with the current native frame, so
		/// it is promoted to a global reference and the local copy is freed at once.
		/// </summary>
		public IAudioTrackPublicationInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getAudioTrack;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Java-to-managed delegate on the first request and keeps it in the static
		/// field, so later requests reuse the same delegate.
		/// </summary>
		static Delegate GetGetAudioTrackHandler ()
		{
			if (cb_getAudioTrack == null)
				cb_getAudioTrack = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAudioTrack);
			return cb_getAudioTrack;
		}

		/// <summary>
		/// Java keeps ownership of native__this, hence DoNotTransfer; the track goes back to the
		/// Java caller as a new local reference.
		/// </summary>
		static IntPtr n_GetAudioTrack (IntPtr jnienv, IntPtr native__this)
		{
			global::TwilioVideo.IAudioTrackPublication __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.IAudioTrackPublication> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AudioTrack);
		}
#pragma warning restore 0169

		/// <summary>
		/// Stays zero until the first read of AudioTrack, which fills it once for this instance.
		/// </summary>
		IntPtr id_getAudioTrack;
		public global::TwilioVideo.AudioTrack AudioTrack {
			get {
				if (id_getAudioTrack == IntPtr.Zero)
					id_getAudioTrack = JNIEnv.GetMethodID (class_ref, "getAudioTrack", "()Lcom/twilio/video/AudioTrack;");
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// takes charge of freeing it.
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.AudioTrack> (JNIEnv.CallObjectMethod (Handle, id_getAudioTrack), JniHandleOwnership.TransferLocalRef);
			}
		}
		static Delegate cb_isTrackEnabled;
#pragma warning disable 0169
		static Delegate GetIsTrackEnabledHandler ()
		{
			if (cb_isTrackEnabled == null)
				cb_isTrackEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsTrackEnabled);
			return cb_isTrackEnabled;
		}

		static bool n_IsTrackEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::TwilioVideo.IAudioTrackPublication __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.IAudioTrackPublication> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.IsTrackEnabled;
		}
#pragma warning restore 0169

		IntPtr id_isTrackEnabled;
		public bool IsTrackEnabled {
			get {
				if (id_isTrackEnabled == IntPtr.Zero)
					id_isTrackEnabled = JNIEnv.GetMethodID (class_ref, "isTrackEnabled", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isTrackEnabled);
			}
		}
		static Delegate cb_getTrackName;
#pragma warning disable 0169
		static Delegate GetGetTrackNameHandler ()
		{
			if (cb_getTrackName == null)
				cb_getTrackName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTrackName);
			return cb_getTrackName;
		}

		static IntPtr n_GetTrackName (IntPtr jnienv, IntPtr native__this)
		{
			global::TwilioVideo.IAudioTrackPublication __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.IAudioTrackPublication> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The managed string is copied into a new Java string, and its local reference is
			// returned to the Java caller.
			return global::Android.Runtime.JNIEnv.NewString (__this.TrackName);
		}
#pragma warning restore 0169

		IntPtr id_getTrackName;
		public string TrackName {
			get {
				if (id_getTrackName == IntPtr.Zero)
					id_getTrackName = JNIEnv.GetMethodID (class_ref, "getTrackName", "()Ljava/lang/String;");
				// The returned Java string is converted to a managed string, and TransferLocalRef
				// lets the conversion release its local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTrackName), JniHandleOwnership.TransferLocalRef);
			}
		}
		static Delegate cb_getTrackSid;
#pragma warning disable 0169
		static Delegate GetGetTrackSidHandler ()
		{
			if (cb_getTrackSid == null)
				cb_getTrackSid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTrackSid);
			return cb_getTrackSid;
		}

		static IntPtr n_GetTrackSid (IntPtr jnienv, IntPtr native__this)
		{
			global::TwilioVideo.IAudioTrackPublication __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.IAudioTrackPublication> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.TrackSid);
		}
#pragma warning restore 0169

		IntPtr id_getTrackSid;
		public string TrackSid {
			get {
				if (id_getTrackSid == IntPtr.Zero)
					id_getTrackSid = JNIEnv.GetMethodID (class_ref, "getTrackSid", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTrackSid), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
