/*
 * Managed peer for com/pager/sdk/ThemedBottomSheetDialog; unlike the sealed peers it is open with
 * a protected wrapping constructor, so managed subclasses can wrap Java instances while _members
 * still supplies this class's handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='ThemedBottomSheetDialog']"
	[global::Android.Runtime.Register ("com/pager/sdk/ThemedBottomSheetDialog", DoNotGenerateAcw=true)]
	public class ThemedBottomSheetDialog : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/ThemedBottomSheetDialog", typeof (ThemedBottomSheetDialog));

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
		/// ManagedPeerType is the type given to _members, so a managed subclass still reports this
		/// class here.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ThemedBottomSheetDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
