/*
 * Wraps a Java object that holds two int settings, a maximum audio bitrate and a maximum video
 * bitrate. Each property reads or writes the Java instance field over JNI on every access, with no
 * copy kept in C#. So a value set from either side is seen at once by the other. The public
 * constructor builds the Java object with both values. The protected handle constructor wraps a
 * Java object that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TwilioVideo
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.twilio.video']/class[@name='EncodingParameters']"
	[global::Android.Runtime.Register ("com/twilio/video/EncodingParameters", DoNotGenerateAcw=true)]
	public class EncodingParameters : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.twilio.video']/class[@name='EncodingParameters']/field[@name='maxAudioBitrate']"
		[Register ("maxAudioBitrate")]
		public int MaxAudioBitrate {
			get { return _members.InstanceFields.GetInt32Value ("maxAudioBitrate.I", this); }
			// Writes straight into the Java field. The value is not range-checked here, so any
			// int, including zero or a negative number, is stored as given.
			set { _members.InstanceFields.SetValue ("maxAudioBitrate.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twilio.video']/class[@name='EncodingParameters']/field[@name='maxVideoBitrate']"
		[Register ("maxVideoBitrate")]
		public int MaxVideoBitrate {
			get { return _members.InstanceFields.GetInt32Value ("maxVideoBitrate.I", this); }
			set { _members.InstanceFields.SetValue ("maxVideoBitrate.I", this, value); }
		}

		/// <summary>
		/// The new keyword hides the base class's class_ref, so this class's own Java class is what
		/// gets returned.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This constructor wraps an existing Java object. The transfer argument decides whether
		/// this wrapper takes ownership of the reference.
		/// </summary>
		protected EncodingParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/twilio/video/EncodingParameters", typeof (EncodingParameters));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.twilio.video']/class[@name='EncodingParameters']/constructor[@name='EncodingParameters' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register (".ctor", "(II)V", "")]
		public unsafe EncodingParameters (int maxAudioBitrate, int maxVideoBitrate)
			: base (
				IntPtr.Zero,
				JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object already backs this instance, the constructor returns so that a
			// second Java object is not created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "(II)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			// The arguments go in the order the (II)V constructor declares: audio bitrate in slot
			// 0, video bitrate in slot 1.
			__args [0] = new JniArgumentValue (maxAudioBitrate);
			__args [1] = new JniArgumentValue (maxVideoBitrate);
			// Passing the runtime type lets a managed subclass be created through its own Java
			// class instead of this base type.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The new object's local reference is taken over before FinishCreateInstance runs, so
			// the instance is already bound to its Java object during that step.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

	}
}
