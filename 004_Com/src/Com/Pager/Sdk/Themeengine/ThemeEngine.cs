/*
 * Binds the Java theme engine so .NET code can read colors, fonts, button sizes, bar preferences
 * and an enabled flag, register inflater delegates and decorators, and tint an activity's system
 * UI. Every member calls through the shared _members table, using a "name.signature" key to find
 * the Java method. Instance getters call the Java method nonvirtually on the wrapped object, and
 * the static methods call the Java class directly. Object results come back as local references
 * that TransferLocalRef hands to a managed wrapper or string. The nested Companion class offers
 * the same static operations as instance calls on the Java companion object.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk.Themeengine {
	/// <summary>
	///  Can be used to get colors and fonts used in native SDK UI components
	/// </summary>
	/// <java-name>
	/// com/pager/sdk/themeengine/ThemeEngine
	/// </java-name>
	[global::Android.Runtime.Register ("com/pager/sdk/themeengine/ThemeEngine", DoNotGenerateAcw=true)]
	public sealed class ThemeEngine : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the ThemeEngine Java class, taken from _members and matching
		/// ThresholdClass.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// One table for all ThemeEngine members; the static and instance calls below both resolve
		/// their Java methods here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/themeengine/ThemeEngine", typeof (global::Com.Pager.Sdk.Themeengine.ThemeEngine));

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
		/// Used when Java hands back an existing engine object, for example from Get; transfer
		/// decides who owns the reference.
		/// </summary>
		internal ThemeEngine (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		/// <java-name>
		/// <init>
		/// ()V
		/// </java-name>
		[Register (".ctor", "()V", "")]
		public unsafe ThemeEngine () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// Returns early when a handle already exists, so no second Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Starts allocation for the runtime type, binds the new local reference to this
			// wrapper, then runs the Java ()V constructor; the handle must be set before the
			// finish step.
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <java-name>
		/// getBackgroundColor
		/// </java-name>
		public unsafe global::Java.Lang.Integer? BackgroundColor {
			// Wraps the boxed Java Integer that the Java getter returns, or returns null when it
			// returns null; the wrapper owns the local reference afterwards. The other Integer
			// color getters below follow the same path.
			[Register ("getBackgroundColor", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getBackgroundColor.()Ljava/lang/Integer;";
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// getButtonCornerRadius
		/// </java-name>
		public unsafe global::Java.Lang.Float? ButtonCornerRadius {
			// Same pattern with a boxed Float; check for null before reading its value.
			[Register ("getButtonCornerRadius", "()Ljava/lang/Float;", "")]
			get {
				const string __id = "getButtonCornerRadius.()Ljava/lang/Float;";
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// getButtonHeight
		/// </java-name>
		public unsafe global::Java.Lang.Float? ButtonHeight {
			// Reads the button height as a boxed Float on each access, without caching anything in
			// this wrapper.
			[Register ("getButtonHeight", "()Ljava/lang/Float;", "")]
			get {
				const string __id = "getButtonHeight.()Ljava/lang/Float;";
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// getEnabled
		/// </java-name>
		public unsafe bool Enabled {
			// The only property with a setter; both get and set go to the Java
			// getEnabled/setEnabled pair, so the value lives in the Java object.
			[Register ("getEnabled", "()Z", "")]
			get {
				const string __id = "getEnabled.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[Register ("setEnabled", "(Z)V", "")]
			set {
				const string __id = "setEnabled.(Z)V";
				// setEnabled takes exactly one Z argument, so a one-slot buffer on the stack is
				// enough.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <java-name>
		/// getLightFontName
		/// </java-name>
		public unsafe string LightFontName {
			// Turns the returned Java string into a .NET string and releases the local reference.
			// The property is declared non-nullable, but the value comes straight from the Java
			// getter with no check here.
			[Register ("getLightFontName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getLightFontName.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// getMediumFontName
		/// </java-name>
		public unsafe string MediumFontName {
			// Same string path as LightFontName, using the getMediumFontName method.
			[Register ("getMediumFontName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getMediumFontName.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// getNavigationBar
		/// </java-name>
		public unsafe global::Com.Pager.Sdk.Themeengine.Preferences.NavBar? NavigationBar {
			// Wraps the Java NavBar preferences object; a null reference from Java gives null.
			[Register ("getNavigationBar", "()Lcom/pager/sdk/themeengine/preferences/NavBar;", "")]
			get {
				const string __id = "getNavigationBar.()Lcom/pager/sdk/themeengine/preferences/NavBar;";
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.Themeengine.Preferences.NavBar> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// getOnBackgroundColor
		/// </java-name>
		public unsafe global::Java.Lang.Integer? OnBackgroundColor {
			// Crosses JNI on every read, like the other color getters, and builds a new wrapper
			// from the returned reference.
			[Register ("getOnBackgroundColor", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getOnBackgroundColor.()Ljava/lang/Integer;";
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// getOnPrimaryColor
		/// </java-name>
		public unsafe global::Java.Lang.Integer? OnPrimaryColor {
			[Register ("getOnPrimaryColor", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getOnPrimaryColor.()Ljava/lang/Integer;";
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// getPrimaryColor
		/// </java-name>
		public unsafe global::Java.Lang.Integer? PrimaryColor {
			[Register ("getPrimaryColor", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getPrimaryColor.()Ljava/lang/Integer;";
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// getRegularFontName
		/// </java-name>
		public unsafe string RegularFontName {
			// Same string path as LightFontName, using the getRegularFontName method.
			[Register ("getRegularFontName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getRegularFontName.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// getStatusBar
		/// </java-name>
		public unsafe global::Com.Pager.Sdk.Themeengine.Preferences.StatusBar? StatusBar {
			// Wraps the Java StatusBar preferences object; a null reference from Java gives null.
			[Register ("getStatusBar", "()Lcom/pager/sdk/themeengine/preferences/StatusBar;", "")]
			get {
				const string __id = "getStatusBar.()Lcom/pager/sdk/themeengine/preferences/StatusBar;";
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.Themeengine.Preferences.StatusBar> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// getToolbarBackgroundColor
		/// </java-name>
		public unsafe global::Java.Lang.Integer? ToolbarBackgroundColor {
			// Each toolbar getter makes its own JNI call, so read the value into a local variable
			// when it is needed more than once.
			[Register ("getToolbarBackgroundColor", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getToolbarBackgroundColor.()Ljava/lang/Integer;";
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// getToolbarIconsColor
		/// </java-name>
		public unsafe global::Java.Lang.Integer? ToolbarIconsColor {
			[Register ("getToolbarIconsColor", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getToolbarIconsColor.()Ljava/lang/Integer;";
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// getToolbarTitleColor
		/// </java-name>
		public unsafe global::Java.Lang.Integer? ToolbarTitleColor {
			[Register ("getToolbarTitleColor", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getToolbarTitleColor.()Ljava/lang/Integer;";
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///  Registers custom inflater delegates in the theme engine.
		/// </summary>
		[Register ("addCustomDelegates", "([Lcom/pager/sdk/themeengine/ThemeEngineViewInflaterDelegate;)V", "")]
		public static unsafe void AddCustomDelegates (params global::Com.Pager.Sdk.Themeengine.IThemeEngineViewInflaterDelegate[]? delegates)
		{
			// Static call on the Java class; delegates is a params array, so callers may pass any
			// number of delegates, including none.
			const string __id = "addCustomDelegates.([Lcom/pager/sdk/themeengine/ThemeEngineViewInflaterDelegate;)V";
			// Builds a Java array from the managed delegates; this method owns that local
			// reference and frees it in finally.
			var __a0 = JNIEnv.NewArray<global::Com.Pager.Sdk.Themeengine.IThemeEngineViewInflaterDelegate> (delegates);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (__a0);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			// Runs even if the Java call throws: when an array was passed, its elements are copied
			// back from the Java array so changes made by Java show up, then the local reference
			// is deleted; a null argument skips both steps.
			if (delegates != null) {
				JNIEnv.CopyArray<global::Com.Pager.Sdk.Themeengine.IThemeEngineViewInflaterDelegate> (__a0, delegates);
				JNIEnv.DeleteLocalRef (__a0);
			}
			// Keeps the managed array and its elements reachable until the Java call has returned.
			GC.KeepAlive (delegates);
		}
		}

		/// <summary>
		///  Registers decorators in the theme engine.
		/// </summary>
		[Register ("addDecorators", "([Lcom/pager/sdk/themeengine/decorators/ThemeEngineDecorator;)V", "")]
		public static unsafe void AddDecorators (params global::Com.Pager.Sdk.Themeengine.Decorators.IThemeEngineDecorator[]? decorators)
		{
			// Same marshalling and cleanup as AddCustomDelegates, with decorator objects and the
			// decorator array type in the signature.
			const string __id = "addDecorators.([Lcom/pager/sdk/themeengine/decorators/ThemeEngineDecorator;)V";
			var __a0 = JNIEnv.NewArray<global::Com.Pager.Sdk.Themeengine.Decorators.IThemeEngineDecorator> (decorators);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (__a0);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			if (decorators != null) {
				JNIEnv.CopyArray<global::Com.Pager.Sdk.Themeengine.Decorators.IThemeEngineDecorator> (__a0, decorators);
				JNIEnv.DeleteLocalRef (__a0);
			}
			GC.KeepAlive (decorators);
		}
		}

		/// <summary>
		///  The singleton object of this class
		/// </summary>
		/// <returns>
		///  The singleton object of this class
		/// </returns>
		[Register ("get", "()Lcom/pager/sdk/themeengine/ThemeEngine;", "")]
		public static unsafe global::Com.Pager.Sdk.Themeengine.ThemeEngine? Get ()
		{
			const string __id = "get.()Lcom/pager/sdk/themeengine/ThemeEngine;";
			// Static call that returns the engine object from Java; GetObject returns null when
			// Java returns a null reference, so callers can check InstanceIsNull first or test the
			// result.
			return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.Themeengine.ThemeEngine> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		///  Returns a boolean indicating if the current instance is null or not
		/// </summary>
		/// <returns>
		///  A boolean
		/// </returns>
		[Register ("instanceIsNull", "()Z", "")]
		public static unsafe bool InstanceIsNull ()
		{
			const string __id = "instanceIsNull.()Z";
			// Asks Java on every call whether the engine object is missing; nothing is cached on
			// the .NET side.
			return _members.StaticMethods.InvokeBooleanMethod (__id, null);
		}

		/// <summary>
		///  Tint the system UI of an activity
		/// </summary>
		[Register ("tintSystemUi", "(Landroid/app/Activity;)V", "")]
		public static unsafe void TintSystemUi (global::Android.App.Activity? activity)
		{
			const string __id = "tintSystemUi.(Landroid/app/Activity;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null activity is sent as a null Java reference, and the Java method decides
				// what to do with it.
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the activity wrapper alive until tintSystemUi returns, so its handle stays
				// valid during the call.
				GC.KeepAlive (activity);
			}
		}

		/// <java-name>
		/// com/pager/sdk/themeengine/ThemeEngine$Companion
		/// </java-name>
		[global::Android.Runtime.Register ("com/pager/sdk/themeengine/ThemeEngine$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// JNI handle of the companion class, separate from ThemeEngine's own class handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Separate peer table for the companion class; its members call instance methods on
			/// the companion object instead of static methods on ThemeEngine.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/themeengine/ThemeEngine$Companion", typeof (global::Com.Pager.Sdk.Themeengine.ThemeEngine.Companion));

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
			/// This is the only constructor, so a Companion wrapper exists only for a companion
			/// handle received from Java and cannot be created from .NET.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}


			/// <java-name>
			/// addCustomDelegates
			/// </java-name>
			[Register ("addCustomDelegates", "([Lcom/pager/sdk/themeengine/ThemeEngineViewInflaterDelegate;)V", "")]
			public unsafe void AddCustomDelegates (params global::Com.Pager.Sdk.Themeengine.IThemeEngineViewInflaterDelegate[]? delegates)
			{
				const string __id = "addCustomDelegates.([Lcom/pager/sdk/themeengine/ThemeEngineViewInflaterDelegate;)V";
				var __a0 = JNIEnv.NewArray<global::Com.Pager.Sdk.Themeengine.IThemeEngineViewInflaterDelegate> (delegates);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__a0);
				// Nonvirtual instance call on this companion object, unlike the static call in
				// ThemeEngine.AddCustomDelegates; array marshalling and cleanup are the same.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				if (delegates != null) {
					JNIEnv.CopyArray<global::Com.Pager.Sdk.Themeengine.IThemeEngineViewInflaterDelegate> (__a0, delegates);
					JNIEnv.DeleteLocalRef (__a0);
				}
				GC.KeepAlive (delegates);
			}
			}

			/// <java-name>
			/// addDecorators
			/// </java-name>
			[Register ("addDecorators", "([Lcom/pager/sdk/themeengine/decorators/ThemeEngineDecorator;)V", "")]
			public unsafe void AddDecorators (params global::Com.Pager.Sdk.Themeengine.Decorators.IThemeEngineDecorator[]? decorators)
			{
				const string __id = "addDecorators.([Lcom/pager/sdk/themeengine/decorators/ThemeEngineDecorator;)V";
				var __a0 = JNIEnv.NewArray<global::Com.Pager.Sdk.Themeengine.Decorators.IThemeEngineDecorator> (decorators);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__a0);
				// Same instance-call form as AddCustomDelegates above, with the decorator array
				// type.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				if (decorators != null) {
					JNIEnv.CopyArray<global::Com.Pager.Sdk.Themeengine.Decorators.IThemeEngineDecorator> (__a0, decorators);
					JNIEnv.DeleteLocalRef (__a0);
				}
				GC.KeepAlive (decorators);
			}
			}

			/// <java-name>
			/// get
			/// </java-name>
			[Register ("get", "()Lcom/pager/sdk/themeengine/ThemeEngine;", "")]
			public unsafe global::Com.Pager.Sdk.Themeengine.ThemeEngine? Get ()
			{
				const string __id = "get.()Lcom/pager/sdk/themeengine/ThemeEngine;";
				// Gets the engine through the companion object; as with the static Get, a null
				// reference gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.Themeengine.ThemeEngine> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <java-name>
			/// instanceIsNull
			/// </java-name>
			[Register ("instanceIsNull", "()Z", "")]
			public unsafe bool InstanceIsNull ()
			{
				const string __id = "instanceIsNull.()Z";
				// Same check as the static InstanceIsNull, made through the companion instance.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}

			/// <java-name>
			/// tintSystemUi
			/// </java-name>
			[Register ("tintSystemUi", "(Landroid/app/Activity;)V", "")]
			public unsafe void TintSystemUi (global::Android.App.Activity? activity)
			{
				const string __id = "tintSystemUi.(Landroid/app/Activity;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
					// Passes the activity handle, or a null reference, to the companion's
					// tintSystemUi; the finally block keeps the activity alive until it returns.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (activity);
				}
			}
		}
	}
}
