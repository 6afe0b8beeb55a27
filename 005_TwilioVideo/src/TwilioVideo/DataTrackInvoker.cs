/*
 * Provides a concrete subclass of the abstract DataTrack that can wrap an existing Java DataTrack
 * handle, so such an object can have a managed wrapper. It adds only its own JNI lookup table, so
 * every property read runs the base DataTrack code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TwilioVideo
{
	[global::Android.Runtime.RegisterAttribute ("com/twilio/video/DataTrack", DoNotGenerateAcw=true)]
	internal class DataTrackInvoker : global::TwilioVideo.DataTrack {

		public DataTrackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
	{
	}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/twilio/video/DataTrack", typeof (DataTrackInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
