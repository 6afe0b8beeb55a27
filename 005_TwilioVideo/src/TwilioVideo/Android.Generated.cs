/*
 * Exposes the Java DataTrack class to managed code as an abstract wrapper whose properties forward
 * each read over JNI to the Java object through the shared _members table. Each property also has
 * a static handler and an n_ callback that Java can use to reach a managed override. The handler
 * builds the callback delegate once and caches it. The callback finds the managed peer for the
 * Java reference and reads the managed property. Construction either keeps a Java handle already
 * bound to the instance or creates a new Java object from six arguments, binding the handle before
 * the Java constructor finishes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TwilioVideo
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.twilio.video']/class[@name='DataTrack']"
	[global::Android.Runtime.RegisterAttribute ("com/twilio/video/DataTrack", DoNotGenerateAcw=true)]
	public abstract class DataTrack : global::Java.Lang.Object, global::TwilioVideo.ITrack {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='DataTrack']/method[@name='isEnabled' and count(parameter)=0]"
		public virtual unsafe bool IsEnabled {
			// Register ties this getter to the Java method isEnabled with JNI signature ()Z (no
			// arguments, boolean result) and names GetIsEnabledHandler as the way Java reaches a
			// managed override.
			[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
			get {
				const string __id = "isEnabled.()Z";
				// _members looks the method up by the __id key (name plus signature) and picks
				// virtual or nonvirtual dispatch from this instance's managed type, so an override
				// that calls base reaches the Java method instead of looping back into itself.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

	/// <summary>
	/// Cached callback delegate, filled on the first call to GetIsEnabledHandler and reused
	/// afterwards.
	/// </summary>
	static Delegate? cb_isEnabled;
#pragma warning disable 0169
	static Delegate GetIsEnabledHandler ()
	{
		// The first request wraps n_IsEnabled in a JNI-callable delegate; later requests return
		// the same delegate.
		if (cb_isEnabled is null)
			cb_isEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEnabled);
		return cb_isEnabled;
	}

	/// <summary>
	/// Entry point Java uses when isEnabled is called on an object whose managed peer overrides
	/// IsEnabled.
	/// </summary>
	static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer because the reference belongs to the Java caller; the wrapper must not
		// delete it.
		return GetObject<global::TwilioVideo.DataTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)! .IsEnabled;
	}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='DataTrack']/method[@name='isOrdered' and count(parameter)=0]"
		public virtual unsafe bool IsOrdered {
			[Register ("isOrdered", "()Z", "GetIsOrderedHandler")]
			get {
				const string __id = "isOrdered.()Z";
				// Same dispatch rule as IsEnabled: the Java implementation is reached even from a
				// managed override calling base.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

	static Delegate? cb_isOrdered;
#pragma warning disable 0169
	static Delegate GetIsOrderedHandler ()
	{
		if (cb_isOrdered is null)
			cb_isOrdered = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsOrdered);
		return cb_isOrdered;
	}

	static bool n_IsOrdered (IntPtr jnienv, IntPtr native__this)
	{
		return GetObject<global::TwilioVideo.DataTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)! .IsOrdered;
	}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='DataTrack']/method[@name='isReliable' and count(parameter)=0]"
		public virtual unsafe bool IsReliable {
			[Register ("isReliable", "()Z", "GetIsReliableHandler")]
			get {
				const string __id = "isReliable.()Z";
				// Returns the Java boolean unchanged; no managed state is kept between reads.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

	static Delegate? cb_isReliable;
#pragma warning disable 0169
	static Delegate GetIsReliableHandler ()
	{
		if (cb_isReliable is null)
			cb_isReliable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsReliable);
		return cb_isReliable;
	}

	static bool n_IsReliable (IntPtr jnienv, IntPtr native__this)
	{
		return GetObject<global::TwilioVideo.DataTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)! .IsReliable;
	}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='DataTrack']/method[@name='getMaxPacketLifeTime' and count(parameter)=0]"
		public virtual unsafe int MaxPacketLifeTime {
			[Register ("getMaxPacketLifeTime", "()I", "GetGetMaxPacketLifeTimeHandler")]
			get {
				const string __id = "getMaxPacketLifeTime.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

	static Delegate? cb_getMaxPacketLifeTime;
#pragma warning disable 0169
	static Delegate GetGetMaxPacketLifeTimeHandler ()
	{
		if (cb_getMaxPacketLifeTime is null)
			cb_getMaxPacketLifeTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxPacketLifeTime);
		return cb_getMaxPacketLifeTime;
	}

	static int n_GetMaxPacketLifeTime (IntPtr jnienv, IntPtr native__this)
	{
		return GetObject<global::TwilioVideo.DataTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)! .MaxPacketLifeTime;
	}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='DataTrack']/method[@name='getMaxRetransmits' and count(parameter)=0]"
		public virtual unsafe int MaxRetransmits {
			[Register ("getMaxRetransmits", "()I", "GetGetMaxRetransmitsHandler")]
			get {
				const string __id = "getMaxRetransmits.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

	static Delegate? cb_getMaxRetransmits;
#pragma warning disable 0169
	static Delegate GetGetMaxRetransmitsHandler ()
	{
		if (cb_getMaxRetransmits is null)
			cb_getMaxRetransmits = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxRetransmits);
		return cb_getMaxRetransmits;
	}

	static int n_GetMaxRetransmits (IntPtr jnienv, IntPtr native__this)
	{
		return GetObject<global::TwilioVideo.DataTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)! .MaxRetransmits;
	}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='DataTrack']/method[@name='getName' and count(parameter)=0]"
		public virtual unsafe string? Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				// The Java string comes back as a local reference owned by this call.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString release the reference after copying the text; a
				// null Java string yields null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	static Delegate? cb_getName;
#pragma warning disable 0169
	static Delegate GetGetNameHandler ()
	{
		if (cb_getName is null)
			cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
		return cb_getName;
	}

	static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
	{
		// NewString makes a new Java string, or a null reference when Name is null, and hands it
		// to the Java caller as the result.
		return JNIEnv.NewString (GetObject<global::TwilioVideo.DataTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)! .Name);
	}
#pragma warning restore 0169

		/// <summary>
		/// Per-class JNI lookup table keyed by the Java class name; every property and the
		/// constructor in this type go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/twilio/video/DataTrack", typeof (global::TwilioVideo.DataTrack));

		/// <summary>
		/// JNI handle of the Java class as resolved by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports the Java class for this level of the hierarchy to the base Java.Lang.Object.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference.
		/// </summary>
		protected DataTrack (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.twilio.video']/class[@name='DataTrack']/constructor[@name='DataTrack' and count(parameter)=6 and parameter[1][@type='boolean'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='java.lang.String']]"
		[Register (".ctor", "(ZZZIILjava/lang/String;)V", "")]
		protected unsafe DataTrack (bool enabled, bool ordered, bool reliable, int maxPacketLifeTime, int maxRetransmits, string? name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already present means a Java object is already bound to this instance, so a
			// second one is not created.
			if (Handle != IntPtr.Zero)
				return;

			// Made before the try so the finally can release it on every path; a null name becomes
			// a null Java reference.
			var native_name = JNIEnv.NewString (name);
			try {
				const string __id = "(ZZZIILjava/lang/String;)V";
				// Arguments follow the signature (ZZZIILjava/lang/String;)V: three booleans, two
				// ints, then the string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (enabled);
				__args [1] = new JniArgumentValue (ordered);
				__args [2] = new JniArgumentValue (reliable);
				__args [3] = new JniArgumentValue (maxPacketLifeTime);
				__args [4] = new JniArgumentValue (maxRetransmits);
				__args [5] = new JniArgumentValue (native_name);
				// Passing the runtime type lets a managed subclass be created with its own Java
				// class rather than the base one.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The handle is bound before FinishCreateInstance runs the Java constructor, so
				// callbacks made during construction can find this instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Deletes the local string reference whether construction succeeds or throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

	}
}
