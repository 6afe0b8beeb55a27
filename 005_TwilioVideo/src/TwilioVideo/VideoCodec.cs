/*
 * Abstract managed peer for the Java class com.twilio.video.VideoCodec with no members of its own;
 * DoNotGenerateAcw means no Java wrapper is emitted for it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TwilioVideo {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.twilio.video']/class[@name='VideoCodec']"
	[global::Android.Runtime.Register ("com/twilio/video/VideoCodec", DoNotGenerateAcw=true)]
	public abstract class VideoCodec : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/twilio/video/VideoCodec", typeof (VideoCodec));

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
		/// Protected rather than internal so managed subclasses can wrap Java codec handles through
		/// it.
		/// </summary>
		protected VideoCodec (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
