/*
 * Wraps a Java object that implements the com/pager/sdk/SessionListener interface so managed code
 * can hold it as an ISessionListener and call its three callbacks on it. The constructor checks
 * that the handle is an instance of that interface. It then keeps a global reference to the
 * object's own Java class, against which each managed call looks up and caches a JNI method ID
 * before calling through JNIEnv.CallVoidMethod. In the other direction, the static n_ methods
 * receive calls from Java, map raw handles to managed objects and forward to the managed
 * ISessionListener. The Get...Handler methods build and cache delegates wrapping those n_ methods,
 * and Dispose releases the class reference.
 */
using System;
using Android.Runtime;

namespace Com.Pager.Sdk {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pager.sdk']/interface[@name='SessionListener']"
	[Register ("com/pager/sdk/SessionListener", DoNotGenerateAcw=true)]
	internal class ISessionListenerInvoker : global::Java.Lang.Object, ISessionListener {

		/// <summary>
		/// Per-type JNI metadata keyed to the Java interface name; both JniPeerMembers and
		/// java_class_ref read from this one shared instance.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/pager/sdk/SessionListener", typeof (ISessionListenerInvoker));

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, not the interface; it is
		/// created in the constructor and freed in Dispose, and every method ID lookup runs against
		/// it.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The interface class itself, used by Validate for the instance check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Hands the runtime the concrete class held in class_ref.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new global::Com.Pager.Sdk.ISessionListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ISessionListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle whose object does not implement
		/// the interface throws InvalidCastException, naming both type names, before any peer is
		/// set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.pager.sdk.SessionListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second Dispose call skips DeleteGlobalRef instead
			// of freeing the same reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISessionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference that is valid only in the current JNI frame,
			// so it is promoted to a global one for use in later calls, and the local is deleted
			// at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate shared by all instances, built on first request by the method below and reused
		/// after that.
		/// </summary>
		static Delegate cb_onCreateEncounter_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_Encounter_;
		/// <summary>
		/// Method ID cached per instance, because it is resolved against this instance's class_ref.
		/// </summary>
		IntPtr id_onCreateEncounter_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_Encounter_;
		static Delegate GetOnCreateEncounter_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_Encounter_Handler ()
		{
			if (cb_onCreateEncounter_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_Encounter_ == null)
				cb_onCreateEncounter_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_Encounter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnCreateEncounter_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_Encounter_);
			return cb_onCreateEncounter_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_Encounter_;
		}

		/// <summary>
		/// Entry point for calls from Java: DoNotTransfer leaves the Java side owning every
		/// reference, and a null Java argument arrives as null despite the ! operators.
		/// </summary>
		static void n_OnCreateEncounter_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_Encounter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Pager.Sdk.ISessionListener __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ISessionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Pager.Sdk.PagerSession? p0 = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerSession> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Pager.Sdk.Encounter? p1 = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.Encounter> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnCreateEncounter (p0!, p1!);
		}

		public unsafe void OnCreateEncounter (global::Com.Pager.Sdk.PagerSession p0, global::Com.Pager.Sdk.Encounter p1)
		{
			// Resolves the ID on first call using the JNI signature, which takes two objects and
			// returns void.
			if (id_onCreateEncounter_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_Encounter_ == IntPtr.Zero)
				id_onCreateEncounter_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_Encounter_ = JNIEnv.GetMethodID (class_ref, "onCreateEncounter", "(Lcom/pager/sdk/PagerSession;Lcom/pager/sdk/Encounter;)V");
			// The argument block lives on the stack for this call only, so nothing needs freeing;
			// a null argument is sent as a null Java reference.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onCreateEncounter_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_Encounter_, __args);
		}

		static Delegate cb_onSessionInvalid_Lcom_pager_sdk_PagerSession_;
		IntPtr id_onSessionInvalid_Lcom_pager_sdk_PagerSession_;
		static Delegate GetOnSessionInvalid_Lcom_pager_sdk_PagerSession_Handler ()
		{
			if (cb_onSessionInvalid_Lcom_pager_sdk_PagerSession_ == null)
				cb_onSessionInvalid_Lcom_pager_sdk_PagerSession_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSessionInvalid_Lcom_pager_sdk_PagerSession_);
			return cb_onSessionInvalid_Lcom_pager_sdk_PagerSession_;
		}

		/// <summary>
		/// Same path as the two-argument callback above, with a single session argument.
		/// </summary>
		static void n_OnSessionInvalid_Lcom_pager_sdk_PagerSession_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pager.Sdk.ISessionListener __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ISessionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Pager.Sdk.PagerSession? p0 = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerSession> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSessionInvalid (p0!);
		}

		public unsafe void OnSessionInvalid (global::Com.Pager.Sdk.PagerSession p0)
		{
			// Resolved once per instance from the one-object, void-returning signature.
			if (id_onSessionInvalid_Lcom_pager_sdk_PagerSession_ == IntPtr.Zero)
				id_onSessionInvalid_Lcom_pager_sdk_PagerSession_ = JNIEnv.GetMethodID (class_ref, "onSessionInvalid", "(Lcom/pager/sdk/PagerSession;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSessionInvalid_Lcom_pager_sdk_PagerSession_, __args);
		}

		static Delegate cb_onUpdateEncounter_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_Encounter_;
		IntPtr id_onUpdateEncounter_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_Encounter_;
		static Delegate GetOnUpdateEncounter_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_Encounter_Handler ()
		{
			if (cb_onUpdateEncounter_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_Encounter_ == null)
				cb_onUpdateEncounter_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_Encounter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnUpdateEncounter_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_Encounter_);
			return cb_onUpdateEncounter_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_Encounter_;
		}

		/// <summary>
		/// Mirrors the create callback: resolves both arguments without taking ownership and
		/// forwards them.
		/// </summary>
		static void n_OnUpdateEncounter_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_Encounter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Pager.Sdk.ISessionListener __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ISessionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Pager.Sdk.PagerSession? p0 = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerSession> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Pager.Sdk.Encounter? p1 = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.Encounter> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnUpdateEncounter (p0!, p1!);
		}

		public unsafe void OnUpdateEncounter (global::Com.Pager.Sdk.PagerSession p0, global::Com.Pager.Sdk.Encounter p1)
		{
			// Lazy lookup as in OnCreateEncounter, but for the update method name.
			if (id_onUpdateEncounter_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_Encounter_ == IntPtr.Zero)
				id_onUpdateEncounter_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_Encounter_ = JNIEnv.GetMethodID (class_ref, "onUpdateEncounter", "(Lcom/pager/sdk/PagerSession;Lcom/pager/sdk/Encounter;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onUpdateEncounter_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_Encounter_, __args);
		}
	}
}
