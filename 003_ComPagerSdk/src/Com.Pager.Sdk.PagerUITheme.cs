/*
 * Sealed managed peer for com/pager/sdk/PagerUITheme that wraps existing Java instances; the
 * static _members table names the Java class and supplies the handle and managed type the runtime
 * uses.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerUITheme']"
	[global::Android.Runtime.Register ("com/pager/sdk/PagerUITheme", DoNotGenerateAcw=true)]
	public sealed class PagerUITheme : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/PagerUITheme", typeof (PagerUITheme));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both read _members, so they always describe this Java
		/// class and this managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal PagerUITheme (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
