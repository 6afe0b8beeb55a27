/*
 * Lets managed code supply a Java view decorator by subclassing. A subclass overrides Type, Apply,
 * DefStyle, DefStyleRes and Styleable, and Java reaches those overrides through the n_ handlers
 * that each Register attribute names as its connector. Each handler getter builds its delegate
 * once and caches it in a static field. The handler then finds the managed peer for the Java this
 * and forwards the call. Decorate runs the other way and invokes Java's decorate. When Java hands
 * over an instance with no managed subclass, ThemeEngineAttributeSetDecoratorInvoker wraps it and
 * forwards all five abstract members to Java.
 */
using Android.Runtime;
using Com.Pager.Sdk.Themeengine.Decorators;
using Java.Interop;
using System;

namespace Com.Pager.Sdk.Themeengine;

/// <summary>
/// Base class for implementing attribute providers
/// </summary>
/// <typeparam name="T">View type</typeparam>
[Register("com/pager/sdk/themeengine/ThemeEngineAttributeSetDecorator", DoNotGenerateAcw=true)]
[global::Java.Interop.JavaTypeParameters (new string [] {"T extends android.view.View"})]
public abstract class ThemeEngineAttributeSetDecorator : global::Java.Lang.Object, global::Com.Pager.Sdk.Themeengine.Decorators.IThemeEngineDecorator {
	// Lookup table for the Java class, shared by all instances. The constructor and Decorate call
	// through it.
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/themeengine/ThemeEngineAttributeSetDecorator", typeof (ThemeEngineAttributeSetDecorator));

	// JNI handle of the Java class, usable without an instance.
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	// Makes the base Object resolve member calls through this type's table.
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditional compilation bloat.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	// With ThresholdType, reports this binding's own Java class and managed type to the base
	// Object.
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

	// Wraps an existing Java reference. It is protected so subclasses and the invoker can pass the
	// reference on.
	protected ThemeEngineAttributeSetDecorator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[Register (".ctor", "()V", "")]
	public unsafe ThemeEngineAttributeSetDecorator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// If a handle is already attached, the Java peer exists and nothing more is created.
		if (Handle != IntPtr.Zero)
			return;

		// Passing GetType() makes the runtime create the Java object for the concrete managed
		// subclass, not for this abstract type. The local reference is adopted before the ()V
		// constructor is finished.
		var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	// Cached callback delegate for getType; it stays null until GetGetTypeHandler first runs.
	static Delegate? cb_getType;
#pragma warning disable 0169
	// This getter is reached only by the name written in the getType Register attribute, which is
	// why warning 0169 is silenced around it. It creates the delegate on the first call and
	// returns the cached one after that.
	static Delegate GetGetTypeHandler ()
	{
		if (cb_getType is null)
			cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetType);
		return cb_getType;

		// Borrows the Java this (DoNotTransfer) to find its managed peer. It then returns the
		// overridden Type as a new local handle that Java owns.
		static nint n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Pager.Sdk.Themeengine.ThemeEngineAttributeSetDecorator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}
	}
#pragma warning restore 0169

	// Cached callback delegate for apply.
	static Delegate? cb_apply_Landroid_view_View_Landroid_content_res_TypedArray_;
#pragma warning disable 0169
	// Reached by the connector name on Apply; builds the delegate once.
	static Delegate GetApply_Landroid_view_View_Landroid_content_res_TypedArray_Handler ()
	{
		if (cb_apply_Landroid_view_View_Landroid_content_res_TypedArray_ is null)
			cb_apply_Landroid_view_View_Landroid_content_res_TypedArray_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Apply_Landroid_view_View_Landroid_content_res_TypedArray_);
		return cb_apply_Landroid_view_View_Landroid_content_res_TypedArray_;

		// Java passes the view typed as its type variable T, so it is wrapped as a plain
		// Java.Lang.Object. Both references are borrowed, and a null argument reaches Apply as
		// null despite the ! operators.
		static void n_Apply_Landroid_view_View_Landroid_content_res_TypedArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_typedArray)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Pager.Sdk.Themeengine.ThemeEngineAttributeSetDecorator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? view = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_view, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Res.TypedArray? typedArray = global::Java.Lang.Object.GetObject<global::Android.Content.Res.TypedArray> (native_typedArray, JniHandleOwnership.DoNotTransfer);
			__this.Apply (view!, typedArray!);
		}
	}
#pragma warning restore 0169

	// Cached callback delegate for decorate.
	static Delegate? cb_decorate_Landroid_view_View_Landroid_util_AttributeSet_;
#pragma warning disable 0169
	// Connector for Decorate, so a managed override receives Java's decorate calls.
	static Delegate GetDecorate_Landroid_view_View_Landroid_util_AttributeSet_Handler ()
	{
		if (cb_decorate_Landroid_view_View_Landroid_util_AttributeSet_ is null)
			cb_decorate_Landroid_view_View_Landroid_util_AttributeSet_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Decorate_Landroid_view_View_Landroid_util_AttributeSet_);
		return cb_decorate_Landroid_view_View_Landroid_util_AttributeSet_;

		// Both arguments are borrowed rather than taken over, because Java still owns the
		// references. Null values pass through unchanged.
		static void n_Decorate_Landroid_view_View_Landroid_util_AttributeSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_attrs)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Pager.Sdk.Themeengine.ThemeEngineAttributeSetDecorator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			global::Android.Util.IAttributeSet? attrs = global::Java.Lang.Object.GetObject<global::Android.Util.IAttributeSet> (native_attrs, JniHandleOwnership.DoNotTransfer);
			__this.Decorate (view!, attrs!);
		}
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk.themeengine']/class[@name='ThemeEngineAttributeSetDecorator']/method[@name='decorate' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.util.AttributeSet']]"
	[Register ("decorate", "(Landroid/view/View;Landroid/util/AttributeSet;)V", "GetDecorate_Landroid_view_View_Landroid_util_AttributeSet_Handler")]
	public virtual unsafe void Decorate (global::Android.Views.View view, global::Android.Util.IAttributeSet attrs)
	{
		// Sends a null view or attrs as a zero handle and invokes Java's decorate virtually. Both
		// wrappers are kept alive until the call returns.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("decorate.(Landroid/view/View;Landroid/util/AttributeSet;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (view);
			global::System.GC.KeepAlive (attrs);
		}
	}

	// Cached callback delegate for defStyle.
	static Delegate? cb_defStyle;
#pragma warning disable 0169
	// Connector for DefStyle, built on the first request.
	static Delegate GetDefStyleHandler ()
	{
		if (cb_defStyle is null)
			cb_defStyle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DefStyle);
		return cb_defStyle;

		// Returns the subclass's int straight to Java; there is no reference to manage.
		static int n_DefStyle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Pager.Sdk.Themeengine.ThemeEngineAttributeSetDecorator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DefStyle ();
		}
	}
#pragma warning restore 0169

	// Cached callback delegate for defStyleRes.
	static Delegate? cb_defStyleRes;
#pragma warning disable 0169
	// Connector for DefStyleRes; it handles the int result the same way as defStyle.
	static Delegate GetDefStyleResHandler ()
	{
		if (cb_defStyleRes is null)
			cb_defStyleRes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DefStyleRes);
		return cb_defStyleRes;

		static int n_DefStyleRes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Pager.Sdk.Themeengine.ThemeEngineAttributeSetDecorator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DefStyleRes ();
		}
	}
#pragma warning restore 0169

	// Java Class object that Java gets through getType. n_GetType turns the subclass's value into
	// a local handle.
	protected abstract global::Java.Lang.Class Type {
		[Register ("getType", "()Ljava/lang/Class;", "GetGetTypeHandler")]
		get;
	}

	// view is typed as Java.Lang.Object because the Java parameter is T, which the
	// JavaTypeParameters attribute bounds by android.view.View.
	[Register ("apply", "(Landroid/view/View;Landroid/content/res/TypedArray;)V", "GetApply_Landroid_view_View_Landroid_content_res_TypedArray_Handler")]
	protected abstract void Apply (global::Java.Lang.Object view, global::Android.Content.Res.TypedArray typedArray);

	// Int handed back to Java unchanged through n_DefStyle.
	[Register ("defStyle", "()I", "GetDefStyleHandler")]
	protected abstract int DefStyle ();

	// Int handed back to Java unchanged through n_DefStyleRes.
	[Register ("defStyleRes", "()I", "GetDefStyleResHandler")]
	protected abstract int DefStyleRes ();

	// Cached callback delegate for styleable.
	static Delegate? cb_styleable;
#pragma warning disable 0169
	// Connector for Styleable, created on the first request.
	static Delegate GetStyleableHandler ()
	{
		if (cb_styleable is null)
			cb_styleable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Styleable);
		return cb_styleable;

		static nint n_Styleable (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Pager.Sdk.Themeengine.ThemeEngineAttributeSetDecorator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JNIEnv.NewArray copies the managed int[] into a new Java int[] and returns its local
			// reference. Later changes to the managed array do not reach Java.
			return JNIEnv.NewArray (__this.Styleable ());
		}
	}
#pragma warning restore 0169

	// Java receives a fresh copy of this array on every call.
	[Register ("styleable", "()[I", "GetStyleableHandler")]
	protected abstract int[] Styleable ();

}

/// <summary>
/// Registered under the same Java class as the abstract type. It lets the runtime wrap a Java
/// decorator that has no managed subclass, since the abstract class cannot be created directly.
/// </summary>
[global::Android.Runtime.Register ("com/pager/sdk/themeengine/ThemeEngineAttributeSetDecorator", DoNotGenerateAcw = true)]
internal class ThemeEngineAttributeSetDecoratorInvoker : ThemeEngineAttributeSetDecorator {

	/// <summary>
	/// Used by the runtime with an existing reference and its ownership mode.
	/// </summary>
	public ThemeEngineAttributeSetDecoratorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
	{
	}

	/// <summary>
	/// A separate table keyed by the invoker type, but for the same Java class. The InvokeAbstract*
	/// calls below dispatch to the Java object's own implementation.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/themeengine/ThemeEngineAttributeSetDecorator", typeof (ThemeEngineAttributeSetDecoratorInvoker));

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditional compilation bloat.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditional compilation bloat.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}


	protected override unsafe global::Java.Lang.Class Type {
		[Register ("getType", "()Ljava/lang/Class;", "GetGetTypeHandler")]
		get {
			// Calls Java's getType and wraps the returned Class, taking over its local reference.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getType.()Ljava/lang/Class;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk.themeengine']/class[@name='ThemeEngineAttributeSetDecorator']/method[@name='apply' and count(parameter)=2 and parameter[1][@type='T'] and parameter[2][@type='android.content.res.TypedArray']]"
	[Register ("apply", "(Landroid/view/View;Landroid/content/res/TypedArray;)V", "GetApply_Landroid_view_View_Landroid_content_res_TypedArray_Handler")]
	protected override unsafe void Apply (global::Java.Lang.Object view, global::Android.Content.Res.TypedArray typedArray)
	{
		// A fresh local reference is made for view instead of borrowing its handle. The finally
		// block deletes it, so repeated calls do not pile up references in the current JNI frame.
		IntPtr native_view = JNIEnv.ToLocalJniHandle (view);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_view);
			// A null typedArray goes to Java as a zero handle.
			__args [1] = new JniArgumentValue ((typedArray == null) ? IntPtr.Zero : ((global::Java.Lang.Object) typedArray).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("apply.(Landroid/view/View;Landroid/content/res/TypedArray;)V", this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_view);
			global::System.GC.KeepAlive (view);
			global::System.GC.KeepAlive (typedArray);
		}
	}

	[Register ("defStyle", "()I", "GetDefStyleHandler")]
	protected override unsafe int DefStyle ()
	{
		// Forwards to Java's defStyle and returns its int unchanged.
		return _members.InstanceMethods.InvokeAbstractInt32Method ("defStyle.()I", this, null);
	}

	[Register ("defStyleRes", "()I", "GetDefStyleResHandler")]
	protected override unsafe int DefStyleRes ()
	{
		// Forwards to Java's defStyleRes and returns its int unchanged.
		return _members.InstanceMethods.InvokeAbstractInt32Method ("defStyleRes.()I", this, null);
	}

	[Register ("styleable", "()[I", "GetStyleableHandler")]
	protected override unsafe int[] Styleable ()
	{
		// GetArray copies the returned Java int[] into a new managed int[] and releases the local
		// reference (TransferLocalRef).
		return (int[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeAbstractObjectMethod ("styleable.()[I", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
	}
}
