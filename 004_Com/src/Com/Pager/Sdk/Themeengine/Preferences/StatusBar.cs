/*
 * Wraps the Java StatusBar class so managed code can build one from an int color and a nullable
 * Java Boolean, read both values back, and make an altered copy. Every member reaches Java through
 * the shared _members table, which finds each method by a "name.signature" key and calls it
 * nonvirtually. A passed Java object stays reachable through GC.KeepAlive until Java returns. An
 * object result comes back as a local reference, and the new managed wrapper takes ownership of
 * it.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Pager.Sdk.Themeengine.Preferences;

[global::Android.Runtime.Register ("com/pager/sdk/themeengine/preferences/StatusBar", DoNotGenerateAcw = true)]
public sealed class StatusBar : global::Java.Lang.Object {

	/// <summary>
	/// JNI lookup table shared by all StatusBar wrappers. The class name here must match the
	/// Register attribute on the type, or lookups go to a different Java class.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/themeengine/preferences/StatusBar", typeof (StatusBar));

	/// <summary>
	/// JNI handle of the Java class itself, available without an instance.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Hands the base Object this type's lookup table, so member calls resolve against the
	/// StatusBar Java class.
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
	/// Along with ThresholdType, reports the Java class and managed type this binding stands for to
	/// the base Object.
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
	/// Wraps an existing Java reference, for example the result of Copy. transfer decides whether
	/// the wrapper takes over the reference or leaves it with the caller.
	/// </summary>
	internal StatusBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk.themeengine.preferences']/class[@name='StatusBar']/constructor[@name='StatusBar' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Boolean']]"
	[Register (".ctor", "(ILjava/lang/Boolean;)V", "")]
	public unsafe StatusBar (int color, global::Java.Lang.Boolean? iconsDark) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means a Java peer is already attached, so no new Java object is made.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// Argument slots on the stack, in the order of (ILjava/lang/Boolean;)V: the color by
			// value, then the Boolean reference.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (color);
			// A null iconsDark becomes a zero handle, which Java reads as null.
			__args [1] = new JniArgumentValue ((iconsDark == null) ? IntPtr.Zero : ((global::Java.Lang.Object) iconsDark).Handle);
			// StartCreateInstance yields a local reference to the new Java object. SetHandle
			// adopts it as this wrapper's handle, and only then does FinishCreateInstance complete
			// construction with the same arguments.
			var __id = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/Boolean;)V", GetType (), __args);
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/Boolean;)V", this, __args);
		} finally {
			// Keeps the iconsDark wrapper from being collected while Java is still using its
			// handle.
			global::System.GC.KeepAlive (iconsDark);
		}
	}

	public unsafe int Color {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk.themeengine.preferences']/class[@name='StatusBar']/method[@name='getColor' and count(parameter)=0]"
		[Register ("getColor", "()I", "")]
		get {
			// Calls the Java getColor method by its "name.signature" key and returns the int
			// unchanged.
			return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getColor.()I", this, null);
		}
	}

	public unsafe global::Java.Lang.Boolean? IconsDark {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk.themeengine.preferences']/class[@name='StatusBar']/method[@name='getIconsDark' and count(parameter)=0]"
		[Register ("getIconsDark", "()Ljava/lang/Boolean;", "")]
		get {
			// The getter's local reference is wrapped by GetObject, which takes it over. A null
			// Java result gives a null property.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getIconsDark.()Ljava/lang/Boolean;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk.themeengine.preferences']/class[@name='StatusBar']/method[@name='component1' and count(parameter)=0]"
	[Register ("component1", "()I", "")]
	public unsafe int Component1 ()
	{
		// Calls the Java component1 method; the int passes through as is.
		return _members.InstanceMethods.InvokeNonvirtualInt32Method ("component1.()I", this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk.themeengine.preferences']/class[@name='StatusBar']/method[@name='component2' and count(parameter)=0]"
	[Register ("component2", "()Ljava/lang/Boolean;", "")]
	public unsafe global::Java.Lang.Boolean? Component2 ()
	{
		// Works like IconsDark, but through the Java component2 method.
		return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/lang/Boolean;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk.themeengine.preferences']/class[@name='StatusBar']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Boolean']]"
	[Register ("copy", "(ILjava/lang/Boolean;)Lcom/pager/sdk/themeengine/preferences/StatusBar;", "")]
	public unsafe global::Com.Pager.Sdk.Themeengine.Preferences.StatusBar Copy (int color, global::Java.Lang.Boolean? iconsDark)
	{
		try {
			// Builds the same two arguments as the constructor, with null sent as a zero handle.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (color);
			__args [1] = new JniArgumentValue ((iconsDark == null) ? IntPtr.Zero : ((global::Java.Lang.Object) iconsDark).Handle);
			// Invokes copy on this Java object. The returned StatusBar reference is wrapped with
			// its local reference transferred, and GetObject may reuse a wrapper already
			// registered for that object.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(ILjava/lang/Boolean;)Lcom/pager/sdk/themeengine/preferences/StatusBar;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.Themeengine.Preferences.StatusBar> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (iconsDark);
		}
	}
}
