/*
 * Exposes a Java event object's five instance fields (two int millisecond values, a reason string
 * and local and remote ICE candidates) as read-write managed properties. Every accessor goes
 * through the shared static _members, which is bound to the Java class by its JNI name, and names
 * each field by its name plus its JNI type signature. The object-typed accessors convert between
 * JNI references and managed wrappers, and release each local reference they create. Instances
 * wrap existing Java objects through the handle-taking constructor.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Tvi.Webrtc
{
	// Metadata.xml XPath class reference: path="/api/package[@name='tvi.webrtc']/class[@name='CandidatePairChangeEvent']"
	[global::Android.Runtime.Register ("tvi/webrtc/CandidatePairChangeEvent", DoNotGenerateAcw=true)]
	public sealed class CandidatePairChangeEvent : global::Java.Lang.Object {


		///<summary>A field representing the Ltvi/webrtc/CandidatePairChangeEvent;.estimatedDisconnectedTimeMs:I.</summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='tvi.webrtc']/class[@name='CandidatePairChangeEvent']/field[@name='estimatedDisconnectedTimeMs']"
		[Register ("estimatedDisconnectedTimeMs")]
		public int EstimatedDisconnectedTimeMs {
			get {
				// The key joins the field name with its JNI signature, where "I" is a 32-bit Java
				// int, so the value maps directly onto a C# int with no reference handling.
				return _members.InstanceFields.GetInt32Value ("estimatedDisconnectedTimeMs.I", this);
			}
			set {
				// The value is written straight into the Java field with no range check, so
				// negative values are stored as given.
				_members.InstanceFields.SetValue ("estimatedDisconnectedTimeMs.I", this, value);
			}
		}

		///<summary>A field representing the Ltvi/webrtc/CandidatePairChangeEvent;.lastDataReceivedMs:I.</summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='tvi.webrtc']/class[@name='CandidatePairChangeEvent']/field[@name='lastDataReceivedMs']"
		[Register ("lastDataReceivedMs")]
		public int LastDataReceivedMs {
			get {
				return _members.InstanceFields.GetInt32Value ("lastDataReceivedMs.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("lastDataReceivedMs.I", this, value);
			}
		}

		///<summary>A field representing the Ltvi/webrtc/CandidatePairChangeEvent;.local:Ltvi/webrtc/IceCandidate;.</summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='tvi.webrtc']/class[@name='CandidatePairChangeEvent']/field[@name='local']"
		[Register ("local")]
		public global::Tvi.Webrtc.IceCandidate? Local {
			get {
				// GetObjectValue yields a local JNI reference, and TransferLocalRef hands it to
				// GetObject, which takes ownership of it, so the getter does not accumulate local
				// references.
				return global::Java.Lang.Object.GetObject<global::Tvi.Webrtc.IceCandidate> (_members.InstanceFields.GetObjectValue ("local.Ltvi/webrtc/IceCandidate;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Makes a local reference to the wrapper's Java object so that it can be passed
				// through JNI.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("local.Ltvi/webrtc/IceCandidate;", this, new JniObjectReference (__v));
				} finally {
					// The delete sits in finally so the local reference is released even if
					// SetValue throws. The Java field keeps its own reference, so deleting this
					// one leaves the field set.
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		///<summary>A field representing the Ltvi/webrtc/CandidatePairChangeEvent;.reason:Ljava/lang/String;.</summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='tvi.webrtc']/class[@name='CandidatePairChangeEvent']/field[@name='reason']"
		[Register ("reason")]
		public string Reason {
			get {
				// GetString turns the Java string into a managed string, and TransferLocalRef lets
				// it release the local reference read from the field.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("reason.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Builds a new Java string from the managed value and returns a local reference
				// that this setter owns.
				var __v = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("reason.Ljava/lang/String;", this, new JniObjectReference (__v));
				} finally {
					// Released in finally for the same reason as in Local, while the field keeps
					// the string reachable.
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		///<summary>A field representing the Ltvi/webrtc/CandidatePairChangeEvent;.remote:Ltvi/webrtc/IceCandidate;.</summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='tvi.webrtc']/class[@name='CandidatePairChangeEvent']/field[@name='remote']"
		[Register ("remote")]
		public global::Tvi.Webrtc.IceCandidate? Remote {
			get {
				// Mirrors Local but reads the remote candidate field.
				return global::Java.Lang.Object.GetObject<global::Tvi.Webrtc.IceCandidate> (_members.InstanceFields.GetObjectValue ("remote.Ltvi/webrtc/IceCandidate;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("remote.Ltvi/webrtc/IceCandidate;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// It is static, so one instance serves every wrapper, and each property passes its own
		/// instance as the target, so field lookups resolve against this Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("tvi/webrtc/CandidatePairChangeEvent", typeof (CandidatePairChangeEvent));

		internal static new IntPtr class_ref {
			get {
				// Raw JNI handle of the Java class, from the same peer type the properties use.
				// "new" hides the base class_ref.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "This local variable is unused and will be removed by trimmer.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "This local variable is unused and will be removed by trimmer.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning _members makes base Java.Lang.Object members use this class's bindings.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "This local variable is unused and will be removed by trimmer.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "This local variable is unused and will be removed by trimmer.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Same handle as class_ref, paired in ThresholdType with the managed type registered
			// in _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "This local variable is unused and will be removed by trimmer.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "This local variable is unused and will be removed by trimmer.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object without creating one, and transfer tells the base
		/// constructor how ownership of the given handle passes to the wrapper.
		/// </summary>
		internal CandidatePairChangeEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
