/*
 * Exposes Java video-library types to C# as JNI peer wrappers: a local video track publication,
 * local video track statistics, two Java enums for logging, and a network-quality configuration.
 * Each class keeps one static JniPeerMembers instance keyed by its Java class name. Each property
 * or method looks up its Java member by a "name.signature" id and calls it through that instance,
 * so managed calls flow into Java. In the other direction, LocalVideoTrackPublication registers
 * static n_ callbacks whose delegates are built on first request, so Java calls on a managed
 * subclass reach its C# overrides. Object results come back as local references that GetObject
 * takes over with TransferLocalRef, and local references made for arguments or field writes are
 * released in finally blocks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TwilioVideo
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.twilio.video']/class[@name='LocalVideoTrackPublication']"
	[global::Android.Runtime.Register ("com/twilio/video/LocalVideoTrackPublication", DoNotGenerateAcw = true)]
	public class LocalVideoTrackPublication : global::Java.Lang.Object, global::TwilioVideo.IVideoTrackPublication {
		/// <summary>
		/// Binds this managed type to its Java class. Every method and class-handle lookup below
		/// goes through this one shared instance, which caches resolved IDs under their string
		/// keys.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/twilio/video/LocalVideoTrackPublication", typeof (LocalVideoTrackPublication));

		/// <summary>
		/// Raw JNI handle of the Java class that _members resolved, exposed assembly-wide as a
		/// static accessor.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning this class's own _members makes the base Java.Lang.Object machinery resolve
		/// members against this Java class, not against a base class's table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the class that declares these bindings. A call on
		/// an instance whose runtime type is a managed subclass can then be dispatched
		/// non-virtually, so a base call from an override doesn't loop back through Java into that
		/// override.
		/// </summary>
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
		/// Used when a Java object already exists. The wrapper adopts javaReference, and transfer
		/// says whether it takes over that JNI reference or makes its own.
		/// </summary>
		protected LocalVideoTrackPublication (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Holds the Java-to-managed delegate for isTrackEnabled. It is built on the first request
		/// and reused for every later one.
		/// </summary>
		static Delegate cb_isTrackEnabled;
		/// <summary>
		/// The Register connector on IsTrackEnabled names this method, and the runtime calls it to
		/// get the native callback when a managed subclass overrides the property. CreateDelegate
		/// wraps n_IsTrackEnabled so a managed exception is marshaled back to Java rather than
		/// crossing JNI unhandled.
		/// </summary>
		static Delegate GetIsTrackEnabledHandler ()
		{
			// A null field means the delegate hasn't been built yet; once built, later requests
			// return the same instance.
			if (cb_isTrackEnabled == null)
				cb_isTrackEnabled = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsTrackEnabled));
			return cb_isTrackEnabled;
		}

		/// <summary>
		/// Java calls this with the raw this pointer. GetObject finds the managed wrapper with
		/// DoNotTransfer because Java still owns that reference. The method then reads the managed
		/// property, which may be a subclass override.
		/// </summary>
		static bool n_IsTrackEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalVideoTrackPublication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsTrackEnabled;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='LocalVideoTrackPublication']/method[@name='isTrackEnabled' and count(parameter)=0]"
		public virtual unsafe bool IsTrackEnabled {
			// The third Register argument names the handler method above, which ties the Java
			// method isTrackEnabled to its managed callback.
			[Register ("isTrackEnabled", "()Z", "GetIsTrackEnabledHandler")]
			get {
				// The id joins the Java method name and its JNI signature. "()Z" means no
				// parameters and a boolean result.
				const string __id = "isTrackEnabled.()Z";
				// Passes null arguments because the Java method takes none.
				// InvokeVirtualBooleanMethod chooses virtual or non-virtual dispatch from the
				// instance's runtime type.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Same lazy, build-once delegate as cb_isTrackEnabled, here for getLocalVideoTrack.
		/// </summary>
		static Delegate cb_getLocalVideoTrack;
		static Delegate GetGetLocalVideoTrackHandler ()
		{
			if (cb_getLocalVideoTrack == null)
				cb_getLocalVideoTrack = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetLocalVideoTrack));
			return cb_getLocalVideoTrack;
		}

		/// <summary>
		/// ToLocalJniHandle gives Java a new local reference to the track's Java object, so the
		/// managed wrapper keeps its own reference. A null track becomes a Java null.
		/// </summary>
		static IntPtr n_GetLocalVideoTrack (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalVideoTrackPublication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LocalVideoTrack);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='LocalVideoTrackPublication']/method[@name='getLocalVideoTrack' and count(parameter)=0]"
		public virtual unsafe global::TwilioVideo.LocalVideoTrack LocalVideoTrack {
			[Register ("getLocalVideoTrack", "()Lcom/twilio/video/LocalVideoTrack;", "GetGetLocalVideoTrackHandler")]
			get {
				const string __id = "getLocalVideoTrack.()Lcom/twilio/video/LocalVideoTrack;";
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// releases it. Without that, every read would leave a local reference behind. A
				// null Java result gives a null track.
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalVideoTrack> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazily built callback delegate for getPriority; it is also the getter half of the
		/// Priority connector pair.
		/// </summary>
		static Delegate cb_getPriority;
		static Delegate GetGetPriorityHandler ()
		{
			if (cb_getPriority == null)
				cb_getPriority = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPriority));
			return cb_getPriority;
		}

		/// <summary>
		/// Returns the managed Priority, possibly overridden, to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetPriority (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalVideoTrackPublication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Priority);
		}

		/// <summary>
		/// Delegate for setPriority, built on first request like the others. Its _JniMarshal_PPL_V
		/// shape is env, this and one object argument, with a void result.
		/// </summary>
		static Delegate cb_setPriority_Lcom_twilio_video_TrackPriority_;
		static Delegate GetSetPriority_Lcom_twilio_video_TrackPriority_Handler ()
		{
			if (cb_setPriority_Lcom_twilio_video_TrackPriority_ == null)
				cb_setPriority_Lcom_twilio_video_TrackPriority_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetPriority_Lcom_twilio_video_TrackPriority_));
			return cb_setPriority_Lcom_twilio_video_TrackPriority_;
		}

		/// <summary>
		/// Both handles come from Java and stay owned by it, so neither GetObject call takes over a
		/// reference. A null Java priority arrives as null and is passed to the setter unchanged.
		/// </summary>
		static void n_SetPriority_Lcom_twilio_video_TrackPriority_ (IntPtr jnienv, IntPtr native__this, IntPtr native_priority)
		{
			var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalVideoTrackPublication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var priority = global::Java.Lang.Object.GetObject<global::TwilioVideo.TrackPriority> (native_priority, JniHandleOwnership.DoNotTransfer);
			__this.Priority = priority;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='LocalVideoTrackPublication']/method[@name='getPriority' and count(parameter)=0]"
		public virtual unsafe global::TwilioVideo.TrackPriority Priority {
			// Getter and setter carry separate Register attributes, so Java's getPriority and
			// setPriority each map to their own callback handler.
			[Register ("getPriority", "()Lcom/twilio/video/TrackPriority;", "GetGetPriorityHandler")]
			get {
				const string __id = "getPriority.()Lcom/twilio/video/TrackPriority;";
				// The Java result is wrapped as TrackPriority, with the local reference given to
				// the wrapper as in LocalVideoTrack.
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.TrackPriority> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPriority", "(Lcom/twilio/video/TrackPriority;)V", "GetSetPriority_Lcom_twilio_video_TrackPriority_Handler")]
			set {
				const string __id = "setPriority.(Lcom/twilio/video/TrackPriority;)V";
				// The try/finally makes the KeepAlive below run even if the Java call throws.
				try {
					// Room for exactly one JNI argument, on the stack, matching the single
					// parameter in the signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null priority is sent as a Java null (IntPtr.Zero). Otherwise the
					// wrapper's existing handle is passed directly, and no extra local reference
					// is made.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the JNI call has returned, so its Java object
					// can't be released while Java is still using the handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getTrackName, built once on demand.
		/// </summary>
		static Delegate cb_getTrackName;
		static Delegate GetGetTrackNameHandler ()
		{
			if (cb_getTrackName == null)
				cb_getTrackName = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetTrackName));
			return cb_getTrackName;
		}

		/// <summary>
		/// Runs when Java asks a managed subclass for its track name.
		/// </summary>
		static IntPtr n_GetTrackName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalVideoTrackPublication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString copies the managed string into a new Java string and returns a local
			// reference for Java to receive.
			return JNIEnv.NewString (__this.TrackName);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='LocalVideoTrackPublication']/method[@name='getTrackName' and count(parameter)=0]"
		public virtual unsafe string TrackName {
			[Register ("getTrackName", "()Ljava/lang/String;", "GetGetTrackNameHandler")]
			get {
				const string __id = "getTrackName.()Ljava/lang/String;";
				// GetString copies the Java string into a managed string. With TransferLocalRef it
				// also deletes the local reference the call returned.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getTrackSid, built once on demand.
		/// </summary>
		static Delegate cb_getTrackSid;
		static Delegate GetGetTrackSidHandler ()
		{
			if (cb_getTrackSid == null)
				cb_getTrackSid = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetTrackSid));
			return cb_getTrackSid;
		}

		/// <summary>
		/// Converts the managed TrackSid, possibly overridden, into a Java string for the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetTrackSid (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalVideoTrackPublication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java caller receives this new local string reference.
			return JNIEnv.NewString (__this.TrackSid);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='LocalVideoTrackPublication']/method[@name='getTrackSid' and count(parameter)=0]"
		public virtual unsafe string TrackSid {
			[Register ("getTrackSid", "()Ljava/lang/String;", "GetGetTrackSidHandler")]
			get {
				const string __id = "getTrackSid.()Ljava/lang/String;";
				// The Java string is read, copied and released exactly as in TrackName.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getVideoTrack, built once on demand.
		/// </summary>
		static Delegate cb_getVideoTrack;
		static Delegate GetGetVideoTrackHandler ()
		{
			if (cb_getVideoTrack == null)
				cb_getVideoTrack = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVideoTrack));
			return cb_getVideoTrack;
		}

		/// <summary>
		/// Hands Java a new local reference to the VideoTrack returned by the managed property; a
		/// null track becomes a Java null.
		/// </summary>
		static IntPtr n_GetVideoTrack (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalVideoTrackPublication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VideoTrack);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='LocalVideoTrackPublication']/method[@name='getVideoTrack' and count(parameter)=0]"
		public virtual unsafe global::TwilioVideo.VideoTrack VideoTrack {
			[Register ("getVideoTrack", "()Lcom/twilio/video/VideoTrack;", "GetGetVideoTrackHandler")]
			get {
				const string __id = "getVideoTrack.()Lcom/twilio/video/VideoTrack;";
				// The Java result is wrapped with the general VideoTrack type named in the
				// signature, not LocalVideoTrack.
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.VideoTrack> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.twilio.video']/class[@name='LocalVideoTrackStats']"
	[global::Android.Runtime.Register ("com/twilio/video/LocalVideoTrackStats", DoNotGenerateAcw = true)]
	public class LocalVideoTrackStats : global::TwilioVideo.LocalTrackStats {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twilio.video']/class[@name='LocalVideoTrackStats']/field[@name='capturedFrameRate']"
		[Register ("capturedFrameRate")]
		public unsafe int CapturedFrameRate {
			// Reads the Java int field capturedFrameRate directly from the Java object. No Java
			// getter runs, and "I" in the id is the JNI type code for int.
			get {
				const string __id = "capturedFrameRate.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			// Writes straight into the Java field, so the new value is visible at once to any Java
			// code that reads it.
			set {
				const string __id = "capturedFrameRate.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twilio.video']/class[@name='LocalVideoTrackStats']/field[@name='captureDimensions']"
		[Register ("captureDimensions")]
		public global::TwilioVideo.VideoDimensions CaptureDimensions {
			// Reads the object field and wraps the returned local reference, which the wrapper
			// then owns and releases.
			get {
				const string __id = "captureDimensions.Lcom/twilio/video/VideoDimensions;";
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.VideoDimensions> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// A null value stores a Java null, because ToLocalJniHandle yields a zero handle for
			// null.
			set {
				const string __id = "captureDimensions.Lcom/twilio/video/VideoDimensions;";
				// ToLocalJniHandle makes a temporary local reference for SetValue to store. After
				// the store, the Java field holds the object itself, so the finally can delete the
				// temporary reference even if SetValue throws.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twilio.video']/class[@name='LocalVideoTrackStats']/field[@name='dimensions']"
		[Register ("dimensions")]
		public global::TwilioVideo.VideoDimensions Dimensions {
			// Same field read as CaptureDimensions, but on the separate Java field named
			// dimensions.
			get {
				const string __id = "dimensions.Lcom/twilio/video/VideoDimensions;";
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.VideoDimensions> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Uses the same temporary local reference and finally cleanup as the CaptureDimensions
			// setter.
			set {
				const string __id = "dimensions.Lcom/twilio/video/VideoDimensions;";
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twilio.video']/class[@name='LocalVideoTrackStats']/field[@name='frameRate']"
		[Register ("frameRate")]
		public unsafe int FrameRate {
			// Direct read of the Java int field frameRate, which is separate from
			// capturedFrameRate.
			get {
				const string __id = "frameRate.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			// Writes the int straight into the Java field, with no local reference to manage.
			set {
				const string __id = "frameRate.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// Declared after the properties that use it. As a static initializer it still runs before
		/// any instance of this class can exist.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/twilio/video/LocalVideoTrackStats", typeof (LocalVideoTrackStats));

		/// <summary>
		/// "new" hides the base LocalTrackStats class_ref, so this class reports its own Java class
		/// handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Adopts an existing Java stats object. The base constructor receives the handle and
		/// ownership flag unchanged.
		/// </summary>
		protected LocalVideoTrackStats (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.twilio.video']/class[@name='LogLevel']"
	[global::Android.Runtime.Register ("com/twilio/video/LogLevel", DoNotGenerateAcw = true)]
	public sealed class LogLevel : global::Java.Lang.Enum {

		/// <summary>
		/// Cached JNI field ID for the static field ALL. Zero means it hasn't been looked up yet.
		/// </summary>
		static IntPtr ALL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twilio.video']/class[@name='LogLevel']/field[@name='ALL']"
		[Register ("ALL")]
		public static global::TwilioVideo.LogLevel All {
			// The field ID is resolved only once, but the static field's value is read from Java
			// on every access.
			get {
				if (ALL_jfieldId == IntPtr.Zero)
					ALL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL", "Lcom/twilio/video/LogLevel;");
				// GetStaticObjectField returns a new local reference, which GetObject takes over
				// and releases.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ALL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.LogLevel> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same look-up-once, read-every-time caching as for ALL, here for DEBUG.
		/// </summary>
		static IntPtr DEBUG_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twilio.video']/class[@name='LogLevel']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public static global::TwilioVideo.LogLevel Debug {
			get {
				if (DEBUG_jfieldId == IntPtr.Zero)
					DEBUG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEBUG", "Lcom/twilio/video/LogLevel;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DEBUG_jfieldId);
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.LogLevel> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for ERROR, filled on the first read of Error.
		/// </summary>
		static IntPtr ERROR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twilio.video']/class[@name='LogLevel']/field[@name='ERROR']"
		[Register ("ERROR")]
		public static global::TwilioVideo.LogLevel Error {
			get {
				if (ERROR_jfieldId == IntPtr.Zero)
					ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR", "Lcom/twilio/video/LogLevel;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.LogLevel> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for FATAL, filled on the first read of Fatal.
		/// </summary>
		static IntPtr FATAL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twilio.video']/class[@name='LogLevel']/field[@name='FATAL']"
		[Register ("FATAL")]
		public static global::TwilioVideo.LogLevel Fatal {
			get {
				if (FATAL_jfieldId == IntPtr.Zero)
					FATAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FATAL", "Lcom/twilio/video/LogLevel;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FATAL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.LogLevel> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for INFO, filled on the first read of Info.
		/// </summary>
		static IntPtr INFO_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twilio.video']/class[@name='LogLevel']/field[@name='INFO']"
		[Register ("INFO")]
		public static global::TwilioVideo.LogLevel Info {
			get {
				if (INFO_jfieldId == IntPtr.Zero)
					INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INFO", "Lcom/twilio/video/LogLevel;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INFO_jfieldId);
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.LogLevel> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for OFF, filled on the first read of Off.
		/// </summary>
		static IntPtr OFF_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twilio.video']/class[@name='LogLevel']/field[@name='OFF']"
		[Register ("OFF")]
		public static global::TwilioVideo.LogLevel Off {
			get {
				if (OFF_jfieldId == IntPtr.Zero)
					OFF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OFF", "Lcom/twilio/video/LogLevel;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OFF_jfieldId);
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.LogLevel> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for TRACE, filled on the first read of Trace.
		/// </summary>
		static IntPtr TRACE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twilio.video']/class[@name='LogLevel']/field[@name='TRACE']"
		[Register ("TRACE")]
		public static global::TwilioVideo.LogLevel Trace {
			get {
				if (TRACE_jfieldId == IntPtr.Zero)
					TRACE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRACE", "Lcom/twilio/video/LogLevel;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TRACE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.LogLevel> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for WARNING, filled on the first read of Warning.
		/// </summary>
		static IntPtr WARNING_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twilio.video']/class[@name='LogLevel']/field[@name='WARNING']"
		[Register ("WARNING")]
		public static global::TwilioVideo.LogLevel Warning {
			get {
				if (WARNING_jfieldId == IntPtr.Zero)
					WARNING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WARNING", "Lcom/twilio/video/LogLevel;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WARNING_jfieldId);
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.LogLevel> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The enum properties above reach this through class_ref. The static initializer has run
		/// before any of them can be read.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/twilio/video/LogLevel", typeof (LogLevel));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Internal, so code outside this assembly can't create LogLevel wrappers. Instances come
		/// from the Java constants through the properties, ValueOf or Values.
		/// </summary>
		internal LogLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='LogLevel']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/twilio/video/LogLevel;", "")]
		public static unsafe global::TwilioVideo.LogLevel ValueOf (string name)
		{
			// NewString makes a Java string local reference that must be freed. The finally
			// releases it whether valueOf returns or throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's valueOf matches the exact constant name; for example "DEBUG" gives the
				// same Java constant that Debug reads. A name that matches no constant makes Java
				// throw, and the exception reaches the caller after the finally has run.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/twilio/video/LogLevel;", __args);
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.LogLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='LogLevel']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/twilio/video/LogLevel;", "")]
		public static unsafe global::TwilioVideo.LogLevel[] Values ()
		{
			// Java's values() returns a new array on each call.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/twilio/video/LogLevel;", null);
			// GetArray copies each element into a managed LogLevel array. With TransferLocalRef it
			// also releases the Java array's local reference.
			return (TwilioVideo.LogLevel[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (TwilioVideo.LogLevel));
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.twilio.video']/class[@name='LogModule']"
	[global::Android.Runtime.Register ("com/twilio/video/LogModule", DoNotGenerateAcw = true)]
	public sealed class LogModule : global::Java.Lang.Enum {

		/// <summary>
		/// Field ID cache for CORE, resolved once on the first read of Core.
		/// </summary>
		static IntPtr CORE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twilio.video']/class[@name='LogModule']/field[@name='CORE']"
		[Register ("CORE")]
		public static global::TwilioVideo.LogModule Core {
			get {
				if (CORE_jfieldId == IntPtr.Zero)
					CORE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CORE", "Lcom/twilio/video/LogModule;");
				// Each read takes a fresh local reference to the static constant and gives it to
				// the wrapper.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CORE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.LogModule> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for PLATFORM, filled on the first read of Platform.
		/// </summary>
		static IntPtr PLATFORM_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twilio.video']/class[@name='LogModule']/field[@name='PLATFORM']"
		[Register ("PLATFORM")]
		public static global::TwilioVideo.LogModule Platform {
			get {
				if (PLATFORM_jfieldId == IntPtr.Zero)
					PLATFORM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PLATFORM", "Lcom/twilio/video/LogModule;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PLATFORM_jfieldId);
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.LogModule> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for SIGNALING, filled on the first read of Signaling.
		/// </summary>
		static IntPtr SIGNALING_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twilio.video']/class[@name='LogModule']/field[@name='SIGNALING']"
		[Register ("SIGNALING")]
		public static global::TwilioVideo.LogModule Signaling {
			get {
				if (SIGNALING_jfieldId == IntPtr.Zero)
					SIGNALING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SIGNALING", "Lcom/twilio/video/LogModule;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SIGNALING_jfieldId);
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.LogModule> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for WEBRTC, filled on the first read of Webrtc.
		/// </summary>
		static IntPtr WEBRTC_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twilio.video']/class[@name='LogModule']/field[@name='WEBRTC']"
		[Register ("WEBRTC")]
		public static global::TwilioVideo.LogModule Webrtc {
			get {
				if (WEBRTC_jfieldId == IntPtr.Zero)
					WEBRTC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WEBRTC", "Lcom/twilio/video/LogModule;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WEBRTC_jfieldId);
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.LogModule> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Shared JNI member table for LogModule, reached by the properties above through
		/// class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/twilio/video/LogModule", typeof (LogModule));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Internal, like the LogLevel constructor, because module constants come only from Java.
		/// </summary>
		internal LogModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='LogModule']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/twilio/video/LogModule;", "")]
		public static unsafe global::TwilioVideo.LogModule ValueOf (string name)
		{
			// The Java string for name lives only for the valueOf call and is deleted in the
			// finally.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// An unknown module name makes Java's valueOf throw, and the exception propagates
				// to the caller.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/twilio/video/LogModule;", __args);
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.LogModule> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='LogModule']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/twilio/video/LogModule;", "")]
		public static unsafe global::TwilioVideo.LogModule[] Values ()
		{
			// Every call returns a new array of the module constants.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/twilio/video/LogModule;", null);
			return (TwilioVideo.LogModule[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (TwilioVideo.LogModule));
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.twilio.video']/class[@name='NetworkQualityConfiguration']"
	[global::Android.Runtime.Register ("com/twilio/video/NetworkQualityConfiguration", DoNotGenerateAcw = true)]
	public class NetworkQualityConfiguration : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twilio.video']/class[@name='NetworkQualityConfiguration']/field[@name='local']"
		[Register ("local")]
		public global::TwilioVideo.NetworkQualityVerbosity Local {
			// Reads the Java field local directly, without calling any Java accessor.
			get {
				const string __id = "local.Lcom/twilio/video/NetworkQualityVerbosity;";
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.NetworkQualityVerbosity> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "local.Lcom/twilio/video/NetworkQualityVerbosity;";
				// Temporary local reference for the new value, deleted in the finally after the
				// Java field has stored it.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twilio.video']/class[@name='NetworkQualityConfiguration']/field[@name='remote']"
		[Register ("remote")]
		public global::TwilioVideo.NetworkQualityVerbosity Remote {
			// Reads the Java field remote, which is independent of local.
			get {
				const string __id = "remote.Lcom/twilio/video/NetworkQualityVerbosity;";
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.NetworkQualityVerbosity> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "remote.Lcom/twilio/video/NetworkQualityVerbosity;";
				// Same store and release pattern as the Local setter.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Shared JNI member table; both constructors below create their Java instance through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/twilio/video/NetworkQualityConfiguration", typeof (NetworkQualityConfiguration));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Adopts an existing Java configuration object instead of creating a new one.
		/// </summary>
		protected NetworkQualityConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='NetworkQualityConfiguration']/constructor[@name='NetworkQualityConfiguration' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NetworkQualityConfiguration () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given no handle, so a non-zero Handle here means a Java
			// peer was already attached during construction. In that case no second Java instance
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance receives the runtime type, so a managed subclass gets an
			// instance of its own Java class. SetHandle binds the wrapper before
			// FinishCreateInstance completes construction, so callbacks made during Java
			// construction can find this object.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='NetworkQualityConfiguration']/constructor[@name='NetworkQualityConfiguration' and count(parameter)=2 and parameter[1][@type='com.twilio.video.NetworkQualityVerbosity'] and parameter[2][@type='com.twilio.video.NetworkQualityVerbosity']]"
		[Register (".ctor", "(Lcom/twilio/video/NetworkQualityVerbosity;Lcom/twilio/video/NetworkQualityVerbosity;)V", "")]
		public unsafe NetworkQualityConfiguration (global::TwilioVideo.NetworkQualityVerbosity local, global::TwilioVideo.NetworkQualityVerbosity remote) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the parameterless constructor when a Java peer is already
			// attached.
			if (Handle != IntPtr.Zero)
				return;

			// The finally keeps both arguments alive even if Java construction throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Arguments follow the signature order, local then remote. A null verbosity is
				// passed as a Java null.
				__args [0] = new JniArgumentValue ((local == null) ? IntPtr.Zero : ((global::Java.Lang.Object) local).Handle);
				__args [1] = new JniArgumentValue ((remote == null) ? IntPtr.Zero : ((global::Java.Lang.Object) remote).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/twilio/video/NetworkQualityVerbosity;Lcom/twilio/video/NetworkQualityVerbosity;)V", this.GetType (), __args);
				// The new local reference is handed to this wrapper, which owns it from here on.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance gets the same signature and arguments as
				// StartCreateInstance, because both steps must describe the same Java constructor.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/twilio/video/NetworkQualityVerbosity;Lcom/twilio/video/NetworkQualityVerbosity;)V", this, __args);
			} finally {
				// Keeps the managed argument wrappers reachable until both constructor steps have
				// used their raw handles.
				global::System.GC.KeepAlive (local);
				global::System.GC.KeepAlive (remote);
			}
		}
	}
}
