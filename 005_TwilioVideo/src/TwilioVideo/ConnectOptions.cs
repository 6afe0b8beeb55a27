/*
 * Managed wrapper for the Java ConnectOptions object that Builder.Build returns. It adds no
 * operations of its own: it only binds the Java class to this type through its own peer table and
 * provides the wrapping constructor that GetObject uses.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace TwilioVideo
{
    [global::Android.Runtime.Register("com/twilio/video/ConnectOptions", DoNotGenerateAcw = true)]
    public partial class ConnectOptions : global::Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/twilio/video/ConnectOptions", typeof(ConnectOptions));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Called when a Java ConnectOptions reference is wrapped; transfer decides whether the
        /// wrapper owns that reference.
        /// </summary>
        protected ConnectOptions(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
