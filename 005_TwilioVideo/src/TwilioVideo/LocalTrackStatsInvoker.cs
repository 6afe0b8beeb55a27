/*
 * Supplies a concrete managed type for the abstract stats class, so the runtime has a type it can
 * instantiate when Java hands back a LocalTrackStats object. It adds no behavior. Its own _members
 * table ties this invoker type to the same Java class, so the properties it inherits read the same
 * Java fields.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace TwilioVideo {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.twilio.video']/class[@name='LocalTrackStats']"
	[global::Android.Runtime.Register ("com/twilio/video/LocalTrackStats", DoNotGenerateAcw=true)]
	internal class LocalTrackStatsInvoker : LocalTrackStats {

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/twilio/video/LocalTrackStats", typeof (LocalTrackStatsInvoker));

		public LocalTrackStatsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

	}
}
