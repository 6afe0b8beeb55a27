/*
 * Wraps the Java MPConfig configuration object so C# code can read and change its settings through
 * JNI. Every instance property and method builds a JNI name-and-signature key and dispatches
 * through the shared _members table, converting strings, booleans and object handles across the
 * boundary. Instances come from the static GetInstance with an Android Context, or from the
 * protected handle constructor when the runtime wraps a reference that Java hands back. For each
 * overridable Java method, a lazily cached delegate and an n_ callback route Java calls back into
 * the C# virtual member, so an override in a managed subclass also answers Java callers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Xam.Plugin.Mixpanel.Android.MPMetrics
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mixpanel.android.mpmetrics']/class[@name='MPConfig']"
	[global::Android.Runtime.Register("com/mixpanel/android/mpmetrics/MPConfig", DoNotGenerateAcw=true)]
	public class MPConfig : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mixpanel.android.mpmetrics']/class[@name='MPConfig']/field[@name='DEBUG']"
		[global::Android.Runtime.Register ("DEBUG")]
		public static bool Debug {
			get {
				// Reads the Java static field directly. The key "DEBUG.Z" pairs the field name
				// with the JNI type code Z for boolean, and both must match the Java declaration
				// or the field lookup fails at run time.
				return _members.StaticFields.GetBooleanValue ("DEBUG.Z");
			}
			set {
				// Writes the Java static field itself, so the new value is shared by every Java
				// and C# reader of DEBUG, not only by this wrapper.
				_members.StaticFields.SetValue ("DEBUG.Z", value);
			}
		}

		/// <summary>
		/// JNI class handle taken from _members, for internal code that makes raw JNIEnv calls
		/// against this class without going through the peer-member table.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives base-class machinery the same peer-member table used below, so every lookup
			// shares one cache of method and field IDs for this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The class handle here and the managed type below are what the base class reports for
			// this wrapper. Both come from _members, so they always name the same Java class and
			// C# type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. transfer says whether the wrapper takes over the
		/// reference (TransferLocalRef) or only borrows it (DoNotTransfer). GetObject needs this
		/// constructor when it meets a Java MPConfig that has no managed wrapper yet.
		/// </summary>
		protected MPConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the marshalling delegate for getBulkUploadLimit. It is built on the first request
		/// and then reused, so the same delegate object is handed out each time, and this static
		/// field keeps it referenced while Java may still call it.
		/// </summary>
		static Delegate? cb_getBulkUploadLimit;
		#pragma warning disable 0169
		/// <summary>
		/// Returns the handler named in the Register attribute on BulkUploadLimit. The runtime
		/// finds it by that name when it registers native methods for a managed subclass. Because
		/// the n_ members are reached only this way, warning 0169 is disabled around them.
		/// </summary>
		static Delegate GetGetBulkUploadLimitHandler ()
		{
			// The first call finds the cache empty and builds the delegate. CreateDelegate wraps
			// n_GetBulkUploadLimit in a delegate whose shape, two pointers in and an int out,
			// matches the callback's signature. The two must agree or the JNI call would pass the
			// wrong arguments.
			if (cb_getBulkUploadLimit == null)
				cb_getBulkUploadLimit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBulkUploadLimit);
			return cb_getBulkUploadLimit;
		}

		static int n_GetBulkUploadLimit (IntPtr jnienv, IntPtr native__this)
		{
			// Java supplies its environment pointer and the object's handle. GetObject finds or
			// makes the managed wrapper without taking ownership, since the handle belongs to the
			// calling JNI frame. The virtual property is then read, so a C# override supplies the
			// answer.
			var __this = global::Java.Lang.Object.GetObject<MPConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.BulkUploadLimit;
		}
#pragma warning restore 0169

		public virtual unsafe int BulkUploadLimit {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.mpmetrics']/class[@name='MPConfig']/method[@name='getBulkUploadLimit' and count(parameter)=0]"
			[Register ("getBulkUploadLimit", "()I", "GetGetBulkUploadLimitHandler")]
			get {
				// The key joins the Java method name with its JNI signature, here "()I" for no
				// parameters and an int result. _members resolves and caches the method ID per
				// key, so a mismatch shows up only as a missing-method error at the first call.
				const string __id = "getBulkUploadLimit.()I";
					// Virtual invocation lets an override of getBulkUploadLimit in a Java subclass
					// run. null is passed for the argument array because the method takes no
					// parameters.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// The same lazily built delegate cache, here for getDataExpiration, whose callback returns
		/// a 64-bit value.
		/// </summary>
		static Delegate? cb_getDataExpiration;
#pragma warning disable 0169
		static Delegate GetGetDataExpirationHandler ()
		{
			if (cb_getDataExpiration == null)
				cb_getDataExpiration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetDataExpiration);
			return cb_getDataExpiration;
		}

		static long n_GetDataExpiration (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<MPConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java long maps to C# long, so the J-suffixed marshal shape and the Int64 invoke
			// below keep all 64 bits with no narrowing.
			return __this.DataExpiration;
		}
#pragma warning restore 0169

		public virtual unsafe long DataExpiration {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.mpmetrics']/class[@name='MPConfig']/method[@name='getDataExpiration' and count(parameter)=0]"
			[Register ("getDataExpiration", "()J", "GetGetDataExpirationHandler")]
			get {
				// "()J" is the signature of a no-argument method returning Java long. It must stay
				// in step with the InvokeVirtualInt64Method call below.
				const string __id = "getDataExpiration.()J";
					return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		static Delegate? cb_getDisableAppOpenEvent;
#pragma warning disable 0169
		static Delegate GetGetDisableAppOpenEventHandler ()
		{
			if (cb_getDisableAppOpenEvent == null)
				cb_getDisableAppOpenEvent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetDisableAppOpenEvent);
			return cb_getDisableAppOpenEvent;
		}

		static bool n_GetDisableAppOpenEvent (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<MPConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java boolean arrives and leaves as a C# bool. The Z-suffixed delegate shape
			// declares that return type to the marshaller.
			return __this.DisableAppOpenEvent;
		}
#pragma warning restore 0169

		public virtual unsafe bool DisableAppOpenEvent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.mpmetrics']/class[@name='MPConfig']/method[@name='getDisableAppOpenEvent' and count(parameter)=0]"
			[Register ("getDisableAppOpenEvent", "()Z", "GetGetDisableAppOpenEventHandler")]
			get {
				// "()Z" marks a boolean result, so the Boolean invoke variant is the one that must
				// follow.
				const string __id = "getDisableAppOpenEvent.()Z";
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate? cb_getDisableExceptionHandler;
#pragma warning disable 0169
		static Delegate GetGetDisableExceptionHandlerHandler ()
		{
			if (cb_getDisableExceptionHandler == null)
				cb_getDisableExceptionHandler = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetDisableExceptionHandler);
			return cb_getDisableExceptionHandler;
		}

		static bool n_GetDisableExceptionHandler (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<MPConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same wrapper lookup and virtual read as the other boolean getters, so an overriding
			// subclass controls what Java sees.
			return __this.DisableExceptionHandler;
		}
#pragma warning restore 0169

		public virtual unsafe bool DisableExceptionHandler {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.mpmetrics']/class[@name='MPConfig']/method[@name='getDisableExceptionHandler' and count(parameter)=0]"
			[Register ("getDisableExceptionHandler", "()Z", "GetGetDisableExceptionHandlerHandler")]
			get {
				const string __id = "getDisableExceptionHandler.()Z";
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate? cb_getEventsEndpoint;
#pragma warning disable 0169
		static Delegate GetGetEventsEndpointHandler ()
		{
			if (cb_getEventsEndpoint == null)
				cb_getEventsEndpoint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEventsEndpoint);
			return cb_getEventsEndpoint;
		}

		static IntPtr n_GetEventsEndpoint (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<MPConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a Java string: the managed property is read, then NewString creates a new
			// JNI local reference that becomes the method's return value to Java.
			return JNIEnv.NewString (__this.EventsEndpoint);
		}
#pragma warning restore 0169

		public virtual unsafe string? EventsEndpoint {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.mpmetrics']/class[@name='MPConfig']/method[@name='getEventsEndpoint' and count(parameter)=0]"
			[Register ("getEventsEndpoint", "()Ljava/lang/String;", "GetGetEventsEndpointHandler")]
			get {
				// The signature ends in Ljava/lang/String;, so the result comes back as a JNI
				// object reference rather than a primitive.
				const string __id = "getEventsEndpoint.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString copies the Java string into a managed string. With
					// TransferLocalRef it also releases the local reference the call produced, so
					// the caller has nothing to free. A null Java result gives a null string,
					// which the string? type allows.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// FlushBatchSize has separate getter and setter callbacks, and each has its own cached
		/// delegate.
		/// </summary>
		static Delegate? cb_getFlushBatchSize;
#pragma warning disable 0169
		static Delegate GetGetFlushBatchSizeHandler ()
		{
			if (cb_getFlushBatchSize == null)
				cb_getFlushBatchSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFlushBatchSize);
			return cb_getFlushBatchSize;
		}

		static int n_GetFlushBatchSize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<MPConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FlushBatchSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter-side cache. The PPI_V delegate shape takes two pointers plus an int and returns
		/// nothing, matching n_SetFlushBatchSize_I.
		/// </summary>
		static Delegate? cb_setFlushBatchSize_I;
#pragma warning disable 0169
		static Delegate GetSetFlushBatchSize_IHandler ()
		{
			if (cb_setFlushBatchSize_I == null)
				cb_setFlushBatchSize_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetFlushBatchSize_I);
			return cb_setFlushBatchSize_I;
		}

		static void n_SetFlushBatchSize_I (IntPtr jnienv, IntPtr native__this, int flushBatchSize)
		{
			var __this = global::Java.Lang.Object.GetObject<MPConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Lets Java's setFlushBatchSize reach a C# override of the setter. The int arrives as
			// a primitive and is assigned as is.
			__this.FlushBatchSize = flushBatchSize;
		}
#pragma warning restore 0169

		public virtual unsafe int FlushBatchSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.mpmetrics']/class[@name='MPConfig']/method[@name='getFlushBatchSize' and count(parameter)=0]"
			[Register ("getFlushBatchSize", "()I", "GetGetFlushBatchSizeHandler")]
			get {
				const string __id = "getFlushBatchSize.()I";
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setFlushBatchSize", "(I)V", "GetSetFlushBatchSize_IHandler")]
			set {
				const string __id = "setFlushBatchSize.(I)V";
				// One argument slot on the stack for the single int parameter. It lives only for
				// this call, so nothing goes on the managed heap. The slot count must equal the
				// parameter count in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
					// "(I)V" in the key means one int in and nothing back, which is why the void
					// invoke is used with the prepared slot.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getFlushInterval;
#pragma warning disable 0169
		static Delegate GetGetFlushIntervalHandler ()
		{
			if (cb_getFlushInterval == null)
				cb_getFlushInterval = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFlushInterval);
			return cb_getFlushInterval;
		}

		static int n_GetFlushInterval (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<MPConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FlushInterval;
		}
#pragma warning restore 0169

		/// <summary>
		/// No setter is declared, so C# callers can read the flush interval through this property
		/// but cannot change it here.
		/// </summary>
		public virtual unsafe int FlushInterval {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.mpmetrics']/class[@name='MPConfig']/method[@name='getFlushInterval' and count(parameter)=0]"
			[Register ("getFlushInterval", "()I", "GetGetFlushIntervalHandler")]
			get {
				const string __id = "getFlushInterval.()I";
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_getFlushOnBackground;
#pragma warning disable 0169
		static Delegate GetGetFlushOnBackgroundHandler ()
		{
			if (cb_getFlushOnBackground == null)
				cb_getFlushOnBackground = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetFlushOnBackground);
			return cb_getFlushOnBackground;
		}

		static bool n_GetFlushOnBackground (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<MPConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same callback pattern as the other boolean getters: the existing wrapper is found
			// and its virtual property answers Java.
			return __this.FlushOnBackground;
		}
#pragma warning restore 0169

		public virtual unsafe bool FlushOnBackground {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.mpmetrics']/class[@name='MPConfig']/method[@name='getFlushOnBackground' and count(parameter)=0]"
			[Register ("getFlushOnBackground", "()Z", "GetGetFlushOnBackgroundHandler")]
			get {
				const string __id = "getFlushOnBackground.()Z";
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate? cb_getGroupsEndpoint;
#pragma warning disable 0169
		static Delegate GetGetGroupsEndpointHandler ()
		{
			if (cb_getGroupsEndpoint == null)
				cb_getGroupsEndpoint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGroupsEndpoint);
			return cb_getGroupsEndpoint;
		}

		static IntPtr n_GetGroupsEndpoint (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<MPConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// As with the events endpoint, the string crosses to Java as a fresh local reference
			// made by NewString.
			return JNIEnv.NewString (__this.GroupsEndpoint);
		}
#pragma warning restore 0169

		public virtual unsafe string? GroupsEndpoint {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.mpmetrics']/class[@name='MPConfig']/method[@name='getGroupsEndpoint' and count(parameter)=0]"
			[Register ("getGroupsEndpoint", "()Ljava/lang/String;", "GetGetGroupsEndpointHandler")]
			get {
				const string __id = "getGroupsEndpoint.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The local reference is released by GetString once the value is copied, as in
					// the other string getters.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for the getMaximumDatabaseLimit callback. The matching setter below has its own.
		/// </summary>
		static Delegate? cb_getMaximumDatabaseLimit;
#pragma warning disable 0169
		static Delegate GetGetMaximumDatabaseLimitHandler ()
		{
			if (cb_getMaximumDatabaseLimit == null)
				cb_getMaximumDatabaseLimit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaximumDatabaseLimit);
			return cb_getMaximumDatabaseLimit;
		}

		static int n_GetMaximumDatabaseLimit (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<MPConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MaximumDatabaseLimit;
		}
#pragma warning restore 0169

		static Delegate? cb_setMaximumDatabaseLimit_I;
#pragma warning disable 0169
		static Delegate GetSetMaximumDatabaseLimit_IHandler ()
		{
			if (cb_setMaximumDatabaseLimit_I == null)
				cb_setMaximumDatabaseLimit_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMaximumDatabaseLimit_I);
			return cb_setMaximumDatabaseLimit_I;
		}

		static void n_SetMaximumDatabaseLimit_I (IntPtr jnienv, IntPtr native__this, int maximumDatabaseLimit)
		{
			var __this = global::Java.Lang.Object.GetObject<MPConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards Java's int argument to the managed setter, so a C# override sees writes
			// that come from Java.
			__this.MaximumDatabaseLimit = maximumDatabaseLimit;
		}
#pragma warning restore 0169

		public virtual unsafe int MaximumDatabaseLimit {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.mpmetrics']/class[@name='MPConfig']/method[@name='getMaximumDatabaseLimit' and count(parameter)=0]"
			[Register ("getMaximumDatabaseLimit", "()I", "GetGetMaximumDatabaseLimitHandler")]
			get {
				const string __id = "getMaximumDatabaseLimit.()I";
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setMaximumDatabaseLimit", "(I)V", "GetSetMaximumDatabaseLimit_IHandler")]
			set {
				const string __id = "setMaximumDatabaseLimit.(I)V";
				// Single stack slot for the one int parameter of "(I)V", passed to the virtual
				// void call below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getMinimumDatabaseLimit;
#pragma warning disable 0169
		static Delegate GetGetMinimumDatabaseLimitHandler ()
		{
			if (cb_getMinimumDatabaseLimit == null)
				cb_getMinimumDatabaseLimit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMinimumDatabaseLimit);
			return cb_getMinimumDatabaseLimit;
		}

		static int n_GetMinimumDatabaseLimit (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<MPConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MinimumDatabaseLimit;
		}
#pragma warning restore 0169

		/// <summary>
		/// Get-only from C#: no setter is declared for the minimum database limit.
		/// </summary>
		public virtual unsafe int MinimumDatabaseLimit {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.mpmetrics']/class[@name='MPConfig']/method[@name='getMinimumDatabaseLimit' and count(parameter)=0]"
			[Register ("getMinimumDatabaseLimit", "()I", "GetGetMinimumDatabaseLimitHandler")]
			get {
				const string __id = "getMinimumDatabaseLimit.()I";
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_getMinimumSessionDuration;
#pragma warning disable 0169
		static Delegate GetGetMinimumSessionDurationHandler ()
		{
			if (cb_getMinimumSessionDuration == null)
				cb_getMinimumSessionDuration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMinimumSessionDuration);
			return cb_getMinimumSessionDuration;
		}

		static int n_GetMinimumSessionDuration (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<MPConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MinimumSessionDuration;
		}
#pragma warning restore 0169

		/// <summary>
		/// Get-only like the minimum database limit, read through a virtual int call.
		/// </summary>
		public virtual unsafe int MinimumSessionDuration {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.mpmetrics']/class[@name='MPConfig']/method[@name='getMinimumSessionDuration' and count(parameter)=0]"
			[Register ("getMinimumSessionDuration", "()I", "GetGetMinimumSessionDurationHandler")]
			get {
				const string __id = "getMinimumSessionDuration.()I";
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_getOfflineMode;
#pragma warning disable 0169
		static Delegate GetGetOfflineModeHandler ()
		{
			if (cb_getOfflineMode == null)
				cb_getOfflineMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOfflineMode);
			return cb_getOfflineMode;
		}

		static IntPtr n_GetOfflineMode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<MPConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the wrapped object as the
			// return value. A null property value becomes a Java null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.OfflineMode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter-side cache for setOfflineMode. Its PPL_V shape takes two pointers plus one object
		/// handle and returns nothing.
		/// </summary>
		static Delegate? cb_setOfflineMode_Lcom_mixpanel_android_util_OfflineMode_;
#pragma warning disable 0169
		static Delegate GetSetOfflineMode_Lcom_mixpanel_android_util_OfflineMode_Handler ()
		{
			if (cb_setOfflineMode_Lcom_mixpanel_android_util_OfflineMode_ == null)
				cb_setOfflineMode_Lcom_mixpanel_android_util_OfflineMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOfflineMode_Lcom_mixpanel_android_util_OfflineMode_);
			return cb_setOfflineMode_Lcom_mixpanel_android_util_OfflineMode_;
		}

		static void n_SetOfflineMode_Lcom_mixpanel_android_util_OfflineMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_offlineMode)
		{
			var __this = global::Java.Lang.Object.GetObject<MPConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming handle is wrapped as IOfflineMode without taking ownership. When a
			// managed peer is already registered for that Java object, GetObject returns it, so an
			// implementation written in C# comes back as the same object.
			var offlineMode = global::Java.Lang.Object.GetObject<global::Xam.Plugin.Mixpanel.Android.Util.IOfflineMode> (native_offlineMode, JniHandleOwnership.DoNotTransfer)!;
			__this.OfflineMode = offlineMode;
		}
#pragma warning restore 0169

		public virtual unsafe global::Xam.Plugin.Mixpanel.Android.Util.IOfflineMode? OfflineMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.mpmetrics']/class[@name='MPConfig']/method[@name='getOfflineMode' and count(parameter)=0]"
			[Register ("getOfflineMode", "()Lcom/mixpanel/android/util/OfflineMode;", "GetGetOfflineModeHandler")]
			get {
				const string __id = "getOfflineMode.()Lcom/mixpanel/android/util/OfflineMode;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned reference is wrapped as IOfflineMode, and TransferLocalRef
					// hands the local reference to that wrapper. A null result yields null.
					return global::Java.Lang.Object.GetObject<global::Xam.Plugin.Mixpanel.Android.Util.IOfflineMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setOfflineMode", "(Lcom/mixpanel/android/util/OfflineMode;)V", "GetSetOfflineMode_Lcom_mixpanel_android_util_OfflineMode_Handler")]
			set {
				const string __id = "setOfflineMode.(Lcom/mixpanel/android/util/OfflineMode;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// value must be a Java.Lang.Object as well as an IOfflineMode, because the
					// cast reaches its Handle. An implementation that is not a Java peer throws
					// InvalidCastException here. A null value sends a Java null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper reachable until the Java call returns. Without it,
					// the collector could finalize the wrapper and release its reference while
					// Java still uses the raw handle taken above.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getPeopleEndpoint;
#pragma warning disable 0169
		static Delegate GetGetPeopleEndpointHandler ()
		{
			if (cb_getPeopleEndpoint == null)
				cb_getPeopleEndpoint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPeopleEndpoint);
			return cb_getPeopleEndpoint;
		}

		static IntPtr n_GetPeopleEndpoint (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<MPConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same string return path as the other endpoint getters: NewString builds the
			// reference that Java receives.
			return JNIEnv.NewString (__this.PeopleEndpoint);
		}
#pragma warning restore 0169

		public virtual unsafe string? PeopleEndpoint {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.mpmetrics']/class[@name='MPConfig']/method[@name='getPeopleEndpoint' and count(parameter)=0]"
			[Register ("getPeopleEndpoint", "()Ljava/lang/String;", "GetGetPeopleEndpointHandler")]
			get {
				const string __id = "getPeopleEndpoint.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getResourcePackageName;
#pragma warning disable 0169
		static Delegate GetGetResourcePackageNameHandler ()
		{
			if (cb_getResourcePackageName == null)
				cb_getResourcePackageName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResourcePackageName);
			return cb_getResourcePackageName;
		}

		static IntPtr n_GetResourcePackageName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<MPConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same string return path; the managed value read through the virtual property decides
			// what Java gets.
			return JNIEnv.NewString (__this.ResourcePackageName);
		}
#pragma warning restore 0169

		public virtual unsafe string? ResourcePackageName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.mpmetrics']/class[@name='MPConfig']/method[@name='getResourcePackageName' and count(parameter)=0]"
			[Register ("getResourcePackageName", "()Ljava/lang/String;", "GetGetResourcePackageNameHandler")]
			get {
				const string __id = "getResourcePackageName.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getSSLSocketFactory;
#pragma warning disable 0169
		static Delegate GetGetSSLSocketFactoryHandler ()
		{
			if (cb_getSSLSocketFactory == null)
				cb_getSSLSocketFactory = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSSLSocketFactory);
			return cb_getSSLSocketFactory;
		}

		static IntPtr n_GetSSLSocketFactory (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<MPConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the factory to Java as a new local reference, or a Java null when the
			// property is null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SSLSocketFactory);
		}
#pragma warning restore 0169

		static Delegate? cb_setSSLSocketFactory_Ljavax_net_ssl_SSLSocketFactory_;
#pragma warning disable 0169
		static Delegate GetSetSSLSocketFactory_Ljavax_net_ssl_SSLSocketFactory_Handler ()
		{
			if (cb_setSSLSocketFactory_Ljavax_net_ssl_SSLSocketFactory_ == null)
				cb_setSSLSocketFactory_Ljavax_net_ssl_SSLSocketFactory_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSSLSocketFactory_Ljavax_net_ssl_SSLSocketFactory_);
			return cb_setSSLSocketFactory_Ljavax_net_ssl_SSLSocketFactory_;
		}

		static void n_SetSSLSocketFactory_Ljavax_net_ssl_SSLSocketFactory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_factory)
		{
			var __this = global::Java.Lang.Object.GetObject<MPConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Borrows the caller's handle, DoNotTransfer, and wraps it as an SSLSocketFactory
			// before assigning it through the virtual setter.
			var factory = global::Java.Lang.Object.GetObject<global::Javax.Net.Ssl.SSLSocketFactory> (native_factory, JniHandleOwnership.DoNotTransfer)!;
			__this.SSLSocketFactory = factory;
		}
#pragma warning restore 0169

		public virtual unsafe global::Javax.Net.Ssl.SSLSocketFactory? SSLSocketFactory {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.mpmetrics']/class[@name='MPConfig']/method[@name='getSSLSocketFactory' and count(parameter)=0]"
			[Register ("getSSLSocketFactory", "()Ljavax/net/ssl/SSLSocketFactory;", "GetGetSSLSocketFactoryHandler")]
			get {
				const string __id = "getSSLSocketFactory.()Ljavax/net/ssl/SSLSocketFactory;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned reference to the wrapper, so no local
					// reference is left behind.
					return global::Java.Lang.Object.GetObject<global::Javax.Net.Ssl.SSLSocketFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSSLSocketFactory", "(Ljavax/net/ssl/SSLSocketFactory;)V", "GetSetSSLSocketFactory_Ljavax_net_ssl_SSLSocketFactory_Handler")]
			set {
				const string __id = "setSSLSocketFactory.(Ljavax/net/ssl/SSLSocketFactory;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// SSLSocketFactory is itself a Java peer type, so the cast only exposes its
					// handle. null maps to IntPtr.Zero, a Java null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the factory's wrapper alive across the Java call for the same reason
					// as in the OfflineMode setter.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getSessionTimeoutDuration;
#pragma warning disable 0169
		static Delegate GetGetSessionTimeoutDurationHandler ()
		{
			if (cb_getSessionTimeoutDuration == null)
				cb_getSessionTimeoutDuration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSessionTimeoutDuration);
			return cb_getSessionTimeoutDuration;
		}

		static int n_GetSessionTimeoutDuration (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<MPConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SessionTimeoutDuration;
		}
#pragma warning restore 0169

		public virtual unsafe int SessionTimeoutDuration {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.mpmetrics']/class[@name='MPConfig']/method[@name='getSessionTimeoutDuration' and count(parameter)=0]"
			[Register ("getSessionTimeoutDuration", "()I", "GetGetSessionTimeoutDurationHandler")]
			get {
				const string __id = "getSessionTimeoutDuration.()I";
					// Read-only from C#; the int comes straight from a virtual Java call.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_getTrackAutomaticEvents;
#pragma warning disable 0169
		static Delegate GetGetTrackAutomaticEventsHandler ()
		{
			if (cb_getTrackAutomaticEvents == null)
				cb_getTrackAutomaticEvents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetTrackAutomaticEvents);
			return cb_getTrackAutomaticEvents;
		}

		static bool n_GetTrackAutomaticEvents (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<MPConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual property, so a managed override decides the value Java sees.
			return __this.TrackAutomaticEvents;
		}
#pragma warning restore 0169

		static Delegate? cb_setTrackAutomaticEvents_Z;
#pragma warning disable 0169
		static Delegate GetSetTrackAutomaticEvents_ZHandler ()
		{
			if (cb_setTrackAutomaticEvents_Z == null)
				cb_setTrackAutomaticEvents_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetTrackAutomaticEvents_Z);
			return cb_setTrackAutomaticEvents_Z;
		}

		static void n_SetTrackAutomaticEvents_Z (IntPtr jnienv, IntPtr native__this, bool trackAutomaticEvents)
		{
			var __this = global::Java.Lang.Object.GetObject<MPConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards Java's boolean to the managed setter, so an override in a C# subclass sees
			// the write.
			__this.TrackAutomaticEvents = trackAutomaticEvents;
		}
#pragma warning restore 0169

		public virtual unsafe bool TrackAutomaticEvents {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.mpmetrics']/class[@name='MPConfig']/method[@name='getTrackAutomaticEvents' and count(parameter)=0]"
			[Register ("getTrackAutomaticEvents", "()Z", "GetGetTrackAutomaticEventsHandler")]
			get {
				const string __id = "getTrackAutomaticEvents.()Z";
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setTrackAutomaticEvents", "(Z)V", "GetSetTrackAutomaticEvents_ZHandler")]
			set {
				const string __id = "setTrackAutomaticEvents.(Z)V";
				// One slot for the single boolean of "(Z)V"; the value is converted to a JNI
				// boolean when the slot is built.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.mpmetrics']/class[@name='MPConfig']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getInstance", "(Landroid/content/Context;)Lcom/mixpanel/android/mpmetrics/MPConfig;", "")]
		public unsafe static global::Xam.Plugin.Mixpanel.Android.MPMetrics.MPConfig GetInstance (global::Android.Content.Context? context)
		{
			// Static methods have no override dispatch, so the call goes through StaticMethods and
			// the Register attribute names no handler.
			const string __id = "getInstance.(Landroid/content/Context;)Lcom/mixpanel/android/mpmetrics/MPConfig;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a Java null. Otherwise the Context wrapper's handle is
				// passed.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// TransferLocalRef gives the returned reference to the wrapper. If a wrapper
					// for that Java object already exists, GetObject returns it, so calls that get
					// the same Java object back yield the same C# object.
					return global::Java.Lang.Object.GetObject<global::Xam.Plugin.Mixpanel.Android.MPMetrics.MPConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the Context wrapper alive until the Java call has finished with its
				// handle.
				global::System.GC.KeepAlive (context);
			}
		}

		static Delegate? cb_setEnableLogging_Z;
#pragma warning disable 0169
		static Delegate GetSetEnableLogging_ZHandler ()
		{
			if (cb_setEnableLogging_Z == null)
				cb_setEnableLogging_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetEnableLogging_Z);
			return cb_setEnableLogging_Z;
		}

		static void n_SetEnableLogging_Z (IntPtr jnienv, IntPtr native__this, bool enableLogging)
		{
			var __this = global::Java.Lang.Object.GetObject<MPConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Lets Java's setEnableLogging reach a C# override of SetEnableLogging.
			__this.SetEnableLogging (enableLogging);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.mpmetrics']/class[@name='MPConfig']/method[@name='setEnableLogging' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setEnableLogging", "(Z)V", "GetSetEnableLogging_ZHandler")]
		public virtual unsafe void SetEnableLogging (bool enableLogging)
		{
			const string __id = "setEnableLogging.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enableLogging);
			// Virtual void call with the single boolean argument prepared above.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_setServerURL_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetServerURL_Ljava_lang_String_Handler ()
		{
			if (cb_setServerURL_Ljava_lang_String_ == null)
				cb_setServerURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetServerURL_Ljava_lang_String_);
			return cb_setServerURL_Ljava_lang_String_;
		}

		static void n_SetServerURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serverURL)
		{
			var __this = global::Java.Lang.Object.GetObject<MPConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString with DoNotTransfer copies the argument string but leaves its reference to
			// the JNI frame that passed it.
			var serverURL = JNIEnv.GetString (native_serverURL, JniHandleOwnership.DoNotTransfer)!;
			__this.SetServerURL (serverURL);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.mpmetrics']/class[@name='MPConfig']/method[@name='setServerURL' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setServerURL", "(Ljava/lang/String;)V", "GetSetServerURL_Ljava_lang_String_Handler")]
		public virtual unsafe void SetServerURL (string? serverURL)
		{
			const string __id = "setServerURL.(Ljava/lang/String;)V";
			// NewString makes a local reference that nothing else owns, so this method must free
			// it.
			var native_serverURL = JNIEnv.NewString (serverURL);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_serverURL);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleting in finally frees the reference even if the Java call throws, so
				// repeated calls do not fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_serverURL);
			}
		}

		static Delegate? cb_setUseIpAddressForGeolocation_Z;
#pragma warning disable 0169
		static Delegate GetSetUseIpAddressForGeolocation_ZHandler ()
		{
			if (cb_setUseIpAddressForGeolocation_Z == null)
				cb_setUseIpAddressForGeolocation_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetUseIpAddressForGeolocation_Z);
			return cb_setUseIpAddressForGeolocation_Z;
		}

		static void n_SetUseIpAddressForGeolocation_Z (IntPtr jnienv, IntPtr native__this, bool useIpAddressForGeolocation)
		{
			var __this = global::Java.Lang.Object.GetObject<MPConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Routes Java's call to the virtual C# method, so an override can intercept it.
			__this.SetUseIpAddressForGeolocation (useIpAddressForGeolocation);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.mpmetrics']/class[@name='MPConfig']/method[@name='setUseIpAddressForGeolocation' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setUseIpAddressForGeolocation", "(Z)V", "GetSetUseIpAddressForGeolocation_ZHandler")]
		public virtual unsafe void SetUseIpAddressForGeolocation (bool useIpAddressForGeolocation)
		{
			const string __id = "setUseIpAddressForGeolocation.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (useIpAddressForGeolocation);
			// Passes the boolean through a single stack slot to the virtual void Java method.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Peer-member table keyed by the JNI class name and the managed type. Every accessor above
		/// resolves its field or method ID through it, and it is initialized before the first use
		/// of any static field of this class.
		/// </summary>
		private static  readonly JniPeerMembers _members = new XAPeerMembers ("com/mixpanel/android/mpmetrics/MPConfig", typeof (MPConfig));
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mixpanel.android.mpmetrics']/class[@name='MPConfig']/field[@name='VERSION']"
		[Register ("VERSION")]
		public const string Version = (string) "7.0.0";
	}
}
