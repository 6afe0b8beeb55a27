/*
 * Binds the Java class com/pager/sdk/LocationRepositoryKt to a managed type without exposing any
 * of its methods, so only the standard peer plumbing is present: the class handle, the peer-member
 * table and the wrapping constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {
	[global::Android.Runtime.Register ("com/pager/sdk/LocationRepositoryKt", DoNotGenerateAcw=true)]
	public sealed class LocationRepositoryKt : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only the runtime creates instances, by wrapping an existing Java reference; the
		/// constructor is internal, so outside callers cannot construct this type.
		/// </summary>
		internal LocationRepositoryKt (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the Java class name and managed type used by class_ref and the overrides above.
		/// </summary>
		private static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/pager/sdk/LocationRepositoryKt", typeof (LocationRepositoryKt));
	}
}
