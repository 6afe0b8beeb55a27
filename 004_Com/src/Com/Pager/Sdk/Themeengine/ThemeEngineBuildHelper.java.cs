/*
 * Wraps the Java ThemeEngineBuildHelperKt class with only the peer plumbing. There is no public
 * constructor and no bound method, so managed code cannot create an instance. An instance exists
 * only when the runtime wraps an existing Java reference through the internal constructor.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Pager.Sdk.Themeengine;

[global::Android.Runtime.Register ("com/pager/sdk/themeengine/ThemeEngineBuildHelperKt", DoNotGenerateAcw = true)]
public sealed class ThemeEngineBuildHelperKt : global::Java.Lang.Object {

	/// <summary>
	/// Lookup table for the Java class, shared by every instance of this wrapper.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/themeengine/ThemeEngineBuildHelperKt", typeof (ThemeEngineBuildHelperKt));

	/// <summary>
	/// Handle of the Java class itself, available without any instance.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Hands the base Object this type's lookup table in place of its own.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditional compilation bloat.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	/// <summary>
	/// With ThresholdType, reports this binding's Java class and managed type to the base Object.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditional compilation bloat.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditional compilation bloat.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get {
			return _members.ManagedPeerType;
		}
	}

	/// <summary>
	/// The only constructor. It wraps a reference that already exists, with transfer deciding
	/// ownership.
	/// </summary>
	internal ThemeEngineBuildHelperKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}
}
