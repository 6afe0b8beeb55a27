/*
 * Wraps the Java ThemeEngineBuildHelper class and exposes only construction. Managed code can
 * create a new Java instance with the no-argument constructor, or the runtime can wrap one that
 * already exists. No Java methods are bound, so the wrapper serves only as a handle to the Java
 * object.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Pager.Sdk.Themeengine;

[global::Android.Runtime.Register ("com/pager/sdk/themeengine/ThemeEngineBuildHelper", DoNotGenerateAcw = true)]
public sealed class ThemeEngineBuildHelper : global::Java.Lang.Object {

	/// <summary>
	/// JNI lookup table shared by every instance; the constructor uses it to create the Java
	/// object.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/themeengine/ThemeEngineBuildHelper", typeof (ThemeEngineBuildHelper));

	/// <summary>
	/// JNI handle of the Java class itself.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Makes the base Object resolve calls through this type's table.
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
	/// Wraps an existing Java reference; transfer decides whether the wrapper takes it over.
	/// </summary>
	internal ThemeEngineBuildHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk.themeengine']/class[@name='ThemeEngineBuildHelper']/constructor[@name='ThemeEngineBuildHelper' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe ThemeEngineBuildHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle is already attached when the Java peer exists, so no second object is created.
		if (Handle != IntPtr.Zero)
			return;

		// Starts creation for the runtime type and adopts the local reference as this wrapper's
		// handle. The ()V constructor is completed only after that.
		var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}
}
