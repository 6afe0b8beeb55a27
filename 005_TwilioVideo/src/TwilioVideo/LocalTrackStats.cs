/*
 * Exposes the sent-side counters of a Java stats object (bytes sent, packets sent and round-trip
 * time) as managed properties that read and write the Java instance fields directly, keeping no
 * managed copy. The class is abstract: managed subclasses build their Java object through the
 * eight-argument constructor. Objects coming from Java are wrapped in a concrete invoker type
 * instead.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace TwilioVideo {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.twilio.video']/class[@name='LocalTrackStats']"
	[global::Android.Runtime.Register ("com/twilio/video/LocalTrackStats", DoNotGenerateAcw=true)]
	public abstract class LocalTrackStats : global::TwilioVideo.BaseTrackStats {

		[Register ("bytesSent")]
		public long BytesSent {
			get {
				// The id is the field name plus its JNI type code, J meaning a 64-bit long; the
				// code must match the Java field's type for the lookup to succeed.
				const string __id = "bytesSent.J";
				return _members.InstanceFields.GetInt64Value (__id, this);
			}
			set {
				const string __id = "bytesSent.J";
				// Writes straight into the Java object, so Java code reading bytesSent sees the
				// new value at once.
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("packetsSent")]
		public int PacketsSent {
			get {
				const string __id = "packetsSent.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "packetsSent.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("roundTripTime")]
		public long RoundTripTime {
			get {
				// Same long field access as bytesSent; the value is whatever the Java object
				// currently holds, read fresh on every get.
				const string __id = "roundTripTime.J";
				return _members.InstanceFields.GetInt64Value (__id, this);
			}
			set {
				const string __id = "roundTripTime.J";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// Hides the inherited class_ref so that code in this class resolves the LocalTrackStats
		/// Java class, not the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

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

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/twilio/video/LocalTrackStats", typeof (LocalTrackStats));

		protected LocalTrackStats (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.twilio.video']/class[@name='LocalTrackStats']/constructor[@name='LocalTrackStats' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='double'] and parameter[6][@type='long'] and parameter[7][@type='int'] and parameter[8][@type='long']]"
		[Register (".ctor", "(Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;DJIJ)V", "")]
		protected unsafe LocalTrackStats (string? trackSid, int packetsLost, string? codec, string? ssrc, double timestamp, long bytesSent, int packetsSent, long roundTripTime) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, as in the parameterless
			// constructor pattern.
			if (Handle != IntPtr.Zero)
				return;

			// The three strings become JNI local references before the call and must be deleted
			// afterwards, because local references are a limited resource.
			IntPtr native_trackSid = JNIEnv.NewString (trackSid);
			IntPtr native_codec = JNIEnv.NewString (codec);
			IntPtr native_ssrc = JNIEnv.NewString (ssrc);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (native_trackSid);
				// Argument order and count must match the signature exactly: string, int, string,
				// string, double, long, int, long.
				__args [1] = new JniArgumentValue (packetsLost);
				__args [2] = new JniArgumentValue (native_codec);
				__args [3] = new JniArgumentValue (native_ssrc);
				__args [4] = new JniArgumentValue (timestamp);
				__args [5] = new JniArgumentValue (bytesSent);
				__args [6] = new JniArgumentValue (packetsSent);
				__args [7] = new JniArgumentValue (roundTripTime);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;DJIJ)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// For a managed subclass, StartCreateInstance only allocates the Java object, and
				// this step runs the Java constructor after the handle has been set.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;DJIJ)V", this, __args);
			} finally {
				// Runs even if construction throws, so none of the three string references outlive
				// the call.
				JNIEnv.DeleteLocalRef (native_trackSid);
				JNIEnv.DeleteLocalRef (native_codec);
				JNIEnv.DeleteLocalRef (native_ssrc);
			}
		}

	}
}
