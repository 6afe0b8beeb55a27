/*
 * Managed peer for tvi/webrtc/CameraEnumerationAndroid with a nested peer for its Java nested
 * class CaptureFormat. Each class keeps its own static _members table, so their handle and type
 * lookups stay separate; both are only created by wrapping existing Java references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Tvi.Webrtc {

	// Metadata.xml XPath class reference: path="/api/package[@name='tvi.webrtc']/class[@name='CameraEnumerationAndroid']"
	[global::Android.Runtime.Register ("tvi/webrtc/CameraEnumerationAndroid", DoNotGenerateAcw=true)]
	public class CameraEnumerationAndroid : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("tvi/webrtc/CameraEnumerationAndroid", typeof (CameraEnumerationAndroid));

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
		/// Internal, though the class is not sealed, so subclasses outside this assembly cannot
		/// call it.
		/// </summary>
		internal CameraEnumerationAndroid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='tvi.webrtc']/class[@name='CameraEnumerationAndroid.CaptureFormat']"
		[global::Android.Runtime.Register ("tvi/webrtc/CameraEnumerationAndroid$CaptureFormat", DoNotGenerateAcw=true)]
		public class CaptureFormat : global::Java.Lang.Object {
			/// <summary>
			/// Hides the outer _members; inside CaptureFormat every lookup uses the $CaptureFormat
			/// name, the JVM binary name of the nested class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("tvi/webrtc/CameraEnumerationAndroid$CaptureFormat", typeof (CaptureFormat));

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
				// Returns CaptureFormat, not the outer type, because it reads the nested _members.
				get { return _members.ManagedPeerType; }
			}

			internal CaptureFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
