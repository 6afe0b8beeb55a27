/*
 * Managed peer for tvi/webrtc/VideoSource; it is not sealed, but its only constructor is internal,
 * so it can be wrapped yet not subclassed outside this assembly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Tvi.Webrtc {

	// Metadata.xml XPath class reference: path="/api/package[@name='tvi.webrtc']/class[@name='VideoSource']"
	[global::Android.Runtime.Register ("tvi/webrtc/VideoSource", DoNotGenerateAcw=true)]
	public class VideoSource : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("tvi/webrtc/VideoSource", typeof (VideoSource));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the runtime typeof(VideoSource) from _members, matching the Register attribute's
		/// Java class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal VideoSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
