/*
 * Exposes Java classes of the com/twilio/video package to C# as managed peer types. Two stats
 * types have properties that read and write Java instance fields directly, while a remote video
 * track and its publication call Java methods through JNI. Each type keeps one static
 * JniPeerMembers keyed by its Java class name, and every field access or method call is looked up
 * there by a name-plus-JNI-signature string, so those strings must match the Java class exactly.
 * Calls from Java run the other way: the Register attribute on a method or accessor names a static
 * handler getter, which lazily builds a cached delegate to an n_ method that rewraps the Java this
 * and forwards to the virtual C# member. Object results arrive as JNI local references that the
 * wrapping or string conversion takes over.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
namespace TwilioVideo
{
	// Metadata.xml XPath class reference: class/class[@name='RemoteTrackStats']
	[Register ("com/twilio/video/RemoteTrackStats", DoNotGenerateAcw=true)]
	public abstract class RemoteTrackStats : global::TwilioVideo.BaseTrackStats {
		// Metadata.xml XPath field reference: class/class[@name='RemoteTrackStats']/field[@name='bytesReceived']
		[Register ("bytesReceived")]
		public long BytesReceived {
			// Reads the Java long field on every access; nothing is cached on the managed side, so
			// each read returns whatever Java last stored.
			get {
				// The id is the Java field name, a dot, then its JNI type code; J is the code for
				// a 64-bit long and must agree with GetInt64Value and the long property type, or
				// the field cannot be resolved.
				const string __id = "bytesReceived.J";
		
				var __v = _members.InstanceFields.GetInt64Value (__id, this);
				return __v;
			}
			// Writes straight into the Java object's field, so Java code reading bytesReceived
			// sees the new value at once.
			set {
				const string __id = "bytesReceived.J";
		
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}
		
		// Metadata.xml XPath field reference: class/class[@name='RemoteTrackStats']/field[@name='packetsReceived']
		[Register ("packetsReceived")]
		public int PacketsReceived {
			get {
				const string __id = "packetsReceived.I";
		
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			// Like BytesReceived, the setter has no range check; any int, including negative
			// values, goes into the Java field unchanged.
			set {
				const string __id = "packetsReceived.I";
		
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}
		
		/// <summary>
		/// Raw JNI class reference held by the shared member table; reading it creates no new
		/// reference, so callers use it as is and do not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// Hands the runtime this class's own member table, so the inherited invocation and field
		/// helpers resolve ids against com/twilio/video/RemoteTrackStats rather than against the
		/// base class's table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType both come from _members, so the Java class and the
			// managed type reported for this level of the hierarchy always stay paired.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base constructor whether to
		/// take over, copy or leave the reference it is given.
		/// </summary>
		protected RemoteTrackStats (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: class/class[@name='RemoteTrackStats']/constructor"
		[Register (".ctor", "(Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;DJI)V", "")]
		protected unsafe RemoteTrackStats (string trackSid, int packetsLost, string codec, string ssrc, double timestamp, long bytesReceived, int packetsReceived) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed IntPtr.Zero and bound no Java object, so a nonzero Handle means
			// a Java peer was already attached during construction, and creating a second one is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Each managed string becomes a Java local reference. These must stay valid through
			// both create calls below and are freed in the finally block whether construction
			// succeeds or throws.
			var native_trackSid = JNIEnv.NewString (trackSid);
			var native_codec = JNIEnv.NewString (codec);
			var native_ssrc = JNIEnv.NewString (ssrc);
			// The descriptor fixes the Java constructor's parameter order: String, int, String,
			// String, double, long, int, that is trackSid, packetsLost, codec, ssrc, timestamp,
			// bytesReceived, packetsReceived.
			const string __id = "(Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;DJI)V";
			try {
				// Seven stack slots, filled in exactly the descriptor's order. Swapping two slots
				// would hand Java, for instance, an int where it expects a String reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_trackSid);
				__args [1] = new JniArgumentValue (packetsLost);
				__args [2] = new JniArgumentValue (native_codec);
				__args [3] = new JniArgumentValue (native_ssrc);
				__args [4] = new JniArgumentValue (timestamp);
				__args [5] = new JniArgumentValue (bytesReceived);
				__args [6] = new JniArgumentValue (packetsReceived);
				// Passing the runtime type rather than typeof(RemoteTrackStats) creates the Java
				// object for the class registered to the actual subclass; because this class is
				// abstract, this constructor only ever runs through a subclass.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The handle is bound before the Java constructor body runs, so calls back into
				// managed code during construction find this instance. TransferLocalRef lets this
				// instance take over the local reference returned by StartCreateInstance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated above, using the same argument
				// slots.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Java has finished with the argument strings by now, so their local references
				// can be freed; the constructed Java object holds its own references to whatever
				// it kept.
				JNIEnv.DeleteLocalRef (native_trackSid);
				JNIEnv.DeleteLocalRef (native_codec);
				JNIEnv.DeleteLocalRef (native_ssrc);
			}
		}

		/// <summary>
		/// Static member table for this Java class. C# initializes it before its first use, even
		/// though it is declared after the members that read it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/twilio/video/RemoteTrackStats", typeof (RemoteTrackStats));
	}

	// Metadata.xml XPath class reference: class/class[@name='RemoteTrackStats']
	[global::Android.Runtime.Register ("com/twilio/video/RemoteTrackStats", DoNotGenerateAcw=true)]
	internal class RemoteTrackStatsInvoker : RemoteTrackStats {

		/// <summary>
		/// Concrete wrapper the runtime can use for a Java object typed as the abstract
		/// RemoteTrackStats when no more specific managed type applies; it only adopts an existing
		/// handle and adds no behaviour of its own.
		/// </summary>
		public RemoteTrackStatsInvoker (IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the invoker's own table, so lookups for invoker instances use the table
			// keyed to RemoteTrackStatsInvoker rather than the abstract base's.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Same Java class as the base, but keyed to the invoker's managed type, so ManagedPeerType
		/// reports RemoteTrackStatsInvoker.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/twilio/video/RemoteTrackStats", typeof (RemoteTrackStatsInvoker));
	}

	// Metadata.xml XPath class reference: class/class[@name='RemoteVideoTrack']
	[Register ("com/twilio/video/RemoteVideoTrack", DoNotGenerateAcw=true)]
	public class RemoteVideoTrack : global::TwilioVideo.VideoTrack {

		/// <summary>
		/// JNI class reference for com/twilio/video/RemoteVideoTrack, taken from the shared table
		/// like the one in RemoteTrackStats.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// Adopts an existing Java RemoteVideoTrack; the type has no public constructor, so
		/// instances come from wrapping objects that Java returns.
		/// </summary>
		protected RemoteVideoTrack (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for Java calls to isSwitchedOff; it stays null until the handler getter
		/// first runs and is reused after that.
		/// </summary>
		static Delegate cb_isSwitchedOff;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on IsSwitchedOff names this getter, so it is found by name rather
		/// than called anywhere in this file; that is why the unused-member warning is switched off
		/// around it.
		/// </summary>
		static Delegate GetIsSwitchedOffHandler ()
		{
			// Builds the wrapper around n_IsSwitchedOff only on the first request; every later
			// request returns the same delegate.
			if (cb_isSwitchedOff == null)
				cb_isSwitchedOff = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSwitchedOff);
			return cb_isSwitchedOff;
		}

		/// <summary>
		/// Entry point from Java. It rewraps the Java this, then reads the virtual property, so a
		/// managed subclass's override supplies the answer.
		/// </summary>
		static bool n_IsSwitchedOff (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller still owns native__this, so DoNotTransfer leaves that reference
			// alone instead of freeing it.
			var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteVideoTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSwitchedOff;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsSwitchedOff {
			// Metadata.xml XPath method reference: class/class[@name='RemoteVideoTrack']/method[@name='isSwitchedOff' and count(parameter)=0]
			[Register ("isSwitchedOff", "()Z", "GetIsSwitchedOffHandler")]
			get {
				const string __id = "isSwitchedOff.()Z";
			
				// Calls Java isSwitchedOff; the method takes no parameters, so no argument array
				// is passed.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getPriority;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached delegate pattern as for isSwitchedOff, here for getPriority.
		/// </summary>
		static Delegate GetGetPriorityHandler ()
		{
			if (cb_getPriority == null)
				cb_getPriority = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPriority);
			return cb_getPriority;
		}

		static IntPtr n_GetPriority (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteVideoTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a fresh local reference to the priority object, which
			// the Java caller then owns.
			return JNIEnv.ToLocalJniHandle (__this.Priority);
		}
#pragma warning restore 0169

		static Delegate cb_setPriority_Lcom_twilio_video_TrackPriority_;
#pragma warning disable 0169
		static Delegate GetSetPriority_Lcom_twilio_video_TrackPriority_Handler ()
		{
			// Built once on first request and reused, like the other handler delegates.
			if (cb_setPriority_Lcom_twilio_video_TrackPriority_ == null)
				cb_setPriority_Lcom_twilio_video_TrackPriority_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPriority_Lcom_twilio_video_TrackPriority_);
			return cb_setPriority_Lcom_twilio_video_TrackPriority_;
		}

		static void n_SetPriority_Lcom_twilio_video_TrackPriority_ (IntPtr jnienv, IntPtr native__this, IntPtr native_priority)
		{
			var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteVideoTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The priority argument is also owned by the Java caller, so it is wrapped with
			// DoNotTransfer too.
			var priority = global::Java.Lang.Object.GetObject<global::TwilioVideo.TrackPriority> (native_priority, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual Priority setter, so a managed override sees Java's
			// setPriority calls.
			__this.Priority = priority;
		}
#pragma warning restore 0169

		public virtual unsafe global::TwilioVideo.TrackPriority Priority {
			// Metadata.xml XPath method reference: class/class[@name='RemoteVideoTrack']/method[@name='getPriority' and count(parameter)=0]
			[Register ("getPriority", "()Lcom/twilio/video/TrackPriority;", "GetGetPriorityHandler")]
			get {
				const string __id = "getPriority.()Lcom/twilio/video/TrackPriority;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the returned wrapper take over the local reference from
				// the call, so no reference is left behind per read.
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.TrackPriority> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: class/class[@name='RemoteVideoTrack']/method[@name='setPriority' and count(parameter)=1 and parameter[1][@type='com.twilio.video.TrackPriority']]
			[Register ("setPriority", "(Lcom/twilio/video/TrackPriority;)V", "GetSetPriority_Lcom_twilio_video_TrackPriority_Handler")]
			set {
				const string __id = "setPriority.(Lcom/twilio/video/TrackPriority;)V";
			
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null priority is passed as a zero handle, which Java receives as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The argument slot holds only the raw handle, so this keeps the managed
					// wrapper, and with it the Java object, from being collected before the Java
					// call returns.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getSid;
#pragma warning disable 0169
		static Delegate GetGetSidHandler ()
		{
			// Lazy, cached delegate for getSid, the same pattern as the other handlers.
			if (cb_getSid == null)
				cb_getSid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSid);
			return cb_getSid;
		}

		static IntPtr n_GetSid (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteVideoTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString copies the managed string into a new Java string, returned to Java as a
			// local reference.
			return JNIEnv.NewString (__this.Sid);
		}
#pragma warning restore 0169

		public virtual unsafe string Sid {
			// Metadata.xml XPath method reference: class/class[@name='RemoteVideoTrack']/method[@name='getSid' and count(parameter)=0]
			[Register ("getSid", "()Ljava/lang/String;", "GetGetSidHandler")]
			get {
				const string __id = "getSid.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a .NET string and, because of
				// TransferLocalRef, releases the local reference afterwards.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_setContentPreferences_Lcom_twilio_video_VideoContentPreferences_;
#pragma warning disable 0169
		static Delegate GetSetContentPreferences_Lcom_twilio_video_VideoContentPreferences_Handler ()
		{
			// Lazy, cached delegate for setContentPreferences.
			if (cb_setContentPreferences_Lcom_twilio_video_VideoContentPreferences_ == null)
				cb_setContentPreferences_Lcom_twilio_video_VideoContentPreferences_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetContentPreferences_Lcom_twilio_video_VideoContentPreferences_);
			return cb_setContentPreferences_Lcom_twilio_video_VideoContentPreferences_;
		}

		static void n_SetContentPreferences_Lcom_twilio_video_VideoContentPreferences_ (IntPtr jnienv, IntPtr native__this, IntPtr native_videoContentPreferences)
		{
			var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteVideoTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The preferences object is owned by the Java caller, so it is wrapped without taking
			// over the reference.
			global::TwilioVideo.VideoContentPreferences videoContentPreferences = global::Java.Lang.Object.GetObject<global::TwilioVideo.VideoContentPreferences> (native_videoContentPreferences, JniHandleOwnership.DoNotTransfer);
			// Forwards through the virtual method, so managed overrides receive Java's calls.
			__this.SetContentPreferences (videoContentPreferences);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: class/class[@name='RemoteVideoTrack']/method[@name='setContentPreferences' and count(parameter)=1 and parameter[1][@type='com.twilio.video.VideoContentPreferences']]
		[Register ("setContentPreferences", "(Lcom/twilio/video/VideoContentPreferences;)V", "GetSetContentPreferences_Lcom_twilio_video_VideoContentPreferences_Handler")]
		public virtual unsafe void SetContentPreferences (global::TwilioVideo.VideoContentPreferences videoContentPreferences)
		{
			const string __id = "setContentPreferences.(Lcom/twilio/video/VideoContentPreferences;)V";
		
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null preferences object becomes a zero handle and reaches Java as null.
				__args [0] = new JniArgumentValue ((videoContentPreferences == null) ? IntPtr.Zero : ((global::Java.Lang.Object) videoContentPreferences).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the preferences wrapper alive until Java returns, for the same reason as
				// in the Priority setter.
				GC.KeepAlive (videoContentPreferences);
			}
		}

		static Delegate cb_switchOff;
#pragma warning disable 0169
		static Delegate GetSwitchOffHandler ()
		{
			// Lazy, cached delegate for switchOff.
			if (cb_switchOff == null)
				cb_switchOff = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SwitchOff);
			return cb_switchOff;
		}

		static void n_SwitchOff (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteVideoTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's switchOff call to the virtual managed method.
			__this.SwitchOff ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: class/class[@name='RemoteVideoTrack']/method[@name='switchOff' and count(parameter)=0]
		[Register ("switchOff", "()V", "GetSwitchOffHandler")]
		public virtual unsafe void SwitchOff ()
		{
			const string __id = "switchOff.()V";
		
			// A void call with no arguments; any result of the switch is read back through
			// IsSwitchedOff.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_switchOn;
#pragma warning disable 0169
		static Delegate GetSwitchOnHandler ()
		{
			// Lazy, cached delegate for switchOn.
			if (cb_switchOn == null)
				cb_switchOn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SwitchOn);
			return cb_switchOn;
		}

		static void n_SwitchOn (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteVideoTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's switchOn call to the virtual managed method.
			__this.SwitchOn ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: class/class[@name='RemoteVideoTrack']/method[@name='switchOn' and count(parameter)=0]
		[Register ("switchOn", "()V", "GetSwitchOnHandler")]
		public virtual unsafe void SwitchOn ()
		{
			const string __id = "switchOn.()V";
		
			// Counterpart of SwitchOff, invoked on the Java object in the same way.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Member table for com/twilio/video/RemoteVideoTrack; the handle-wrapping constructor is
		/// this type's only constructor.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/twilio/video/RemoteVideoTrack", typeof (RemoteVideoTrack));
	}

	// Metadata.xml XPath class reference: class/class[@name='RemoteVideoTrackPublication']
	[Register ("com/twilio/video/RemoteVideoTrackPublication", DoNotGenerateAcw=true)]
	public class RemoteVideoTrackPublication : global::Java.Lang.Object, global::TwilioVideo.IVideoTrackPublication {

		/// <summary>
		/// JNI class reference for com/twilio/video/RemoteVideoTrackPublication, read from the
		/// shared table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// Adopts an existing Java publication object; like RemoteVideoTrack, this type exposes no
		/// constructor that creates a new Java object.
		/// </summary>
		protected RemoteVideoTrackPublication (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_isTrackEnabled;
#pragma warning disable 0169
		static Delegate GetIsTrackEnabledHandler ()
		{
			// Lazy, cached delegate for isTrackEnabled.
			if (cb_isTrackEnabled == null)
				cb_isTrackEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsTrackEnabled);
			return cb_isTrackEnabled;
		}

		static bool n_IsTrackEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller owns native__this, so it is wrapped without taking over the
			// reference.
			var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteVideoTrackPublication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsTrackEnabled;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsTrackEnabled {
			// Metadata.xml XPath method reference: class/class[@name='RemoteVideoTrackPublication']/method[@name='isTrackEnabled' and count(parameter)=0]
			[Register ("isTrackEnabled", "()Z", "GetIsTrackEnabledHandler")]
			get {
				const string __id = "isTrackEnabled.()Z";
			
				// Asks Java on every read; the managed wrapper keeps no copy of the flag.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_isTrackSubscribed;
#pragma warning disable 0169
		static Delegate GetIsTrackSubscribedHandler ()
		{
			// Lazy, cached delegate for isTrackSubscribed.
			if (cb_isTrackSubscribed == null)
				cb_isTrackSubscribed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsTrackSubscribed);
			return cb_isTrackSubscribed;
		}

		static bool n_IsTrackSubscribed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteVideoTrackPublication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsTrackSubscribed;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsTrackSubscribed {
			// Metadata.xml XPath method reference: class/class[@name='RemoteVideoTrackPublication']/method[@name='isTrackSubscribed' and count(parameter)=0]
			[Register ("isTrackSubscribed", "()Z", "GetIsTrackSubscribedHandler")]
			get {
				const string __id = "isTrackSubscribed.()Z";
			
				// Also read fresh from Java on each access, so two reads in a row can return
				// different values if Java's state changes between them.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getPublishPriority;
#pragma warning disable 0169
		static Delegate GetGetPublishPriorityHandler ()
		{
			// Lazy, cached delegate for getPublishPriority.
			if (cb_getPublishPriority == null)
				cb_getPublishPriority = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPublishPriority);
			return cb_getPublishPriority;
		}

		static IntPtr n_GetPublishPriority (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteVideoTrackPublication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the priority object for the Java caller to own.
			return JNIEnv.ToLocalJniHandle (__this.PublishPriority);
		}
#pragma warning restore 0169

		public virtual unsafe global::TwilioVideo.TrackPriority PublishPriority {
			// Metadata.xml XPath method reference: class/class[@name='RemoteVideoTrackPublication']/method[@name='getPublishPriority' and count(parameter)=0]
			[Register ("getPublishPriority", "()Lcom/twilio/video/TrackPriority;", "GetGetPublishPriorityHandler")]
			get {
				const string __id = "getPublishPriority.()Lcom/twilio/video/TrackPriority;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes over the local reference returned by getPublishPriority.
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.TrackPriority> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRemoteVideoTrack;
#pragma warning disable 0169
		static Delegate GetGetRemoteVideoTrackHandler ()
		{
			// Lazy, cached delegate for getRemoteVideoTrack.
			if (cb_getRemoteVideoTrack == null)
				cb_getRemoteVideoTrack = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRemoteVideoTrack);
			return cb_getRemoteVideoTrack;
		}

		static IntPtr n_GetRemoteVideoTrack (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteVideoTrackPublication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a new local reference to the track returned by the virtual managed
			// property.
			return JNIEnv.ToLocalJniHandle (__this.RemoteVideoTrack);
		}
#pragma warning restore 0169

		public virtual unsafe global::TwilioVideo.RemoteVideoTrack RemoteVideoTrack {
			// Metadata.xml XPath method reference: class/class[@name='RemoteVideoTrackPublication']/method[@name='getRemoteVideoTrack' and count(parameter)=0]
			[Register ("getRemoteVideoTrack", "()Lcom/twilio/video/RemoteVideoTrack;", "GetGetRemoteVideoTrackHandler")]
			get {
				const string __id = "getRemoteVideoTrack.()Lcom/twilio/video/RemoteVideoTrack;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Java object as RemoteVideoTrack and takes over its local
				// reference.
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteVideoTrack> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTrackName;
#pragma warning disable 0169
		static Delegate GetGetTrackNameHandler ()
		{
			// Lazy, cached delegate for getTrackName.
			if (cb_getTrackName == null)
				cb_getTrackName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTrackName);
			return cb_getTrackName;
		}

		static IntPtr n_GetTrackName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteVideoTrackPublication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the managed name into a new Java string for the caller.
			return JNIEnv.NewString (__this.TrackName);
		}
#pragma warning restore 0169

		public virtual unsafe string TrackName {
			// Metadata.xml XPath method reference: class/class[@name='RemoteVideoTrackPublication']/method[@name='getTrackName' and count(parameter)=0]
			[Register ("getTrackName", "()Ljava/lang/String;", "GetGetTrackNameHandler")]
			get {
				const string __id = "getTrackName.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java string into a .NET string and frees the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTrackSid;
#pragma warning disable 0169
		static Delegate GetGetTrackSidHandler ()
		{
			// Lazy, cached delegate for getTrackSid.
			if (cb_getTrackSid == null)
				cb_getTrackSid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTrackSid);
			return cb_getTrackSid;
		}

		static IntPtr n_GetTrackSid (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteVideoTrackPublication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the managed sid into a new Java string for the caller.
			return JNIEnv.NewString (__this.TrackSid);
		}
#pragma warning restore 0169

		public virtual unsafe string TrackSid {
			// Metadata.xml XPath method reference: class/class[@name='RemoteVideoTrackPublication']/method[@name='getTrackSid' and count(parameter)=0]
			[Register ("getTrackSid", "()Ljava/lang/String;", "GetGetTrackSidHandler")]
			get {
				const string __id = "getTrackSid.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java string into a .NET string and frees the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getVideoTrack;
#pragma warning disable 0169
		static Delegate GetGetVideoTrackHandler ()
		{
			// Lazy, cached delegate for getVideoTrack.
			if (cb_getVideoTrack == null)
				cb_getVideoTrack = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVideoTrack);
			return cb_getVideoTrack;
		}

		static IntPtr n_GetVideoTrack (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteVideoTrackPublication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a new local reference to the VideoTrack returned by the virtual property.
			return JNIEnv.ToLocalJniHandle (__this.VideoTrack);
		}
#pragma warning restore 0169

		public virtual unsafe global::TwilioVideo.VideoTrack VideoTrack {
			// Metadata.xml XPath method reference: class/class[@name='RemoteVideoTrackPublication']/method[@name='getVideoTrack' and count(parameter)=0]
			[Register ("getVideoTrack", "()Lcom/twilio/video/VideoTrack;", "GetGetVideoTrackHandler")]
			get {
				const string __id = "getVideoTrack.()Lcom/twilio/video/VideoTrack;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Unlike RemoteVideoTrack above, this wraps the result as the more general
				// VideoTrack type, matching the Java method's declared return type.
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.VideoTrack> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Member table keyed to com/twilio/video/RemoteVideoTrackPublication.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/twilio/video/RemoteVideoTrackPublication", typeof (RemoteVideoTrackPublication));
	}

	// Metadata.xml XPath class reference: class/class[@name='RemoteVideoTrackStats']
	[Register ("com/twilio/video/RemoteVideoTrackStats", DoNotGenerateAcw=true)]
	public class RemoteVideoTrackStats : global::TwilioVideo.RemoteTrackStats {

		/// <summary>
		/// JNI class reference for com/twilio/video/RemoteVideoTrackStats, read from the shared
		/// table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// Adopts an existing Java stats object; the other base-class fields such as bytesReceived
		/// are inherited through RemoteTrackStats.
		/// </summary>
		protected RemoteVideoTrackStats (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: class/class[@name='RemoteVideoTrackStats']/field[@name='dimensions']
		[Register ("dimensions")]
		public global::TwilioVideo.VideoDimensions Dimensions {
			get {
				// For an object field, the type code is L, the class path and a semicolon; it must
				// name VideoDimensions exactly.
				const string __id = "dimensions.Lcom/twilio/video/VideoDimensions;";
		
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetObjectValue returns a local reference, which the wrapper then takes over.
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.VideoDimensions> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "dimensions.Lcom/twilio/video/VideoDimensions;";
		
				// The setter makes its own local reference for the value and deletes it in the
				// finally block; once stored, the Java field keeps the object through its own
				// reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: class/class[@name='RemoteVideoTrackStats']/field[@name='frameRate']
		[Register ("frameRate")]
		public int FrameRate {
			get {
				// An int field, read with GetInt32Value on every access.
				const string __id = "frameRate.I";
		
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "frameRate.I";
		
				// Writes the new value straight into the Java field, with no range check.
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}
		
		/// <summary>
		/// Member table keyed to com/twilio/video/RemoteVideoTrackStats; the Dimensions and
		/// FrameRate ids are resolved against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/twilio/video/RemoteVideoTrackStats", typeof (RemoteVideoTrackStats));
	}
}
