/*
 * Sealed managed peer for com/pager/sdk/Pager that wraps existing Java instances and resolves its
 * class handle through _members; it also nests IErrorListener, the managed form of the Java nested
 * interface Pager$ErrorListener.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='Pager']"
	[global::Android.Runtime.Register ("com/pager/sdk/Pager", DoNotGenerateAcw=true)]
	public sealed class Pager : global::Java.Lang.Object {
		/// <summary>
		/// Built once per type; the Java name must match the Register attribute, or lookups target
		/// a different class or fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/Pager", typeof (Pager));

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

		internal Pager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.pager.sdk']/interface[@name='Pager.ErrorListener']"
		[Register ("com/pager/sdk/Pager$ErrorListener", "", "Com.Pager.Sdk.Pager/IErrorListenerInvoker")]
		public partial interface IErrorListener : IJavaObject, IJavaPeerable {
		}
	}
}
