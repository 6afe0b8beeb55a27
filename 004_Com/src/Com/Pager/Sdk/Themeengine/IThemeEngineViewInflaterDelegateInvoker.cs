/*
 * Lets managed code call createView on a Java object that implements the view-inflater delegate
 * interface, and gives Java a static entry point for calling a managed implementation. The
 * constructor checks the handle against the Java interface before the base class stores it, then
 * keeps a global reference to the object's own class. CreateView looks up and caches its method ID
 * against that class, marshals the context, name and attribute set into three JNI arguments and
 * wraps the returned view. n_CreateView runs in the other direction, turning Java handles into
 * managed objects and returning the view as a local handle. Dispose releases the global class
 * reference.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk.Themeengine {
	/// <summary>
	///  Invoker for a delegate that creates views for the theme engine.
	/// It forwards `createView`, which takes the context, name and attribute set of the view to be created
	/// and returns the created view.
	/// </summary>
	/// <java-name>
	/// com/pager/sdk/themeengine/ThemeEngineViewInflaterDelegate
	/// </java-name>
	[global::Android.Runtime.Register ("com/pager/sdk/themeengine/ThemeEngineViewInflaterDelegate", DoNotGenerateAcw=true)]
	internal class IThemeEngineViewInflaterDelegateInvoker : global::Java.Lang.Object, global::Com.Pager.Sdk.Themeengine.IThemeEngineViewInflaterDelegate {

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not the interface; this
		/// instance owns it, CreateView resolves its method ID against it and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the interface class itself, used only by Validate to test incoming handles.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/themeengine/ThemeEngineViewInflaterDelegate", typeof (IThemeEngineViewInflaterDelegateInvoker));

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Unlike the other bindings, this reports the concrete class captured in the
			// constructor instead of the interface class held in _members.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed object for a Java handle as the interface type; transfer says
		/// whether the JNI reference is taken over or left with the caller.
		/// </summary>
		public static new global::Com.Pager.Sdk.Themeengine.IThemeEngineViewInflaterDelegate GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.Themeengine.IThemeEngineViewInflaterDelegate> (handle, transfer);
		}

		/// <summary>
		/// Called from the constructor's base(...) argument, so a handle whose object does not
		/// implement the interface throws InvalidCastException before the base class stores it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.pager.sdk.themeengine.ThemeEngineViewInflaterDelegate"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference at most once; zeroing it lets a repeated Dispose
			// skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IThemeEngineViewInflaterDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global one for later CreateView calls and the local
			// one is freed right away.
			IntPtr local_ref  = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Marshalling delegate for createView, built on the first request and reused afterwards.
		/// </summary>
		static Delegate cb_createView_Landroid_content_Context_Ljava_lang_String_Landroid_util_AttributeSet_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_CreateView with JNINativeWrapper on the first call and then returns the same
		/// delegate each time.
		/// </summary>
		static Delegate GetCreateView_Landroid_content_Context_Ljava_lang_String_Landroid_util_AttributeSet_Handler ()
		{
			if (cb_createView_Landroid_content_Context_Ljava_lang_String_Landroid_util_AttributeSet_ == null)
				cb_createView_Landroid_content_Context_Ljava_lang_String_Landroid_util_AttributeSet_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_CreateView_Landroid_content_Context_Ljava_lang_String_Landroid_util_AttributeSet_);
			return cb_createView_Landroid_content_Context_Ljava_lang_String_Landroid_util_AttributeSet_;
		}

		/// <summary>
		/// Called from Java with borrowed handles, so every conversion uses DoNotTransfer and
		/// leaves those references with the caller. The ! operators only silence nullability, so a
		/// null from Java reaches CreateView as null. The returned view goes back as a new local
		/// reference for Java to use.
		/// </summary>
		static IntPtr n_CreateView_Landroid_content_Context_Ljava_lang_String_Landroid_util_AttributeSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_name, IntPtr native_attrs)
		{
			global::Com.Pager.Sdk.Themeengine.IThemeEngineViewInflaterDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.Themeengine.IThemeEngineViewInflaterDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			global::Android.Util.IAttributeSet? attrs = global::Java.Lang.Object.GetObject<global::Android.Util.IAttributeSet> (native_attrs, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View __ret = __this.CreateView (context!, name!, attrs!);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the createView method ID; it stays zero until the first CreateView
		/// call.
		/// </summary>
		IntPtr id_createView_Landroid_content_Context_Ljava_lang_String_Landroid_util_AttributeSet_;
		public unsafe global::Android.Views.View CreateView (global::Android.Content.Context? context, string? name, global::Android.Util.IAttributeSet? attrs)
		{
			if (id_createView_Landroid_content_Context_Ljava_lang_String_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_createView_Landroid_content_Context_Ljava_lang_String_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "createView", "(Landroid/content/Context;Ljava/lang/String;Landroid/util/AttributeSet;)Landroid/view/View;");
			// The name becomes a new Java string that this method owns; a null context or attrs is
			// passed as a null Java reference.
			IntPtr native_name = JNIEnv.NewString (name);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JValue (native_name);
			__args [2] = new JValue (attrs == null ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			// The result's local reference is transferred to the managed View wrapper, which then
			// owns it.
			global::Android.Views.View __ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_createView_Landroid_content_Context_Ljava_lang_String_Landroid_util_AttributeSet_, __args), JniHandleOwnership.TransferLocalRef);
			// The Java string is freed only after the call has returned, because Java reads it
			// during the call.
			JNIEnv.DeleteLocalRef (native_name);
			return __ret;
		}

	}
}
