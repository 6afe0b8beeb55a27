/*
 * Abstract managed peer for the Java VideoTrack class; it implements the ITrack marker interface,
 * which declares no members, and adds none itself.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TwilioVideo {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.twilio.video']/class[@name='VideoTrack']"
	[global::Android.Runtime.Register ("com/twilio/video/VideoTrack", DoNotGenerateAcw=true)]
	public abstract class VideoTrack : global::Java.Lang.Object, global::TwilioVideo.ITrack {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/twilio/video/VideoTrack", typeof (VideoTrack));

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

		/// <summary>
		/// Protected so concrete managed subclasses can wrap an existing Java handle through it;
		/// transfer sets who owns that reference.
		/// </summary>
		protected VideoTrack (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
