namespace Com.Pager.Sdk {

	/// <summary>
	///  <summary>
	///      <para>The <b>PagerError</b> enum defines the available error codes in the Pager SDK.</para>
	  ///  <para></para>
	 /// </summary> </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerError']"
	[global::Android.Runtime.Register ("com/pager/sdk/PagerError", DoNotGenerateAcw=true)]
	public sealed class PagerError : global::Java.Lang.Enum, global::Com.Pager.Sdk.ISDKError {
		/// <summary>
		/// Every field and method string used with _members must match the Java member name and JNI
		/// descriptor exactly, as in "CONNECTIVITY_ERROR.Lcom/pager/sdk/PagerError;"; a mismatch
		/// compiles and only fails when the lookup runs.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/pager/sdk/PagerError", typeof (PagerError));

		/// <summary>
		///  <summary>
		///      <para>Error thrown if the chat finished with an error.</para>
		  ///  </summary>
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerError']/field[@name='CHAT_FINISHED_WITH_ERROR']"
		[global::Android.Runtime.Register ("CHAT_FINISHED_WITH_ERROR")]
		public static global::Com.Pager.Sdk.PagerError ChatFinishedWithError {
			get {
				// TransferLocalRef hands the local reference from the field read to the wrapper,
				// which releases it; nothing else may delete it, and DoNotTransfer would leak one
				// local reference per read. The field value is fetched through JNI on every
				// access, and only the field lookup is cached by _members.
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerError> (_members.StaticFields.GetObjectValue ("CHAT_FINISHED_WITH_ERROR.Lcom/pager/sdk/PagerError;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///  <summary>
		///      <para>An error that occurs when there are connectivity issues.</para>
		  ///  </summary>
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerError']/field[@name='CONNECTIVITY_ERROR']"
		[global::Android.Runtime.Register ("CONNECTIVITY_ERROR")]
		public static global::Com.Pager.Sdk.PagerError ConnectivityError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerError> (_members.StaticFields.GetObjectValue ("CONNECTIVITY_ERROR.Lcom/pager/sdk/PagerError;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///  <summary>
		///      <para>The error given if a user attempts to join a chatroom without <b>PagerRequirements#DOCUMENT_REQUIRED</b> being met.</para>
		  ///  </summary>
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerError']/field[@name='DOCUMENT_REQUIRED']"
		[global::Android.Runtime.Register ("DOCUMENT_REQUIRED")]
		public static global::Com.Pager.Sdk.PagerError DocumentRequired {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerError> (_members.StaticFields.GetObjectValue ("DOCUMENT_REQUIRED.Lcom/pager/sdk/PagerError;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///  <summary>
		///      <para>The error given in the event an <b>Encounter</b> has already been created.</para>
		  ///  </summary>
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerError']/field[@name='ENCOUNTER_ALREADY_CREATED']"
		[global::Android.Runtime.Register ("ENCOUNTER_ALREADY_CREATED")]
		public static global::Com.Pager.Sdk.PagerError EncounterAlreadyCreated {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerError> (_members.StaticFields.GetObjectValue ("ENCOUNTER_ALREADY_CREATED.Lcom/pager/sdk/PagerError;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///  <summary>
		///      <para>Error thrown if a user who is connected to a chatroom has left the chatroom, and subsequently did not return within 20 seconds.</para>
		  ///  </summary>
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerError']/field[@name='ENCOUNTER_NOT_FOUND']"
		[global::Android.Runtime.Register ("ENCOUNTER_NOT_FOUND")]
		public static global::Com.Pager.Sdk.PagerError EncounterNotFound {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerError> (_members.StaticFields.GetObjectValue ("ENCOUNTER_NOT_FOUND.Lcom/pager/sdk/PagerError;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///  <summary>
		///      <para>The error occurs when the provider login session has expired in Pager Pro App. Incase you're using a self hosted wb app, then the web session has expired.</para>
		  ///  </summary>
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerError']/field[@name='EXPIRED_SESSION']"
		[global::Android.Runtime.Register ("EXPIRED_SESSION")]
		public static global::Com.Pager.Sdk.PagerError ExpiredSession {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerError> (_members.StaticFields.GetObjectValue ("EXPIRED_SESSION.Lcom/pager/sdk/PagerError;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///  <summary>
		///      <para>An error that occurs when an invalid Pager API key has been given.</para>
		  ///  </summary>
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerError']/field[@name='INVALID_API_KEY']"
		[global::Android.Runtime.Register ("INVALID_API_KEY")]
		public static global::Com.Pager.Sdk.PagerError InvalidApiKey {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerError> (_members.StaticFields.GetObjectValue ("INVALID_API_KEY.Lcom/pager/sdk/PagerError;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///  <summary>
		///      <para>An error that occurs when invalid credentials (e.g. JWT token) have been provided when authenticating.</para>
		  ///  </summary>
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerError']/field[@name='INVALID_CREDENTIALS']"
		[global::Android.Runtime.Register ("INVALID_CREDENTIALS")]
		public static global::Com.Pager.Sdk.PagerError InvalidCredentials {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerError> (_members.StaticFields.GetObjectValue ("INVALID_CREDENTIALS.Lcom/pager/sdk/PagerError;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///  <summary>
		///      <para>Error code given when an invalid encounter reason is provided when attempting to join a chat room.</para>
		  ///  </summary>
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerError']/field[@name='INVALID_ENCOUNTER_REASON']"
		[global::Android.Runtime.Register ("INVALID_ENCOUNTER_REASON")]
		public static global::Com.Pager.Sdk.PagerError InvalidEncounterReason {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerError> (_members.StaticFields.GetObjectValue ("INVALID_ENCOUNTER_REASON.Lcom/pager/sdk/PagerError;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///  <summary>
		///      <para>The error given when a push notification provided to the SDK was invalid.</para>
		  ///  </summary>
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerError']/field[@name='INVALID_PUSH_NOTIFICATION']"
		[global::Android.Runtime.Register ("INVALID_PUSH_NOTIFICATION")]
		public static global::Com.Pager.Sdk.PagerError InvalidPushNotification {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerError> (_members.StaticFields.GetObjectValue ("INVALID_PUSH_NOTIFICATION.Lcom/pager/sdk/PagerError;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///  <summary>
		///      <para>The error given if a user attempts to join a chatroom without <b>PagerRequirements#LOCATION_REQUIRED</b> being met.</para>
		  ///  </summary>
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerError']/field[@name='LOCATION_REQUIRED']"
		[global::Android.Runtime.Register ("LOCATION_REQUIRED")]
		public static global::Com.Pager.Sdk.PagerError LocationRequired {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerError> (_members.StaticFields.GetObjectValue ("LOCATION_REQUIRED.Lcom/pager/sdk/PagerError;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///  <summary>
		///      <para>Error thrown if the SDK has not been granted location permission.</para>
		  ///  <para> <b> Note: </b> This error has been deprecated. The SDK no longer requires location permissions to be granted. If a user attempts to join a chat room without <b>PagerRequirements#LOCATION_REQUIRED</b> being met, <see cref="F:Com.Pager.Sdk.PagerError.LocationRequired" /> will be thrown with a <see cref="F:Com.Pager.Sdk.PagerErrorData.OPERATION_STOPPED_REASON_LOCATION_PERMISSION_DECLINED" /> data type.</para>
		  ///  </summary>
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerError']/field[@name='NEEDS_LOCATION_PERMISSIONS']"
		[global::Android.Runtime.Register ("NEEDS_LOCATION_PERMISSIONS")]
		[global::System.Obsolete ("deprecated")]
		public static global::Com.Pager.Sdk.PagerError NeedsLocationPermissions {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerError> (_members.StaticFields.GetObjectValue ("NEEDS_LOCATION_PERMISSIONS.Lcom/pager/sdk/PagerError;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///  <summary>
		///      *
		  ///  <para> <b> Note: </b> This error has been deprecated. The SDK no longer requires location permissions to be granted, or for the device to have location services turned on to join a chat.</para>
		  ///  <para> If a user attempts to join a chat room without <b>PagerRequirements#LOCATION_REQUIRED</b> being met, <see cref="F:Com.Pager.Sdk.PagerError.LocationRequired" /> will be thrown with a <see cref="F:Com.Pager.Sdk.PagerErrorData.OPERATION_STOPPED_REASON_LOCATION_PERMISSION_DENIED" /> or <see cref="F:Com.Pager.Sdk.PagerErrorData.OPERATION_STOPPED_REASON_DEVICE_LOCATION_SERVICES_TURNED_OFF" /> data type.</para>
		  /// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerError']/field[@name='NO_LOCATION_FOUND']"
		[global::Android.Runtime.Register ("NO_LOCATION_FOUND")]
		[global::System.Obsolete ("deprecated")]
		public static global::Com.Pager.Sdk.PagerError NoLocationFound {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerError> (_members.StaticFields.GetObjectValue ("NO_LOCATION_FOUND.Lcom/pager/sdk/PagerError;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///  <summary>
		///      <para>An error that occurs when the current operation has been cancelled.</para>
		  ///  </summary>
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerError']/field[@name='OPERATION_CANCELLED']"
		[global::Android.Runtime.Register ("OPERATION_CANCELLED")]
		public static global::Com.Pager.Sdk.PagerError OperationCancelled {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerError> (_members.StaticFields.GetObjectValue ("OPERATION_CANCELLED.Lcom/pager/sdk/PagerError;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///  <summary>
		///      <para>Error thrown if the provider is attempting to join a chatroom out of hours of operation</para>
		  ///  </summary>
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerError']/field[@name='OUT_OF_HOURS_OF_OPERATION']"
		[global::Android.Runtime.Register ("OUT_OF_HOURS_OF_OPERATION")]
		public static global::Com.Pager.Sdk.PagerError OutOfHoursOfOperation {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerError> (_members.StaticFields.GetObjectValue ("OUT_OF_HOURS_OF_OPERATION.Lcom/pager/sdk/PagerError;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///  <summary>
		///      <para>An error thrown when you've attempted to perform an action but the SDK instance does not exist.</para>
		  ///  <para> For example, if you call <c>Pager.INSTANCE.join()</c> without first creating an SDK instance using <c>Pager.INSTANCE.initialize()</c>, this error will be thrown.</para>
		  ///  </summary>
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerError']/field[@name='SDK_NOT_INITIALIZED']"
		[global::Android.Runtime.Register ("SDK_NOT_INITIALIZED")]
		public static global::Com.Pager.Sdk.PagerError SdkNotInitialized {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerError> (_members.StaticFields.GetObjectValue ("SDK_NOT_INITIALIZED.Lcom/pager/sdk/PagerError;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///  <summary>
		///      <para>Error thrown if there is an error server side.</para>
		  ///  </summary>
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerError']/field[@name='SERVER_ERROR']"
		[global::Android.Runtime.Register ("SERVER_ERROR")]
		public static global::Com.Pager.Sdk.PagerError ServerError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerError> (_members.StaticFields.GetObjectValue ("SERVER_ERROR.Lcom/pager/sdk/PagerError;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///  <summary>
		///      <para>Error thrown if a user attempts to join a chatroom without <c>PagerRequirements#TERMS_OF_SERVICE_REQUIRED</c> requirement being met.</para>
		  ///  </summary>
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerError']/field[@name='TERMS_OF_SERVICE_REQUIRED']"
		[global::Android.Runtime.Register ("TERMS_OF_SERVICE_REQUIRED")]
		public static global::Com.Pager.Sdk.PagerError TermsOfServiceRequired {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerError> (_members.StaticFields.GetObjectValue ("TERMS_OF_SERVICE_REQUIRED.Lcom/pager/sdk/PagerError;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///  <summary>
		///      <para>An error thrown if the SDK Instance is <c>null</c>. </para>
		  ///  <para>For example, if you call <c>Pager.INSTANCE.join()</c> without first creating an SDK instance using <c>Pager.INSTANCE.initialize()</c>, this error will be thrown.</para>
		  ///  </summary>
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerError']/field[@name='UNKNOWN']"
		[global::Android.Runtime.Register ("UNKNOWN")]
		public static global::Com.Pager.Sdk.PagerError Unknown {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerError> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lcom/pager/sdk/PagerError;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///  <summary>
		///      <para>The error thrown if the SDK is of an old version.</para>
		  ///  </summary>
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerError']/field[@name='UPGRADE_REQUIRED']"
		[global::Android.Runtime.Register ("UPGRADE_REQUIRED")]
		public static global::Com.Pager.Sdk.PagerError UpgradeRequired {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerError> (_members.StaticFields.GetObjectValue ("UPGRADE_REQUIRED.Lcom/pager/sdk/PagerError;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the base class_ref with this type's own Java class, so lookups for PagerError
		/// resolve against com/pager/sdk/PagerError rather than java/lang/Enum.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base binding reads members through this property, so returning the shared static
		/// _members makes every instance use the same cached lookups.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this binding layer
		/// covers; the base binding compares against them when deciding how to dispatch calls.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so outside this assembly PagerError values come only from the Java constants,
		/// ValueOf or Values.
		/// </summary>
		internal PagerError (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerError']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/pager/sdk/PagerError;", "")]
		public static unsafe global::Com.Pager.Sdk.PagerError ValueOf (string? p0)
		{
			// The Java string is created before the try, so a failed conversion leaves nothing to
			// free.
			var jniString = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				// The argument buffer lives on the stack and is valid only inside this call, which
				// is why the method is marked unsafe.
				var __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue (jniString);
				// Java enum valueOf accepts only an exact constant name such as "SERVER_ERROR";
				// any other name throws IllegalArgumentException and null throws
				// NullPointerException, and either arrives here as a Java exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/pager/sdk/PagerError;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerError> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when valueOf throws, so the name string's local reference is released
				// on every path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (jniString);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerError']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/pager/sdk/PagerError;", "")]
		public static unsafe global::Com.Pager.Sdk.PagerError[] Values ()
		{
			// Java values() builds a new array on each call; its local reference is handed to
			// GetArray, which turns it into the returned managed PagerError array.
			return (global::Com.Pager.Sdk.PagerError[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/pager/sdk/PagerError;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pager.Sdk.PagerError));
		}

	}

	/// <summary>
	///  <summary>
	///      <para>An exception that is thrown whenever a <see cref="T:Com.Pager.Sdk.PagerError" /> occurs in the SDK.</para>
	  ///  </summary>
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerException']"
	[global::Android.Runtime.Register ("com/pager/sdk/PagerException", DoNotGenerateAcw=true)]
	public sealed class PagerException : global::Java.Lang.Exception {
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/pager/sdk/PagerException", typeof (PagerException));

		/// <summary>
		/// Hides the base class_ref so lookups for PagerException resolve against
		/// com/pager/sdk/PagerException.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so PagerException instances outside this assembly come only from Java, wrapped
		/// by the runtime through this handle constructor.
		/// </summary>
		internal PagerException (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerException']/method[@name='error' and count(parameter)=0]"
		[global::Android.Runtime.Register ("error", "()Lcom/pager/sdk/SDKError;", "")]
		public unsafe global::Com.Pager.Sdk.ISDKError Error ()
		{
			// The result is typed by the ISDKError interface, so it is not limited to PagerError
			// constants.
			return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ISDKError> (_members.InstanceMethods.InvokeAbstractObjectMethod ("error.()Lcom/pager/sdk/SDKError;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerException']/method[@name='pagerErrorData' and count(parameter)=0]"
		[global::Android.Runtime.Register ("pagerErrorData", "()Lcom/pager/sdk/PagerErrorData;", "")]
		public unsafe global::Com.Pager.Sdk.IPagerErrorData PagerErrorData ()
		{
			// Typed by the IPagerErrorData interface; the call dispatches to the Java
			// implementation of pagerErrorData.
			return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.IPagerErrorData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("pagerErrorData.()Lcom/pager/sdk/PagerErrorData;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerFileProvider']"
	[global::Android.Runtime.Register ("com/pager/sdk/PagerFileProvider", DoNotGenerateAcw=true)]
	public class PagerFileProvider : global::AndroidX.Core.Content.FileProvider {
		/// <summary>
		/// Unlike the other bound classes here, this one is not sealed and has a public
		/// parameterless constructor, so managed code can create or subclass it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/pager/sdk/PagerFileProvider", typeof (PagerFileProvider));

		/// <summary>
		/// Hides the base class_ref so lookups resolve against com/pager/sdk/PagerFileProvider
		/// rather than the AndroidX FileProvider class.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Attaches to an existing Java handle without creating a Java object; protected so managed
		/// subclasses can pass it through.
		/// </summary>
		protected PagerFileProvider (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerFileProvider']/constructor[@name='PagerFileProvider' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PagerFileProvider () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base call was given a zero handle, so a nonzero handle here means the Java
			// object already exists and the runtime is attaching this managed peer to it; creating
			// a second Java instance would replace the handle already set.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero) {
				return;
			}
			try {
				// GetType() rather than the bound type lets a managed subclass create an instance
				// of its own Java peer class instead of a plain com/pager/sdk/PagerFileProvider.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The handle has to be set before FinishCreateInstance runs the Java constructor,
				// so any call from that constructor back into managed code finds this peer already
				// tied to its Java object.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerMessage']"
	[global::Android.Runtime.Register ("com/pager/sdk/PagerMessage", DoNotGenerateAcw=true)]
	public sealed class PagerMessage : global::Java.Lang.Object {
		/// <summary>
		/// PagerMessage exposes no public constructor; it is used only through its static From
		/// overloads.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/pager/sdk/PagerMessage", typeof (PagerMessage));

		/// <summary>
		/// Hides the base class_ref so static lookups resolve against com/pager/sdk/PagerMessage.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal PagerMessage (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerMessage']/method[@name='from' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[global::Android.Runtime.Register ("from", "(Landroid/content/Intent;)Lcom/pager/sdk/PagerNotification;", "")]
		public static unsafe global::Com.Pager.Sdk.PagerNotification From (global::Android.Content.Intent? p0)
		{
			try {
				var __args = stackalloc Java.Interop.JniArgumentValue [1];
				// A null Intent is passed to Java as a null reference rather than being rejected
				// here.
				__args [0] = new Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("from.(Landroid/content/Intent;)Lcom/pager/sdk/PagerNotification;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerNotification> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Intent wrapper reachable until the Java call returns, so its handle
				// cannot be finalized while Java is still using it.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerMessage']/method[@name='from' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("from", "(Ljava/lang/String;)Lcom/pager/sdk/PagerNotification;", "")]
		public static unsafe global::Com.Pager.Sdk.PagerNotification? From (string? p0)
		{
			// Created before the try, so only a string that was actually created is deleted in the
			// finally.
			var jniString = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue (jniString);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("from.(Ljava/lang/String;)Lcom/pager/sdk/PagerNotification;", __args);
				// A null result from Java comes back as null, which this overload's return type
				// allows.
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerNotification> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when from throws, so the payload string's local reference is always
				// released.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (jniString);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerNotification']"
	[global::Android.Runtime.Register ("com/pager/sdk/PagerNotification", DoNotGenerateAcw=true)]
	internal class PagerNotificationInvoker : global::Com.Pager.Sdk.PagerNotification {
		/// <summary>
		/// Wraps a Java PagerNotification whose concrete class has no managed binding. Lookups use
		/// the Java name com/pager/sdk/PagerNotification while the managed type recorded is the
		/// invoker.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/pager/sdk/PagerNotification", typeof (PagerNotificationInvoker));

		public PagerNotificationInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// No ThresholdClass override here, so only the managed type is reported by this layer.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.pager.sdk']/interface[@name='PagerNotification']/method[@name='describeContents' and count(parameter)=0]"
		[global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public override unsafe int DescribeContents ()
		{
			// The abstract-method invoke dispatches virtually on the Java object, so it reaches
			// whichever Java class actually implements PagerNotification.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("describeContents.()I", this, null);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.pager.sdk']/interface[@name='PagerNotification']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public override unsafe void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			try {
				var __args = stackalloc Java.Interop.JniArgumentValue [2];
				__args [0] = new Java.Interop.JniArgumentValue ((dest == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				// The JNI signature takes an int, so the flags enum is passed as its underlying
				// int value.
				__args [1] = new Java.Interop.JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				// Keeps the Parcel wrapper alive until writeToParcel returns.
				global::System.GC.KeepAlive (dest);
			}
		}

	}
}
