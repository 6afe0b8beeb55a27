/*
 * Wraps a Java com.twilio.video.RemoteDataTrack as a subclass of the managed DataTrack peer,
 * adding only the per-class JNI plumbing; instances come from wrapped Java handles.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TwilioVideo {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.twilio.video']/class[@name='RemoteDataTrack']"
	[global::Android.Runtime.Register ("com/twilio/video/RemoteDataTrack", DoNotGenerateAcw=true)]
	public class RemoteDataTrack : global::TwilioVideo.DataTrack {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/twilio/video/RemoteDataTrack", typeof (RemoteDataTrack));

		/// <summary>
		/// The new modifier hides DataTrack's class_ref, so this returns the RemoteDataTrack class
		/// handle rather than DataTrack's.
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

		internal RemoteDataTrack (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
