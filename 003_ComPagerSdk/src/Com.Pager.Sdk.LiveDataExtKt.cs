/*
 * Exposes static Java methods of the class com/pager/sdk/LiveDataExtKt to C# as static methods
 * that take and return AndroidX LiveData, Kotlin IFunction1 and observer wrappers. Each method
 * packs its arguments into a stack-allocated JNI argument array. It then calls the Java method
 * through the shared _members table, using its name-and-signature key, and wraps any returned
 * reference as a managed peer. Every member depends on _members, which binds this type to the Java
 * class. GC.KeepAlive keeps the argument wrappers reachable until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {
	/// <summary>
	/// Maps the managed type to the Java class; DoNotGenerateAcw means no Java-side wrapper class
	/// is emitted for it, so the Java class itself must exist at run time.
	/// </summary>
	[global::Android.Runtime.Register ("com/pager/sdk/LiveDataExtKt", DoNotGenerateAcw=true)]
	public sealed class LiveDataExtKt : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI handle of the Java class, read from _members rather than looked up again.
		/// </summary>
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

		/// <summary>
		/// Used by the runtime to wrap an existing Java reference; transfer says whether the
		/// wrapper takes over a local or global reference or leaves it with the caller.
		/// </summary>
		internal LiveDataExtKt (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("default", "(Landroidx/lifecycle/MutableLiveData;Ljava/lang/Object;)Landroidx/lifecycle/MutableLiveData;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T", "LD extends androidx.lifecycle.MutableLiveData<T>"})]
		public static unsafe global::Java.Lang.Object Default (global::Java.Lang.Object p0, global::Java.Lang.Object initialValue)
		{
			// Unlike the other methods, this one turns its arguments into new local references,
			// which the finally blocks must delete.
			var __id = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p0);
			try {
				var __p1 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (initialValue);
				// The nested try frees __id even if converting initialValue throws.
				try {

					// Two slots in Java parameter order: the LiveData first, then the initial
					// value.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (__id);
					__args [1] = new JniArgumentValue (__p1);
					// The key must match the Java method name and signature exactly; a mismatch
					// fails at the call, not at compile time.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("default.(Landroidx/lifecycle/MutableLiveData;Ljava/lang/Object;)Landroidx/lifecycle/MutableLiveData;", __args);
					// TransferLocalRef hands the returned local reference to the wrapper, so it is
					// not deleted here.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__p1);
				}
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__id);
				// Keeps the managed wrappers reachable until the call has finished, so their Java
				// objects cannot be released while still in use.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (initialValue);
			}
		}


		[global::Android.Runtime.Register ("distinct", "(Landroidx/lifecycle/LiveData;)Landroidx/lifecycle/LiveData;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::AndroidX.Lifecycle.LiveData Distinct (global::AndroidX.Lifecycle.LiveData p0)
		{

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the wrapper's existing handle directly, so no local reference is created
				// or deleted; a null LiveData is sent as a zero handle, which is Java null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("distinct.(Landroidx/lifecycle/LiveData;)Landroidx/lifecycle/LiveData;", __args);
				// A Java null result comes back as a null managed value.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}


		[global::Android.Runtime.Register ("filter", "(Landroidx/lifecycle/LiveData;Lkotlin/jvm/functions/Function1;)Landroidx/lifecycle/LiveData;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::AndroidX.Lifecycle.LiveData Filter (global::AndroidX.Lifecycle.LiveData p0, global::Kotlin.Jvm.Functions.IFunction1 predicate)
		{

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((predicate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) predicate).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("filter.(Landroidx/lifecycle/LiveData;Lkotlin/jvm/functions/Function1;)Landroidx/lifecycle/LiveData;", __args);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (predicate);
			}
		}


		[global::Android.Runtime.Register ("map", "(Landroidx/lifecycle/LiveData;Lkotlin/jvm/functions/Function1;)Landroidx/lifecycle/LiveData;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T", "X"})]
		public static unsafe global::AndroidX.Lifecycle.LiveData Map (global::AndroidX.Lifecycle.LiveData p0, global::Kotlin.Jvm.Functions.IFunction1 mapFunction)
		{

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((mapFunction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mapFunction).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("map.(Landroidx/lifecycle/LiveData;Lkotlin/jvm/functions/Function1;)Landroidx/lifecycle/LiveData;", __args);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (mapFunction);
			}
		}


		[global::Android.Runtime.Register ("observeOnce", "(Landroidx/lifecycle/LiveData;Landroidx/lifecycle/Observer;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe void ObserveOnce (global::AndroidX.Lifecycle.LiveData p0, global::AndroidX.Lifecycle.IObserver observer)
		{

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((observer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
				_members.StaticMethods.InvokeVoidMethod ("observeOnce.(Landroidx/lifecycle/LiveData;Landroidx/lifecycle/Observer;)V", __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (observer);
			}
		}


		[global::Android.Runtime.Register ("switchMap", "(Landroidx/lifecycle/LiveData;Lkotlin/jvm/functions/Function1;)Landroidx/lifecycle/LiveData;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"X", "Y"})]
		public static unsafe global::AndroidX.Lifecycle.LiveData SwitchMap (global::AndroidX.Lifecycle.LiveData p0, global::Kotlin.Jvm.Functions.IFunction1 transform)
		{

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((transform == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transform).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("switchMap.(Landroidx/lifecycle/LiveData;Lkotlin/jvm/functions/Function1;)Landroidx/lifecycle/LiveData;", __args);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (transform);
			}
		}

		/// <summary>
		/// Shared by every member above and by the base class; static initialization sets it before
		/// any of them use it, so its place at the end of the class does not matter.
		/// </summary>
		private static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/pager/sdk/LiveDataExtKt", typeof (LiveDataExtKt));
	}
}
