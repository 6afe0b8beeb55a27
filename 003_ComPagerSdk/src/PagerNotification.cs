/*
 * Binds a Java notification class and its nested enum so managed code can call into Java and Java
 * can call back into managed overrides. Calls from managed code go through the static `_members`
 * table, which looks up Java members by "name.signature" strings and invokes them over JNI. Calls
 * from Java reach the static `n_*` methods, which find the managed peer for the Java `this` and
 * forward to the matching virtual or abstract member. The three cached delegates are built on
 * first request by the `Get*Handler` methods named in each `Register` attribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk;

/// <summary>
/// PagerNotification represents a single notification.
/// </summary>
[global::Android.Runtime.RegisterAttribute ("com/pager/sdk/PagerNotification", DoNotGenerateAcw=true)]
public abstract class PagerNotification : global::Java.Lang.Object, global::Android.OS.IParcelable {
	/// <summary>
	/// Each field caches the wrapped delegate for one Java-to-managed callback, so a handler builds
	/// it only once and then reuses it.
	/// </summary>
	static Delegate? cb_type;
	static Delegate? cb_describeContents;
	static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;

	/// <summary>
	/// Handle of the Java class object, resolved through `_members` from the JNI name
	/// "com/pager/sdk/PagerNotification".
	/// </summary>
	internal static new nint class_ref {
		get => _members.JniPeerType.PeerReference.Handle;
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get => _members;
	}
	
	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// Same class handle as `class_ref`, which the base type uses to tell whether a call should
		// go straight to this Java class or be dispatched virtually.
		get => _members.JniPeerType.PeerReference.Handle;
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override 	global::System.Type ThresholdType {
		get => _members.ManagedPeerType;
	}

	/// <summary>
	/// Wraps an existing Java object; `transfer` says whether the wrapper takes over the JNI
	/// reference or leaves it with the caller.
	/// </summary>
	protected PagerNotification (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	static Delegate GetInvokeTypeHandler ()
	{
		// Built on first request and kept; `JNINativeWrapper.CreateDelegate` wraps `n_InvokeType`
		// so it can be called from Java.
		if (cb_type == null)
			cb_type = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_InvokeType);
		return cb_type;
	}

	static IntPtr n_InvokeType (IntPtr jnienv, IntPtr native__this)
	{
		// Looks up the managed peer without taking ownership of Java's `this` handle, calls the
		// possibly overridden `InvokeType`, and returns the result as a new local reference for
		// Java.
		return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<PagerNotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.InvokeType ());
	}

	[Register ("type", "()Lcom/pager/sdk/PagerNotification$Type;", "GetInvokeTypeHandler")]
	public virtual unsafe global::Com.Pager.Sdk.PagerNotification.Type? InvokeType ()
	{
		// Virtual dispatch by JNI signature reaches a Java override of `type()` if there is one;
		// `TransferLocalRef` hands the returned local reference to the wrapper, which then
		// releases it.
		return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerNotification.Type> (_members.InstanceMethods.InvokeVirtualObjectMethod ("type.()Lcom/pager/sdk/PagerNotification$Type;", this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
	}

	static Delegate GetDescribeContentsHandler ()
	{
		if (cb_describeContents == null)
			cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
		return cb_describeContents;
	}

	static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
	{
		// Forwards Java's `describeContents()` to the managed override; the int is passed back
		// unchanged.
		return Java.Lang.Object.GetObject<PagerNotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DescribeContents ();
	}

	[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
	public abstract int DescribeContents ();

	static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
	{
		if (cb_writeToParcel_Landroid_os_Parcel_I == null)
			cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
		return cb_writeToParcel_Landroid_os_Parcel_I;
	}

	static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
	{
		// Neither `this` nor the parcel handle is owned here, so both are wrapped with
		// `DoNotTransfer` and stay owned by the Java caller.
		global::Com.Pager.Sdk.PagerNotification __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerNotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Android.OS.Parcel? dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
		// The raw JNI int becomes the flags enum bit for bit, so flag combinations carry over
		// unchanged.
		global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
		__this.WriteToParcel (dest!, flags);
	}

	[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
	public abstract void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags);

	/// <summary>
	/// Member table for every JNI lookup in the outer class; it is keyed by the Java class name and
	/// ties that name to this managed type.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/PagerNotification", typeof (PagerNotification));

	[global::Android.Runtime.Register ("com/pager/sdk/PagerNotification$Type", DoNotGenerateAcw=true)]
	public sealed class Type : Java.Lang.Enum {

		/// <java-name>APPOINTMENT_REMINDER</java-name>
		[Register ("APPOINTMENT_REMINDER")]
		public static Com.Pager.Sdk.PagerNotification.Type AppointmentReminder {
			// Each read fetches the static enum field again over JNI and wraps it; nothing is
			// cached in this property.
			get => Java.Lang.Object.GetObject<Com.Pager.Sdk.PagerNotification.Type>(_members.StaticFields.GetObjectValue("APPOINTMENT_REMINDER.Lcom/pager/sdk/PagerNotification$Type;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <java-name>ENCOUNTER_END</java-name>
		[Register ("ENCOUNTER_END")]
		public static Com.Pager.Sdk.PagerNotification.Type EncounterEnd {
			get => Java.Lang.Object.GetObject<Com.Pager.Sdk.PagerNotification.Type>(_members.StaticFields.GetObjectValue("ENCOUNTER_END.Lcom/pager/sdk/PagerNotification$Type;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <java-name>NEW_MESSAGE</java-name>
		[Register ("NEW_MESSAGE")]
		public static Com.Pager.Sdk.PagerNotification.Type NewMessage {
			get => Java.Lang.Object.GetObject<Com.Pager.Sdk.PagerNotification.Type>(_members.StaticFields.GetObjectValue("NEW_MESSAGE.Lcom/pager/sdk/PagerNotification$Type;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <java-name>OTHER</java-name>
		[Register ("OTHER")]
		public static Com.Pager.Sdk.PagerNotification.Type Other {
			get => Java.Lang.Object.GetObject<Com.Pager.Sdk.PagerNotification.Type>(_members.StaticFields.GetObjectValue("OTHER.Lcom/pager/sdk/PagerNotification$Type;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		internal static new nint class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override 	global::System.Type ThresholdType {
			get => _members.ManagedPeerType;
		}

		internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerNotification.Type']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/pager/sdk/PagerNotification$Type;", "")]
		public static unsafe Com.Pager.Sdk.PagerNotification.Type ValueOf (string p0)
		{
			// Creates a Java string holding a local reference, which the `finally` block below
			// releases.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One JNI argument slot on the stack; it is only valid during this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java enum rules apply: `p0` must match a constant name exactly, for example
				// "OTHER", which resolves to the same constant the `Other` property reads.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/pager/sdk/PagerNotification$Type;", __args);
				return Java.Lang.Object.GetObject<Com.Pager.Sdk.PagerNotification.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Runs even if the Java call throws, so the string's local reference does not
				// leak.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerNotification.Type']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/pager/sdk/PagerNotification$Type;", "")]
		public static unsafe Com.Pager.Sdk.PagerNotification.Type[] Values ()
		{
			// Calls Java `values()` and copies the returned Java array into a managed `Type[]`;
			// `TransferLocalRef` releases the Java array reference once the copy is made.
			return (Com.Pager.Sdk.PagerNotification.Type[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/pager/sdk/PagerNotification$Type;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Pager.Sdk.PagerNotification.Type));
		}

		/// <summary>
		/// A separate member table for the nested enum, keyed by its own JNI name with the `$Type`
		/// suffix, so its lookups do not go through the outer class's table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/PagerNotification$Type", typeof (Type));
	}
}
