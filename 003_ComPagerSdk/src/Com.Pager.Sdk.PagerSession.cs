/*
 * Sealed managed peer for com/pager/sdk/PagerSession; every handle and type query goes through the
 * static _members table, and managed code gets instances only by wrapping Java references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerSession']"
	[global::Android.Runtime.Register ("com/pager/sdk/PagerSession", DoNotGenerateAcw=true)]
	public sealed class PagerSession : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/PagerSession", typeof (PagerSession));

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
		/// Called by the runtime with a raw JNI reference; transfer tells the base whether it takes
		/// ownership of that reference.
		/// </summary>
		internal PagerSession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
