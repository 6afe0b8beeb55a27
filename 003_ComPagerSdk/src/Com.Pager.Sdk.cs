/*
 * Exposes the Java class com/pager/sdk/PagerConfig and its nested Builder to C# through JNI. Each
 * type keeps a static JniPeerMembers table that resolves its Java class and dispatches calls by
 * method name plus JNI signature string. A caller creates the Java builder with the public Builder
 * constructor, chains the setters (each forwards one argument to the matching Java method and
 * wraps the returned reference as a Builder), then calls Build to get a PagerConfig wrapper. The
 * internal (IntPtr, JniHandleOwnership) constructors let the runtime wrap Java references that
 * already exist.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerConfig']"
	[global::Android.Runtime.Register ("com/pager/sdk/PagerConfig", DoNotGenerateAcw=true)]
	public sealed class PagerConfig : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get {
				// Returns the JNI class handle that _members resolved for
				// com/pager/sdk/PagerConfig; the `new` modifier hides the base class's class_ref.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Static, so every PagerConfig wrapper shares one member table; lookups through it depend
		/// on the Java class name here matching exactly.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers("com/pager/sdk/PagerConfig", typeof (PagerConfig));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The runtime reads this to find the member table for calls on this wrapper.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Gives the same class handle as class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Gives the managed type registered with _members, here PagerConfig.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base class whether this wrapper
		/// takes ownership of that reference or leaves it with the caller.
		/// </summary>
		internal PagerConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerConfig.Builder']"
		[global::Android.Runtime.Register ("com/pager/sdk/PagerConfig$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// The `$` in the name is the JNI form for the nested Java class PagerConfig.Builder,
			/// giving Builder its own member table apart from PagerConfig's.
			/// </summary>
			private static readonly JniPeerMembers _members = new XAPeerMembers("com/pager/sdk/PagerConfig$Builder", typeof (Builder));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Same role as the PagerConfig constructor above: used when the runtime wraps a Java
			/// builder reference that already exists.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerConfig.Builder']/constructor[@name='PagerConfig.Builder' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.pager.sdk.Language']]"
			[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Lcom/pager/sdk/Language;)V", "")]
			public unsafe Builder (global::Android.Content.Context p0, string p1, global::Com.Pager.Sdk.Language p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base call passes IntPtr.Zero, so Handle is normally zero here; a non-zero
				// Handle means a Java object is already bound and a second one is not created.
				if (Handle != IntPtr.Zero)
					return;

				// Converts p1 into a Java string local reference; the finally block deletes it
				// whether or not construction succeeds.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					var __args = stackalloc JniArgumentValue [3];
					// A null Context becomes a null JNI reference, so the Java constructor
					// receives null rather than this code throwing.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (native_p1);
					__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
					// Starts creating the Java object for the constructor with this exact JNI
					// signature, passing the runtime type of this wrapper.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Lcom/pager/sdk/Language;)V", GetType (), __args);
					// Binds the new Java object to this wrapper; TransferLocalRef hands the local
					// reference over to the wrapper to manage.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes the two-step creation begun above, with the same signature and
					// arguments.
					_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Lcom/pager/sdk/Language;)V", this, __args);
				} finally {
					// The Java side now holds whatever it needs of the string, so the local
					// reference is released here.
					JNIEnv.DeleteLocalRef (native_p1);
					// __args carries only raw handles the garbage collector cannot see, so p0 and
					// p2 are kept alive until the JNI call has returned.
					GC.KeepAlive (p0);
					GC.KeepAlive (p2);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerConfig.Builder']/method[@name='addUITheme' and count(parameter)=1 and parameter[1][@type='com.pager.sdk.PagerUITheme']]"
			[Register ("addUITheme", "(Lcom/pager/sdk/PagerUITheme;)Lcom/pager/sdk/PagerConfig$Builder;", "")]
			public unsafe global::Com.Pager.Sdk.PagerConfig.Builder AddUITheme (global::Com.Pager.Sdk.PagerUITheme p0)
			{
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// The lookup key is the Java method name, a dot, and its JNI signature; a
					// mismatch with the Java method fails only when this line runs.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("addUITheme.(Lcom/pager/sdk/PagerUITheme;)Lcom/pager/sdk/PagerConfig$Builder;", this, __args);
					// Wraps the returned Java builder, taking over its local reference, so calls
					// can be chained.
					return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Keeps the theme wrapper alive while its raw handle is in use.
					GC.KeepAlive (p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerConfig.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/pager/sdk/PagerConfig;", "")]
			public unsafe global::Com.Pager.Sdk.PagerConfig Build ()
			{
				// build takes no parameters, so null is passed instead of an argument array.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("build.()Lcom/pager/sdk/PagerConfig;", this, null);
				// Wraps the returned reference as PagerConfig, which the runtime can build through
				// PagerConfig's internal (IntPtr, JniHandleOwnership) constructor.
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerConfig.Builder']/method[@name='disableCertificatePinning' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("disableCertificatePinning", "(Z)Lcom/pager/sdk/PagerConfig$Builder;", "")]
			public unsafe global::Com.Pager.Sdk.PagerConfig.Builder DisableCertificatePinning (bool p0)
			{
				var __args = stackalloc JniArgumentValue [1];
				// A bool is passed by value as a JNI boolean (Z), so unlike the object setters
				// there is no reference to keep alive.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("disableCertificatePinning.(Z)Lcom/pager/sdk/PagerConfig$Builder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerConfig.Builder']/method[@name='enableSecureBackground' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("enableSecureBackground", "(Z)Lcom/pager/sdk/PagerConfig$Builder;", "")]
			public unsafe global::Com.Pager.Sdk.PagerConfig.Builder EnableSecureBackground (bool p0)
			{
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Same pattern as DisableCertificatePinning, forwarding the flag to
				// enableSecureBackground.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("enableSecureBackground.(Z)Lcom/pager/sdk/PagerConfig$Builder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerConfig.Builder']/method[@name='errorListener' and count(parameter)=1 and parameter[1][@type='com.pager.sdk.Pager.ErrorListener']]"
			[Register ("errorListener", "(Lcom/pager/sdk/Pager$ErrorListener;)Lcom/pager/sdk/PagerConfig$Builder;", "")]
			public unsafe global::Com.Pager.Sdk.PagerConfig.Builder ErrorListener (global::Com.Pager.Sdk.Pager.IErrorListener p0)
			{
				try {
					var __args = stackalloc JniArgumentValue [1];
					// p0 is an interface type; the cast means any implementation must also derive
					// from Java.Lang.Object, or this line throws InvalidCastException.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("errorListener.(Lcom/pager/sdk/Pager$ErrorListener;)Lcom/pager/sdk/PagerConfig$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Keeps the listener wrapper alive until the JNI call has returned.
					GC.KeepAlive (p0);
				}
			}
		}
	}
}
