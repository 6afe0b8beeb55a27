/*
 * Wraps the Java H264Codec, a VideoCodec, for C#. Its parameterless public constructor creates a
 * new Java object through the "()V" Java constructor. Its protected handle constructor wraps an
 * existing Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TwilioVideo
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.twilio.video']/class[@name='H264Codec']"
	[global::Android.Runtime.Register ("com/twilio/video/H264Codec", DoNotGenerateAcw=true)]
	public class H264Codec : global::TwilioVideo.VideoCodec {
		/// <summary>
		/// Hiding the base class_ref with new makes this return the H264Codec class, not the
		/// VideoCodec one.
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
		/// This path binds to a Java object that already exists. The transfer value decides who
		/// releases the reference.
		/// </summary>
		protected H264Codec (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/twilio/video/H264Codec", typeof (H264Codec));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.twilio.video']/class[@name='H264Codec']/constructor[@name='H264Codec' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe H264Codec ()
			: base (
				IntPtr.Zero,
				JniHandleOwnership.DoNotTransfer)
		{
			// This skips object creation when the instance already has a Java object behind it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// No arguments are passed, matching "()V". The runtime type decides which Java class
			// is instantiated.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle is stored, with ownership of the local reference, before
			// FinishCreateInstance completes construction.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}
