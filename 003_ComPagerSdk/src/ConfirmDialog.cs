/*
 * Binds the Java class com/pager/sdk/ConfirmDialog so managed code can create the dialog, set its
 * buttons, message and loading state, and learn when the user confirms. Each bound method packs
 * its arguments into a one-slot stack array and calls the Java method by its JNI signature through
 * the static _members table shared by every instance. Confirmation travels the other way. The
 * Confirm event keeps an IOnConfirmListenerImplementor registered through SetOnConfirmListener,
 * and that implementor turns each Java onConfirm call into a ConfirmEventArgs raised to the
 * managed handlers. IOnConfirmListenerInvoker wraps a listener implemented in Java, and Companion
 * exposes the Kotlin companion's createDialog.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Pager.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='ConfirmDialog']"
	[global::Android.Runtime.Register ("com/pager/sdk/ConfirmDialog", DoNotGenerateAcw=true)]
	public sealed partial class ConfirmDialog : global::Com.Pager.Sdk.ThemedBottomSheetDialog {
		/// <summary>
		/// Holds the implementor currently registered with the Java dialog. Both Confirm accessors
		/// read and replace it by ref. Because the reference is weak, this field alone does not
		/// keep the implementor alive.
		/// </summary>
		WeakReference? weak_implementor_SetOnConfirmListener;

		public event EventHandler<global::Com.Pager.Sdk.ConfirmDialog.ConfirmEventArgs> Confirm {
			add {
				// EventHelper reuses the live implementor, or builds one with
				// __CreateIOnConfirmListenerImplementor and registers it with
				// SetOnConfirmListener, then appends this handler to its Handler delegate.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Pager.Sdk.ConfirmDialog.IOnConfirmListener, global::Com.Pager.Sdk.ConfirmDialog.IOnConfirmListenerImplementor>(
						ref weak_implementor_SetOnConfirmListener,
						__CreateIOnConfirmListenerImplementor,
						SetOnConfirmListener,
						(__h) => __h.Handler += value);
			}
			remove {
				// After this handler is removed, __IsEmpty reports whether any handlers remain. If
				// none do, SetOnConfirmListener(null) detaches the Java listener so the dialog
				// stops calling back.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Pager.Sdk.ConfirmDialog.IOnConfirmListener, global::Com.Pager.Sdk.ConfirmDialog.IOnConfirmListenerImplementor>(
						ref weak_implementor_SetOnConfirmListener,
						global::Com.Pager.Sdk.ConfirmDialog.IOnConfirmListenerImplementor.__IsEmpty,
						(__v) => SetOnConfirmListener (null),
						(__h) => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Passes this dialog as the sender, so every Confirm handler receives the dialog as its
		/// sender argument.
		/// </summary>
		global::Com.Pager.Sdk.ConfirmDialog.IOnConfirmListenerImplementor __CreateIOnConfirmListenerImplementor ()
		{
			return new global::Com.Pager.Sdk.ConfirmDialog.IOnConfirmListenerImplementor (this);
		}

		/// <summary>
		/// JNI handle of the com/pager/sdk/ConfirmDialog class, resolved through _members. The new
		/// modifier hides the base class's member of the same name.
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
			// Returning this type's own table makes inherited invocation code resolve methods
			// against ConfirmDialog rather than against the base class.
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
		/// Ties the JNI class name to this managed type. Every constructor and method call below
		/// looks up its Java member through this table by signature string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/ConfirmDialog", typeof (ConfirmDialog));

		/// <summary>
		/// Wraps an existing Java object. The transfer value decides whether this wrapper takes
		/// ownership of the handle.
		/// </summary>
		internal ConfirmDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='ConfirmDialog']/constructor[@name='ConfirmDialog' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ConfirmDialog (global::Android.Content.Context? p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java object exists before this managed peer. In
			// that case, creating a second Java instance is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// StartCreateInstance allocates the Java object for the runtime type. SetHandle
				// then binds it to this wrapper before FinishCreateInstance runs the Java
				// constructor, so that constructor runs against an object already paired with its
				// peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the call returns, because only its raw handle was
				// passed to Java.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ConfirmDialog']/method[@name='createDialog' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("createDialog", "(Landroid/content/Context;)Lcom/pager/sdk/ConfirmDialog;", "")]
		public static unsafe global::Com.Pager.Sdk.ConfirmDialog CreateDialog (global::Android.Content.Context? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Calls the static Java createDialog. The returned local reference is handed to
				// GetObject with TransferLocalRef, so the resulting wrapper owns it.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createDialog.(Landroid/content/Context;)Lcom/pager/sdk/ConfirmDialog;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ConfirmDialog> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ConfirmDialog']/method[@name='setCancelButton' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setCancelButton", "(I)V", "")]
		public unsafe void SetCancelButton (int actionId)
		{
			// Nonvirtual call: ConfirmDialog's own Java implementation runs. The id is sent as a
			// Java int.
			const string __id = "setCancelButton.(I)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (actionId);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ConfirmDialog']/method[@name='setConfirmButton' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setConfirmButton", "(I)V", "")]
		public unsafe void SetConfirmButton (int actionId)
		{
			// Same nonvirtual int-argument pattern as SetCancelButton, targeting setConfirmButton.
			const string __id = "setConfirmButton.(I)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (actionId);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ConfirmDialog']/method[@name='setLoading' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setLoading", "(Z)V", "")]
		public unsafe void SetLoading (bool show)
		{
			const string __id = "setLoading.(Z)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool is marshalled as a Java boolean, matching the Z in the signature.
			__args [0] = new JniArgumentValue (show);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ConfirmDialog']/method[@name='setMessage' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setMessage", "(I)V", "")]
		public unsafe void SetMessage (int messageId)
		{
			// The int is forwarded unchanged to setMessage.
			const string __id = "setMessage.(I)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (messageId);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ConfirmDialog']/method[@name='setOnConfirmListener' and count(parameter)=1 and parameter[1][@type='com.pager.sdk.ConfirmDialog.OnConfirmListener']]"
		[global::Android.Runtime.Register ("setOnConfirmListener", "(Lcom/pager/sdk/ConfirmDialog$OnConfirmListener;)V", "")]
		public unsafe void SetOnConfirmListener (global::Com.Pager.Sdk.ConfirmDialog.IOnConfirmListener? listener)
		{
			const string __id = "setOnConfirmListener.(Lcom/pager/sdk/ConfirmDialog$OnConfirmListener;)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener becomes IntPtr.Zero and clears the Java listener. The Confirm
				// remove accessor relies on this when its last handler goes away.
				__args [0] = new JniArgumentValue ((listener is null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper reachable while Java receives its handle.
				global::System.GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.pager.sdk']/interface[@name='ConfirmDialog.OnConfirmListener']"
		[global::Android.Runtime.Register ("com/pager/sdk/ConfirmDialog$OnConfirmListener", DoNotGenerateAcw=true)]
		internal partial class IOnConfirmListenerInvoker : global::Java.Lang.Object, global::Com.Pager.Sdk.ConfirmDialog.IOnConfirmListener {
			/// <summary>
			/// Separate member table for the Java interface type that this invoker wraps.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/ConfirmDialog$OnConfirmListener", typeof (IOnConfirmListenerInvoker));

			/// <summary>
			/// Class handle of the OnConfirmListener interface. Validate uses it to test incoming
			/// objects.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "(Only) here to make it clear to Trimmer that this interface is preserved")]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "(Only) here to make it clear to Trimmer that this interface is preserved")]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Uses the concrete class of the wrapped object, not the interface class.
				get { return class_ref; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "(Only) here to make it clear to Trimmer that this interface is preserved")]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's concrete Java class. The constructor
			/// creates it, OnConfirm resolves method IDs against it, and Dispose deletes it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed peer for a Java handle, typed as the listener interface.
			/// </summary>
			public static global::Com.Pager.Sdk.ConfirmDialog.IOnConfirmListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ConfirmDialog.IOnConfirmListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a handle whose object does not implement the
			/// interface is rejected. The resulting InvalidCastException names the object's actual
			/// Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.pager.sdk.ConfirmDialog.OnConfirmListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global reference once and then zeroes it, so a repeated Dispose does
				// not delete it twice. Only after that is the base allowed to release the object
				// itself.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "(Only) here to make it clear to Trimmer that this interface is preserved")]
			public IOnConfirmListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass yields a local reference. It is promoted to a global one so it
				// outlives the current JNI frame, and then the local reference is freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Callback delegate, created once and shared by all instances.
			/// </summary>
			static Delegate? cb_onConfirm_Lcom_pager_sdk_ConfirmDialog_;
#pragma warning disable 0169
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "(Only) here to make it clear to Trimmer that this interface is preserved")]
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			static Delegate GetOnConfirm_Lcom_pager_sdk_ConfirmDialog_Handler ()
			{
				// Built on the first request only. The handler name in the Register attribute on
				// IOnConfirmListener.OnConfirm points the runtime at this getter when it binds
				// Java's onConfirm.
				if (cb_onConfirm_Lcom_pager_sdk_ConfirmDialog_ is null)
					cb_onConfirm_Lcom_pager_sdk_ConfirmDialog_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnConfirm_Lcom_pager_sdk_ConfirmDialog_);
				return cb_onConfirm_Lcom_pager_sdk_ConfirmDialog_;
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "(Only) here to make it clear to Trimmer that this interface is preserved")]
			static void n_OnConfirm_Lcom_pager_sdk_ConfirmDialog_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dialog)
			{
				// Entry point from Java. Both handles stay owned by the Java caller
				// (DoNotTransfer). The listener peer is looked up, the dialog handle is wrapped,
				// and the call is forwarded to the managed OnConfirm.
				global::Com.Pager.Sdk.ConfirmDialog.IOnConfirmListener __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ConfirmDialog.IOnConfirmListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Pager.Sdk.ConfirmDialog? dialog = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ConfirmDialog> (native_dialog, JniHandleOwnership.DoNotTransfer);
				__this.OnConfirm (dialog!);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per instance. It is looked up against class_ref on the first
			/// OnConfirm call.
			/// </summary>
			IntPtr id_onConfirm_Lcom_pager_sdk_ConfirmDialog_;
			public unsafe void OnConfirm (global::Com.Pager.Sdk.ConfirmDialog? dialog)
			{
				if (id_onConfirm_Lcom_pager_sdk_ConfirmDialog_ == IntPtr.Zero)
					id_onConfirm_Lcom_pager_sdk_ConfirmDialog_ = JNIEnv.GetMethodID (class_ref, "onConfirm", "(Lcom/pager/sdk/ConfirmDialog;)V");
				JValue* __args = stackalloc JValue [1];
				// The dialog is passed as its JNI handle, and a null dialog reaches Java as null.
				__args [0] = new JValue (dialog);
				JNIEnv.CallVoidMethod  (Handle, id_onConfirm_Lcom_pager_sdk_ConfirmDialog_, __args);
			}

		}
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.pager.sdk']/interface[@name='ConfirmDialog.OnConfirmListener']"
		[global::Android.Runtime.Register ("com/pager/sdk/ConfirmDialog$OnConfirmListener", "", "Com.Pager.Sdk.ConfirmDialog/IOnConfirmListenerInvoker")]

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:UnrecognizedReflectionPattern", Justification = "(Only) here to make it clear to Trimmer that this interface is preserved")]
		public partial interface IOnConfirmListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/interface[@name='ConfirmDialog.OnConfirmListener']/method[@name='onConfirm' and count(parameter)=1 and parameter[1][@type='com.pager.sdk.ConfirmDialog']]"
			[global::Android.Runtime.Register ("onConfirm", "(Lcom/pager/sdk/ConfirmDialog;)V", "GetOnConfirm_Lcom_pager_sdk_ConfirmDialog_Handler:Com.Pager.Sdk.ConfirmDialog/IOnConfirmListenerInvoker, Pager.Maui.SDK.Android")]
			void OnConfirm (global::Com.Pager.Sdk.ConfirmDialog? dialog);

		}

		[global::Android.Runtime.Register ("mono/com/pager/sdk/ConfirmDialog_OnConfirmListenerImplementor")]
		internal sealed partial class IOnConfirmListenerImplementor : global::Java.Lang.Object, IOnConfirmListener {
			/// <summary>
			/// Multicast delegate of all Confirm subscribers. It is null once none remain, which is
			/// the condition __IsEmpty tests.
			/// </summary>
			public EventHandler<global::Com.Pager.Sdk.ConfirmDialog.ConfirmEventArgs>? Handler;

			/// <summary>
			/// The object reported as sender in every event. The Confirm event supplies the owning
			/// dialog here.
			/// </summary>
			object? sender;

			public unsafe IOnConfirmListenerImplementor (object? sender)
				: base (
					IntPtr.Zero,
					JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java peer already exists for this object.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				try {
					// Creates the Java peer class named in this type's Register attribute through
					// its no-argument constructor, so no argument array is needed. The sender is
					// stored only after that succeeds.
					var __r = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
					this.sender = sender;
				} finally {
				}
			}

			public void OnConfirm (global::Com.Pager.Sdk.ConfirmDialog? dialog)
			{
				// Copied to a local first, so a concurrent removal between the null check and the
				// call cannot leave a null delegate to invoke.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::Com.Pager.Sdk.ConfirmDialog.ConfirmEventArgs (dialog));
			}

			/// <summary>
			/// The Confirm remove accessor uses this to decide whether to detach the Java listener.
			/// </summary>
			internal static bool __IsEmpty (IOnConfirmListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
		
		// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='ConfirmDialog$Companion']"
		[global::Android.Runtime.Register ("com/pager/sdk/ConfirmDialog$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {
			/// <summary>
			/// JNI handle of the Kotlin companion class, hiding the base member.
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
			/// Member table for the companion class. Companion's constructor and createDialog
			/// resolve through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/ConfirmDialog$Companion", typeof (Companion));

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='ConfirmDialog$Companion']/constructor[@name='ConfirmDialog.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early exit as the other constructors when a peer handle already exists.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The Kotlin marker argument is passed through, and a null marker becomes a
					// Java null.
					__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ConfirmDialog$Companion']/method[@name='createDialog' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
			[global::Android.Runtime.Register ("createDialog", "(Landroid/content/Context;)Lcom/pager/sdk/ConfirmDialog;", "")]
			public unsafe global::Com.Pager.Sdk.ConfirmDialog CreateDialog (global::Android.Content.Context? context)
			{
				const string __id = "createDialog.(Landroid/content/Context;)Lcom/pager/sdk/ConfirmDialog;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((context is null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					// Nonvirtual instance call on the companion object. The returned local
					// reference becomes owned by the wrapper that GetObject produces.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ConfirmDialog> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					global::System.GC.KeepAlive (context);
				}
			}

		}
		/// <summary>
		/// Carries the dialog that Java passed to onConfirm into managed handlers. The value may be
		/// null.
		/// </summary>
		public class ConfirmEventArgs : global::System.EventArgs {
			ConfirmDialog? dialog;

			public ConfirmEventArgs (global::Com.Pager.Sdk.ConfirmDialog? dialog)
			{
				this.dialog = dialog;
			}
			public global::Com.Pager.Sdk.ConfirmDialog? Dialog {
				get { return dialog; }
			}
		}
	}
}
