/*
 * Wraps a Java com.twilio.video.LocalDataTrack as a subclass of the managed DataTrack peer and
 * declares no further members; every instance wraps a Java object handed over by handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TwilioVideo {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.twilio.video']/class[@name='LocalDataTrack']"
	[global::Android.Runtime.Register ("com/twilio/video/LocalDataTrack", DoNotGenerateAcw=true)]
	public class LocalDataTrack : global::TwilioVideo.DataTrack {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/twilio/video/LocalDataTrack", typeof (LocalDataTrack));

		/// <summary>
		/// The new modifier hides DataTrack's class_ref, so lookups through this type target the
		/// LocalDataTrack class.
		/// </summary>
		internal static new IntPtr class_ref {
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

		internal LocalDataTrack (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
