/*
 * Wraps a Java options object that carries an optional track priority, so managed code can create
 * it with or without a priority and read the priority back. Every Java call goes through the
 * shared _members table, which finds constructors and methods by name-plus-signature strings. The
 * getPriority handler, callback and property form one chain, so Java code asking for the priority
 * reaches a managed subclass's override of Priority.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace TwilioVideo {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.twilio.video']/class[@name='LocalTrackPublicationOptions']"
	[Register ("com/twilio/video/LocalTrackPublicationOptions", DoNotGenerateAcw=true)]
	public class LocalTrackPublicationOptions : global::Java.Lang.Object {

		/// <summary>
		/// Cached callback delegate for getPriority; it stays null until GetGetPriorityHandler
		/// first runs, and then that same delegate is reused for every later request.
		/// </summary>
		static Delegate? cb_getPriority;
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Binds this managed type to the Java class name; class_ref, the threshold members, the
		/// constructors and Priority all resolve through this one static instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/twilio/video/LocalTrackPublicationOptions", typeof (LocalTrackPublicationOptions));

		protected LocalTrackPublicationOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe LocalTrackPublicationOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java object already exists and the managed peer is
			// being attached to it, so creating a second Java instance would leave one of them
			// unused.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is set between the start and finish steps so that, for a managed
			// subclass, the peer is registered before the Java constructor runs and any virtual
			// calls it makes back into managed code can find it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register (".ctor", "(Lcom/twilio/video/TrackPriority;)V", "")]
		public unsafe LocalTrackPublicationOptions (global::TwilioVideo.TrackPriority? priority) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null priority becomes a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((priority == null) ? IntPtr.Zero : ((global::Java.Lang.Object) priority).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/twilio/video/TrackPriority;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/twilio/video/TrackPriority;)V", this, __args);
			} finally {
				// Keeps the priority wrapper reachable until the JNI call has used its raw handle,
				// so it cannot be collected mid-call.
				GC.KeepAlive (priority);
			}
		}

		static Delegate GetGetPriorityHandler ()
		{
			if (cb_getPriority == null)
				cb_getPriority = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPriority);
			return cb_getPriority;
		}

		static IntPtr n_GetPriority (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because Java still owns native__this; the lookup only finds or creates
			// the managed peer for it.
			global::TwilioVideo.LocalTrackPublicationOptions __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalTrackPublicationOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the possibly overridden Priority and hands Java a new local reference as the
			// return value.
			return JNIEnv.ToLocalJniHandle (__this.Priority);
		}

		public virtual unsafe global::TwilioVideo.TrackPriority? Priority {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='LocalTrackPublicationOptions']/method[@name='getPriority' and count(parameter)=0]"
			[Register ("getPriority", "()Lcom/twilio/video/TrackPriority;", "GetGetPriorityHandler")]
			get {
				const string __id = "getPriority.()Lcom/twilio/video/TrackPriority;";
				// Dispatches virtually when this object's type is exactly this class, and
				// non-virtually to the Java method otherwise, so a managed override that calls
				// base does not loop back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.TrackPriority> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
