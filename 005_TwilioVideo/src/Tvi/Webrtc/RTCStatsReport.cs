/*
 * Managed peer for tvi/webrtc/RTCStatsReport that only wraps Java instances created elsewhere;
 * class handle and managed type come from the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Tvi.Webrtc {

	// Metadata.xml XPath class reference: path="/api/package[@name='tvi.webrtc']/class[@name='RTCStatsReport']"
	[global::Android.Runtime.Register ("tvi/webrtc/RTCStatsReport", DoNotGenerateAcw=true)]
	public class RTCStatsReport : global::Java.Lang.Object {
		/// <summary>
		/// One shared table per type; it pairs the Java name tvi/webrtc/RTCStatsReport with
		/// typeof(RTCStatsReport) for every lookup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("tvi/webrtc/RTCStatsReport", typeof (RTCStatsReport));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal RTCStatsReport (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
