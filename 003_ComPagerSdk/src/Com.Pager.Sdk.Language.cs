/*
 * Sealed managed peer for the Java enum com/pager/sdk/Language, derived from Java.Lang.Enum; its
 * class handle and managed type are read from the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='Language']"
	[global::Android.Runtime.Register ("com/pager/sdk/Language", DoNotGenerateAcw=true)]
	public sealed class Language : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/Language", typeof (Language));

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
		/// Enum constants reach managed code only by wrapping an existing Java reference through
		/// this constructor.
		/// </summary>
		internal Language (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
