/*
 * Binds the Java class com/pager/sdk/CoroutinePagerClientKt, exposing no Java methods of its own:
 * only its peer member table, the threshold overrides the runtime uses to identify the class, and
 * a constructor that wraps an existing handle.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Pager.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='CoroutinePagerClientKt']"
	[global::Android.Runtime.Register ("com/pager/sdk/CoroutinePagerClientKt", DoNotGenerateAcw=true)]
	public sealed partial class CoroutinePagerClientKt : global::Java.Lang.Object {
		/// <summary>
		/// Ties the JNI class name to this managed type. class_ref and the overrides below all read
		/// from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/CoroutinePagerClientKt", typeof (CoroutinePagerClientKt));

		/// <summary>
		/// JNI handle of the class, resolved through _members. The new modifier hides the base
		/// class's member.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "(Only) here to make it clear to Trimmer that this interface is preserved")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this type's table makes inherited code resolve members against this Java
			// class.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "(Only) here to make it clear to Trimmer that this interface is preserved")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "(Only) here to make it clear to Trimmer that this interface is preserved")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, taking or leaving ownership of the handle as transfer
		/// specifies.
		/// </summary>
		internal CoroutinePagerClientKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
