/*
 * Exposes the Java library's build constants (build type, debug flag, library package name and SDK
 * version string) to .NET, and binds the Java class so it can be wrapped or created through JNI.
 * The constants are C# const fields, so callers get the values fixed at compile time and never
 * read the Java class for them. The static _members table is keyed by the Java class name and
 * backs the class handle, the threshold properties and the constructor.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk.Themeengine {
	/// <java-name>
	/// com/pager/sdk/themeengine/BuildConfig
	/// </java-name>
	[global::Android.Runtime.Register ("com/pager/sdk/themeengine/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		/// <java-name>
		/// BUILD_TYPE
		/// </java-name>
		[Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";
		/// <java-name>
		/// DEBUG
		/// </java-name>
		[Register ("DEBUG")]
		public const bool Debug = (bool) false;
		/// <java-name>
		/// LIBRARY_PACKAGE_NAME
		/// </java-name>
		[Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = (string) "com.pager.sdk.themeengine";
		/// <java-name>
		/// SDK_VERSION
		/// </java-name>
		[Register ("SDK_VERSION")]
		public const string SdkVersion = (string) "3.23.0";
		/// <summary>
		/// Resolves to the JNI handle of the Java class found through _members, so it is the same
		/// handle that ThresholdClass reports.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Shared by every member of this class; each JNI lookup for this binding goes through this
		/// one table, which pairs the Java class name with this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/themeengine/BuildConfig", typeof (global::Com.Pager.Sdk.Themeengine.BuildConfig));

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer decides whether this wrapper takes over
		/// the JNI reference or only borrows it.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		/// <java-name>
		/// <init>
		/// ()V
		/// </java-name>
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// A handle that is already set means a Java object exists for this wrapper, so
			// creating a second one is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creation takes three steps in this order: start allocating for the runtime type,
			// bind the new local reference to this wrapper with SetHandle, then finish by running
			// the Java no-argument constructor.
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
