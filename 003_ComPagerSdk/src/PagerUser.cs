/*
 * Exposes a Java user object, registered as com/pager/sdk/PagerUser, to C# by forwarding each
 * property and method over JNI. Every member goes through the shared static _members table, which
 * finds each Java method by a "name.signature" key. Instances only wrap an existing Java handle,
 * so Java creates them. Parcelable support comes from the Java CREATOR field and the forwarded
 * describeContents and writeToParcel calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk
{
    /// <summary>
    /// DoNotGenerateAcw = true stops a Java callable wrapper being generated, because the Java
    /// class named here already exists.
    /// </summary>
    [Register("com/pager/sdk/PagerUser", DoNotGenerateAcw = true)]
    public sealed unsafe class PagerUser : Java.Lang.Object, Android.OS.IParcelable
    {
        /// <summary>
        /// Each lookup string below must match the Java method's name and JNI signature exactly, or
        /// the lookup fails at runtime.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/pager/sdk/PagerUser", typeof(PagerUser));

        [Register("CREATOR")]
        public static Android.OS.IParcelableCreator Creator
        {
            get
            {
                // The static field is read again on every get, and TransferLocalRef hands the
                // returned local reference to the wrapper to release.
                return Java.Lang.Object.GetObject<Android.OS.IParcelableCreator>(_members.StaticFields.GetObjectValue("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer says whether this wrapper takes ownership of
        /// javaReference.
        /// </summary>
        internal PagerUser(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public bool HasAcceptedConsentOfCare
        {
            [Register("hasAcceptedConsentOfCare", "()Z", "")]
            get
            {
                // "()Z" means a Java boolean with no arguments, so null is passed as the argument
                // list.
                return _members.InstanceMethods.InvokeAbstractBooleanMethod("hasAcceptedConsentOfCare.()Z", this, null);
            }
        }

        public bool IsGuest
        {
            [Register("isGuest", "()Z", "")]
            get
            {
                return _members.InstanceMethods.InvokeAbstractBooleanMethod("isGuest.()Z", this, null);
            }
        }

        [Register("describeContents", "()I", "")]
        public int DescribeContents()
        {
            return _members.InstanceMethods.InvokeAbstractInt32Method("describeContents.()I", this, null);
        }

        [Register("email", "()Ljava/lang/String;", "")]
        public string Email()
        {
            // GetString turns the returned local reference into a .NET string and, because of
            // TransferLocalRef, releases that reference.
            return JNIEnv.GetString(_members.InstanceMethods.InvokeAbstractObjectMethod("email.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("firstName", "()Ljava/lang/String;", "")]
        public string FirstName()
        {
            return JNIEnv.GetString(_members.InstanceMethods.InvokeAbstractObjectMethod("firstName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("id", "()Ljava/lang/String;", "")]
        public string Id()
        {
            return JNIEnv.GetString(_members.InstanceMethods.InvokeAbstractObjectMethod("id.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("lastName", "()Ljava/lang/String;", "")]
        public string LastName()
        {
            return JNIEnv.GetString(_members.InstanceMethods.InvokeAbstractObjectMethod("lastName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
        public unsafe void WriteToParcel(Android.OS.Parcel p0, [GeneratedEnum] Android.OS.ParcelableWriteFlags p1)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                // A null parcel is sent as a null JNI reference instead of reading p0.Handle.
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                args[1] = new JniArgumentValue((int)p1);
                _members.InstanceMethods.InvokeAbstractVoidMethod("writeToParcel.(Landroid/os/Parcel;I)V", this, args);
            }
            finally
            {
                // Keeps p0 reachable until the Java call returns, so its handle is not collected
                // while Java still uses it.
                GC.KeepAlive(p0);
            }
        }
    }
}
