/*
 * Exposes the library's Java enum of ICE candidate pair states as a sealed managed class. Each
 * static property reads the matching Java static field on every access and wraps the constant it
 * gets back. ValueOf and Values call the enum's static valueOf and values methods. All Java access
 * goes through the single _members peer metadata, which also supplies the class handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TwilioVideo {

	[global::Android.Runtime.Register ("com/twilio/video/IceCandidatePairState", DoNotGenerateAcw=true)]
	public sealed class IceCandidatePairState : global::Java.Lang.Enum {

		[global::Android.Runtime.Register ("STATE_FAILED")]
		public static global::TwilioVideo.IceCandidatePairState StateFailed {
			get {
				// The key joins the Java field name with its JNI type signature; the read yields a
				// local reference that TransferLocalRef hands to the wrapper.
				const string __id = "STATE_FAILED.Lcom/twilio/video/IceCandidatePairState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.IceCandidatePairState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("STATE_FROZEN")]
		public static global::TwilioVideo.IceCandidatePairState StateFrozen {
			get {
				const string __id = "STATE_FROZEN.Lcom/twilio/video/IceCandidatePairState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.IceCandidatePairState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("STATE_IN_PROGRESS")]
		public static global::TwilioVideo.IceCandidatePairState StateInProgress {
			get {
				const string __id = "STATE_IN_PROGRESS.Lcom/twilio/video/IceCandidatePairState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.IceCandidatePairState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("STATE_SUCCEEDED")]
		public static global::TwilioVideo.IceCandidatePairState StateSucceeded {
			get {
				const string __id = "STATE_SUCCEEDED.Lcom/twilio/video/IceCandidatePairState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.IceCandidatePairState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("STATE_WAITING")]
		public static global::TwilioVideo.IceCandidatePairState StateWaiting {
			get {
				const string __id = "STATE_WAITING.Lcom/twilio/video/IceCandidatePairState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.IceCandidatePairState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Set during type initialization, before any static member body runs, so the properties
		/// above may use it although it is declared after them.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/twilio/video/IceCandidatePairState", typeof (IceCandidatePairState));

		/// <summary>
		/// Hides the inherited class_ref with this enum's class handle, taken from _members.
		/// </summary>
		internal static new IntPtr class_ref {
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
			// The Java class here is fixed, so the enum's class handle is returned directly
			// instead of a per-instance reference.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so instances arise only by wrapping existing Java references, such as the
		/// constants read above.
		/// </summary>
		internal IceCandidatePairState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/twilio/video/IceCandidatePairState;", "")]
		public static unsafe global::TwilioVideo.IceCandidatePairState ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/twilio/video/IceCandidatePairState;";
			// The name becomes a Java string local reference, and the finally block frees it
			// whether valueOf returns or throws. For "STATE_WAITING", the result wraps the same
			// Java constant as StateWaiting; a name that matches no constant makes Java's valueOf
			// throw.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.IceCandidatePairState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/twilio/video/IceCandidatePairState;", "")]
		public static unsafe global::TwilioVideo.IceCandidatePairState[] Values ()
		{
			const string __id = "values.()[Lcom/twilio/video/IceCandidatePairState;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The Java array of constants, in declaration order, is converted to a managed
				// array, and its local reference is released.
				return (global::TwilioVideo.IceCandidatePairState[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TwilioVideo.IceCandidatePairState));
			} finally {
			}
		}

	}
}
