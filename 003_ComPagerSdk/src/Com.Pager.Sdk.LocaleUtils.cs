/*
 * Exposes one static Java method of com/pager/sdk/LocaleUtils, which takes a java.util.Locale and
 * returns a Java string that is converted to a .NET string. The call goes through the shared
 * _members table, which binds this type to the Java class and supplies the class handle and the
 * overrides that the base Java.Lang.Object relies on.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {
	[global::Android.Runtime.Register ("com/pager/sdk/LocaleUtils", DoNotGenerateAcw=true)]
	public sealed class LocaleUtils : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal LocaleUtils (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("toPagerLanguageHeader", "(Ljava/util/Locale;)Ljava/lang/String;", "")]
		public static unsafe string ToPagerLanguageHeader (global::Java.Util.Locale p0)
		{

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null locale is sent as a zero handle, meaning Java null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toPagerLanguageHeader.(Ljava/util/Locale;)Ljava/lang/String;", __args);
				// GetString copies the Java string into a .NET string and, with TransferLocalRef,
				// releases the returned local reference; a Java null result gives null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Must carry the same Java class name as the Register attribute above, because method
		/// lookups resolve against it.
		/// </summary>
		private static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/pager/sdk/LocaleUtils", typeof (LocaleUtils));
	}
}
