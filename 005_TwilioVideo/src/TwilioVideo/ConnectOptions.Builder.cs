/*
 * Wraps a Java builder object so managed code can configure connection options and then produce a
 * ConnectOptions wrapper. The usual order is to construct the builder with an access token, call
 * any of the setters, and finish with Build. Each setter marshals its one argument for JNI, calls
 * the Java method by its exact signature through the shared _members table, and wraps the returned
 * Java reference as a Builder. Strings and lists get fresh local references, which are deleted
 * afterwards, while wrapped objects pass their existing handle. Each Java method also has a cached
 * delegate and a static n_ callback, so Java calls can reach a managed override of the matching
 * virtual method.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;

namespace TwilioVideo
{
	public partial class ConnectOptions
	{

		[global::Android.Runtime.Register ("com/twilio/video/ConnectOptions$Builder", DoNotGenerateAcw=true)]
		public partial class Builder : global::Java.Lang.Object {

			/// <summary>
			/// One peer-member table for the whole class, bound to the Java class name and this
			/// managed type. The constructor, every setter, Build and the overrides below all look
			/// up class and method IDs through it, so it must be initialised before any of them
			/// runs.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/twilio/video/ConnectOptions$Builder", typeof (Builder));

			/// <summary>
			/// Raw JNI handle of the Java builder class, taken from the shared peer table.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returning this class's own table makes the base Java.Lang.Object resolve methods
			/// against the builder class instead of its own.
			/// </summary>
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Together with ThresholdType, marks this type as the point where the binding runtime
			/// chooses between virtual and non-virtual invocation when a managed subclass is
			/// involved.
			/// </summary>
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java builder that already exists, for example one returned from a setter;
			/// transfer says whether the wrapper takes over the given reference.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The base call deliberately passes IntPtr.Zero, so no Java object exists yet when the
			/// body starts; the body creates it.
			/// </summary>
			[Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe Builder (string accessToken) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// JNI signature of the Java constructor: one java.lang.String parameter and a void
				// return.
				const string __id = "(Ljava/lang/String;)V";

				// If a handle is already set when the body runs, the Java object already exists,
				// so creation is skipped to avoid making a second peer.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// Converts the token to a Java string local reference; the finally block deletes
				// it even if construction throws.
				IntPtr native_accessToken = JNIEnv.NewString (accessToken);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_accessToken);
					// Passing the runtime type of this, not Builder, lets a managed subclass get a
					// Java peer of its own class rather than the plain builder.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					// The wrapper takes over the local reference before FinishCreateInstance runs,
					// so the Java object is already tied to this instance when construction
					// completes.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// The Java constructor has already received the string, so the temporary local
					// reference is no longer needed.
					JNIEnv.DeleteLocalRef (native_accessToken);
				}
			}

			/// <summary>
			/// Cached delegate for Java-to-managed calls of audioTracks, created once and then
			/// reused.
			/// </summary>
			static Delegate cb_audioTracks_Ljava_util_List_;
			/// <summary>
			/// Named in the Register attribute on AudioTracks; the runtime calls it when it binds
			/// native methods for a managed subclass, so Java calls reach the managed override.
			/// </summary>
			static Delegate GetAudioTracks_Ljava_util_List_Handler ()
			{
				if (cb_audioTracks_Ljava_util_List_ == null)
					cb_audioTracks_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_AudioTracks_Ljava_util_List_));
				return cb_audioTracks_Ljava_util_List_;
			}

			/// <summary>
			/// Entry point from Java: wraps the receiver and the incoming java.util.List without
			/// taking ownership, because the Java caller still owns both references.
			/// </summary>
			static IntPtr n_AudioTracks_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_audioTracks)
			{
				var __this = global::Java.Lang.Object.GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var audioTracks = JavaList<LocalAudioTrack>.FromJniHandle (native_audioTracks, JniHandleOwnership.DoNotTransfer);
				// Calls the virtual method, so a managed override runs, and returns the resulting
				// builder to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.AudioTracks (audioTracks));
			}

			/// <summary>
			/// Passes the list of local audio tracks to the Java builder and returns the builder
			/// that the Java method returns.
			/// </summary>
			[Register ("audioTracks", "(Ljava/util/List;)Lcom/twilio/video/ConnectOptions$Builder;", "GetAudioTracks_Ljava_util_List_Handler")]
			public virtual unsafe Builder AudioTracks (IList<LocalAudioTrack> audioTracks)
			{
				const string __id = "audioTracks.(Ljava/util/List;)Lcom/twilio/video/ConnectOptions$Builder;";
				// Makes a Java list local reference from the managed list; it is deleted in the
				// finally block once the call returns or throws.
				IntPtr native_audioTracks = JavaList<LocalAudioTrack>.ToLocalJniHandle (audioTracks);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_audioTracks);
					// Virtual dispatch through the peer table, so a Java subclass's audioTracks
					// runs if the object is one.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// TransferLocalRef lets the wrapper own the returned local reference; if the
					// Java method returns its own builder, the lookup finds this existing wrapper.
					return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_audioTracks);
					// Keeps the managed list reachable until the Java call has finished, so it
					// cannot be collected mid-call.
					GC.KeepAlive (audioTracks);
				}
			}

			/// <summary>
			/// Cached delegate for bandwidthProfile callbacks from Java, built on first request.
			/// </summary>
			static Delegate cb_bandwidthProfile_Lcom_twilio_video_BandwidthProfileOptions_;
			static Delegate GetBandwidthProfile_Lcom_twilio_video_BandwidthProfileOptions_Handler ()
			{
				if (cb_bandwidthProfile_Lcom_twilio_video_BandwidthProfileOptions_ == null)
					cb_bandwidthProfile_Lcom_twilio_video_BandwidthProfileOptions_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_BandwidthProfile_Lcom_twilio_video_BandwidthProfileOptions_));
				return cb_bandwidthProfile_Lcom_twilio_video_BandwidthProfileOptions_;
			}

			/// <summary>
			/// Wraps the incoming options object without ownership, then calls the managed
			/// BandwidthProfile so any override runs.
			/// </summary>
			static IntPtr n_BandwidthProfile_Lcom_twilio_video_BandwidthProfileOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bandwidthProfile)
			{
				var __this = global::Java.Lang.Object.GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var bandwidthProfile = global::Java.Lang.Object.GetObject<BandwidthProfileOptions> (native_bandwidthProfile, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.BandwidthProfile (bandwidthProfile));
			}

			/// <summary>
			/// Sets bandwidth profile options on the Java builder; the argument's existing handle
			/// is passed as is, so no local reference has to be freed.
			/// </summary>
			[Register ("bandwidthProfile", "(Lcom/twilio/video/BandwidthProfileOptions;)Lcom/twilio/video/ConnectOptions$Builder;", "GetBandwidthProfile_Lcom_twilio_video_BandwidthProfileOptions_Handler")]
			public virtual unsafe Builder BandwidthProfile (BandwidthProfileOptions bandwidthProfile)
			{
				const string __id = "bandwidthProfile.(Lcom/twilio/video/BandwidthProfileOptions;)Lcom/twilio/video/ConnectOptions$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null argument becomes IntPtr.Zero, which Java receives as null; otherwise
					// the wrapper's own handle is passed directly.
					__args [0] = new JniArgumentValue ((bandwidthProfile == null) ? IntPtr.Zero : bandwidthProfile.Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the options wrapper alive through the call, so its handle stays valid
					// while Java uses it.
					GC.KeepAlive (bandwidthProfile);
				}
			}

			/// <summary>
			/// Cached delegate for build callbacks; its marshaller takes no argument beyond the
			/// environment and the receiver.
			/// </summary>
			static Delegate cb_build;
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_Build));
				return cb_build;
			}

			/// <summary>
			/// Java-side entry to Build: calls the managed virtual and returns the ConnectOptions
			/// as a new local reference.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}

			[Register ("build", "()Lcom/twilio/video/ConnectOptions;", "GetBuildHandler")]
			public virtual unsafe ConnectOptions Build ()
			{
				const string __id = "build.()Lcom/twilio/video/ConnectOptions;";
				// Build takes no arguments, so a null argument pointer is passed and nothing needs
				// cleanup afterwards.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<ConnectOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached delegate for dataTracks callbacks from Java.
			/// </summary>
			static Delegate cb_dataTracks_Ljava_util_List_;
			static Delegate GetDataTracks_Ljava_util_List_Handler ()
			{
				if (cb_dataTracks_Ljava_util_List_ == null)
					cb_dataTracks_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_DataTracks_Ljava_util_List_));
				return cb_dataTracks_Ljava_util_List_;
			}

			/// <summary>
			/// Wraps the incoming Java list as a JavaList of local data tracks without ownership
			/// before calling the managed DataTracks.
			/// </summary>
			static IntPtr n_DataTracks_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataTracks)
			{
				var __this = global::Java.Lang.Object.GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var dataTracks = JavaList<LocalDataTrack>.FromJniHandle (native_dataTracks, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.DataTracks (dataTracks));
			}

			[Register ("dataTracks", "(Ljava/util/List;)Lcom/twilio/video/ConnectOptions$Builder;", "GetDataTracks_Ljava_util_List_Handler")]
			public virtual unsafe Builder DataTracks (IList<LocalDataTrack> dataTracks)
			{
				const string __id = "dataTracks.(Ljava/util/List;)Lcom/twilio/video/ConnectOptions$Builder;";
				// Local list reference, freed in the finally block below.
				IntPtr native_dataTracks = JavaList<LocalDataTrack>.ToLocalJniHandle (dataTracks);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_dataTracks);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_dataTracks);
					GC.KeepAlive (dataTracks);
				}
			}

			/// <summary>
			/// Boolean setters use the PPZ marshaller, which passes the flag by value with no JNI
			/// reference involved.
			/// </summary>
			static Delegate cb_enableAutomaticSubscription_Z;
			static Delegate GetEnableAutomaticSubscription_ZHandler ()
			{
				if (cb_enableAutomaticSubscription_Z == null)
					cb_enableAutomaticSubscription_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_L (n_EnableAutomaticSubscription_Z));
				return cb_enableAutomaticSubscription_Z;
			}

			/// <summary>
			/// Java-side entry for enableAutomaticSubscription; only the receiver needs wrapping,
			/// because the flag arrives as a plain bool.
			/// </summary>
			static IntPtr n_EnableAutomaticSubscription_Z (IntPtr jnienv, IntPtr native__this, bool enableAutomaticSubscription)
			{
				var __this = global::Java.Lang.Object.GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.EnableAutomaticSubscription (enableAutomaticSubscription));
			}

			[Register ("enableAutomaticSubscription", "(Z)Lcom/twilio/video/ConnectOptions$Builder;", "GetEnableAutomaticSubscription_ZHandler")]
			public virtual unsafe Builder EnableAutomaticSubscription (bool enableAutomaticSubscription)
			{
				const string __id = "enableAutomaticSubscription.(Z)Lcom/twilio/video/ConnectOptions$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enableAutomaticSubscription);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached delegate for enableDominantSpeaker callbacks.
			/// </summary>
			static Delegate cb_enableDominantSpeaker_Z;
			static Delegate GetEnableDominantSpeaker_ZHandler ()
			{
				if (cb_enableDominantSpeaker_Z == null)
					cb_enableDominantSpeaker_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_L (n_EnableDominantSpeaker_Z));
				return cb_enableDominantSpeaker_Z;
			}

			static IntPtr n_EnableDominantSpeaker_Z (IntPtr jnienv, IntPtr native__this, bool enableDominantSpeaker)
			{
				var __this = global::Java.Lang.Object.GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.EnableDominantSpeaker (enableDominantSpeaker));
			}

			[Register ("enableDominantSpeaker", "(Z)Lcom/twilio/video/ConnectOptions$Builder;", "GetEnableDominantSpeaker_ZHandler")]
			public virtual unsafe Builder EnableDominantSpeaker (bool enableDominantSpeaker)
			{
				const string __id = "enableDominantSpeaker.(Z)Lcom/twilio/video/ConnectOptions$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enableDominantSpeaker);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached delegate for enableIceGatheringOnAnyAddressPorts callbacks.
			/// </summary>
			static Delegate cb_enableIceGatheringOnAnyAddressPorts_Z;
			static Delegate GetEnableIceGatheringOnAnyAddressPorts_ZHandler ()
			{
				if (cb_enableIceGatheringOnAnyAddressPorts_Z == null)
					cb_enableIceGatheringOnAnyAddressPorts_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_L (n_EnableIceGatheringOnAnyAddressPorts_Z));
				return cb_enableIceGatheringOnAnyAddressPorts_Z;
			}

			static IntPtr n_EnableIceGatheringOnAnyAddressPorts_Z (IntPtr jnienv, IntPtr native__this, bool enable)
			{
				var __this = global::Java.Lang.Object.GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.EnableIceGatheringOnAnyAddressPorts (enable));
			}

			[Register ("enableIceGatheringOnAnyAddressPorts", "(Z)Lcom/twilio/video/ConnectOptions$Builder;", "GetEnableIceGatheringOnAnyAddressPorts_ZHandler")]
			public virtual unsafe Builder EnableIceGatheringOnAnyAddressPorts (bool enable)
			{
				const string __id = "enableIceGatheringOnAnyAddressPorts.(Z)Lcom/twilio/video/ConnectOptions$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enable);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached delegate for enableInsights callbacks.
			/// </summary>
			static Delegate cb_enableInsights_Z;
			static Delegate GetEnableInsights_ZHandler ()
			{
				if (cb_enableInsights_Z == null)
					cb_enableInsights_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_L (n_EnableInsights_Z));
				return cb_enableInsights_Z;
			}

			static IntPtr n_EnableInsights_Z (IntPtr jnienv, IntPtr native__this, bool enable)
			{
				var __this = global::Java.Lang.Object.GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.EnableInsights (enable));
			}

			[Register ("enableInsights", "(Z)Lcom/twilio/video/ConnectOptions$Builder;", "GetEnableInsights_ZHandler")]
			public virtual unsafe Builder EnableInsights (bool enable)
			{
				const string __id = "enableInsights.(Z)Lcom/twilio/video/ConnectOptions$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enable);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached delegate for enableNetworkQuality callbacks.
			/// </summary>
			static Delegate cb_enableNetworkQuality_Z;
			static Delegate GetEnableNetworkQuality_ZHandler ()
			{
				if (cb_enableNetworkQuality_Z == null)
					cb_enableNetworkQuality_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_L (n_EnableNetworkQuality_Z));
				return cb_enableNetworkQuality_Z;
			}

			static IntPtr n_EnableNetworkQuality_Z (IntPtr jnienv, IntPtr native__this, bool enableNetworkQuality)
			{
				var __this = global::Java.Lang.Object.GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.EnableNetworkQuality (enableNetworkQuality));
			}

			[Register ("enableNetworkQuality", "(Z)Lcom/twilio/video/ConnectOptions$Builder;", "GetEnableNetworkQuality_ZHandler")]
			public virtual unsafe Builder EnableNetworkQuality (bool enableNetworkQuality)
			{
				const string __id = "enableNetworkQuality.(Z)Lcom/twilio/video/ConnectOptions$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enableNetworkQuality);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached delegate for encodingParameters callbacks.
			/// </summary>
			static Delegate cb_encodingParameters_Lcom_twilio_video_EncodingParameters_;
			static Delegate GetEncodingParameters_Lcom_twilio_video_EncodingParameters_Handler ()
			{
				if (cb_encodingParameters_Lcom_twilio_video_EncodingParameters_ == null)
					cb_encodingParameters_Lcom_twilio_video_EncodingParameters_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_EncodingParameters_Lcom_twilio_video_EncodingParameters_));
				return cb_encodingParameters_Lcom_twilio_video_EncodingParameters_;
			}

			static IntPtr n_EncodingParameters_Lcom_twilio_video_EncodingParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encodingParameters)
			{
				var __this = global::Java.Lang.Object.GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The type is fully qualified here because the method EncodingParameters shares
				// its name.
				var encodingParameters = global::Java.Lang.Object.GetObject<global::TwilioVideo.EncodingParameters> (native_encodingParameters, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.EncodingParameters (encodingParameters));
			}

			[Register ("encodingParameters", "(Lcom/twilio/video/EncodingParameters;)Lcom/twilio/video/ConnectOptions$Builder;", "GetEncodingParameters_Lcom_twilio_video_EncodingParameters_Handler")]
			public virtual unsafe Builder EncodingParameters (global::TwilioVideo.EncodingParameters encodingParameters)
			{
				const string __id = "encodingParameters.(Lcom/twilio/video/EncodingParameters;)Lcom/twilio/video/ConnectOptions$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((encodingParameters == null) ? IntPtr.Zero : encodingParameters.Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (encodingParameters);
				}
			}

			/// <summary>
			/// Cached delegate for iceOptions callbacks.
			/// </summary>
			static Delegate cb_iceOptions_Lcom_twilio_video_IceOptions_;
			static Delegate GetIceOptions_Lcom_twilio_video_IceOptions_Handler ()
			{
				if (cb_iceOptions_Lcom_twilio_video_IceOptions_ == null)
					cb_iceOptions_Lcom_twilio_video_IceOptions_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_IceOptions_Lcom_twilio_video_IceOptions_));
				return cb_iceOptions_Lcom_twilio_video_IceOptions_;
			}

			static IntPtr n_IceOptions_Lcom_twilio_video_IceOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_iceOptions)
			{
				var __this = global::Java.Lang.Object.GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var iceOptions = global::Java.Lang.Object.GetObject<global::TwilioVideo.IceOptions> (native_iceOptions, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.IceOptions (iceOptions));
			}

			[Register ("iceOptions", "(Lcom/twilio/video/IceOptions;)Lcom/twilio/video/ConnectOptions$Builder;", "GetIceOptions_Lcom_twilio_video_IceOptions_Handler")]
			public virtual unsafe Builder IceOptions (global::TwilioVideo.IceOptions iceOptions)
			{
				const string __id = "iceOptions.(Lcom/twilio/video/IceOptions;)Lcom/twilio/video/ConnectOptions$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((iceOptions == null) ? IntPtr.Zero : iceOptions.Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (iceOptions);
				}
			}

			/// <summary>
			/// Cached delegate for networkQualityConfiguration callbacks.
			/// </summary>
			static Delegate cb_networkQualityConfiguration_Lcom_twilio_video_NetworkQualityConfiguration_;
			static Delegate GetNetworkQualityConfiguration_Lcom_twilio_video_NetworkQualityConfiguration_Handler ()
			{
				if (cb_networkQualityConfiguration_Lcom_twilio_video_NetworkQualityConfiguration_ == null)
					cb_networkQualityConfiguration_Lcom_twilio_video_NetworkQualityConfiguration_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_NetworkQualityConfiguration_Lcom_twilio_video_NetworkQualityConfiguration_));
				return cb_networkQualityConfiguration_Lcom_twilio_video_NetworkQualityConfiguration_;
			}

			static IntPtr n_NetworkQualityConfiguration_Lcom_twilio_video_NetworkQualityConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_networkQualityConfiguration)
			{
				var __this = global::Java.Lang.Object.GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var networkQualityConfiguration = global::Java.Lang.Object.GetObject<global::TwilioVideo.NetworkQualityConfiguration> (native_networkQualityConfiguration, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.NetworkQualityConfiguration (networkQualityConfiguration));
			}

			[Register ("networkQualityConfiguration", "(Lcom/twilio/video/NetworkQualityConfiguration;)Lcom/twilio/video/ConnectOptions$Builder;", "GetNetworkQualityConfiguration_Lcom_twilio_video_NetworkQualityConfiguration_Handler")]
			public virtual unsafe Builder NetworkQualityConfiguration (global::TwilioVideo.NetworkQualityConfiguration networkQualityConfiguration)
			{
				const string __id = "networkQualityConfiguration.(Lcom/twilio/video/NetworkQualityConfiguration;)Lcom/twilio/video/ConnectOptions$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((networkQualityConfiguration == null) ? IntPtr.Zero : networkQualityConfiguration.Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (networkQualityConfiguration);
				}
			}

			/// <summary>
			/// Cached delegate for preferAudioCodecs callbacks.
			/// </summary>
			static Delegate cb_preferAudioCodecs_Ljava_util_List_;
			static Delegate GetPreferAudioCodecs_Ljava_util_List_Handler ()
			{
				if (cb_preferAudioCodecs_Ljava_util_List_ == null)
					cb_preferAudioCodecs_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_PreferAudioCodecs_Ljava_util_List_));
				return cb_preferAudioCodecs_Ljava_util_List_;
			}

			static IntPtr n_PreferAudioCodecs_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_preferredAudioCodecs)
			{
				var __this = global::Java.Lang.Object.GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the incoming Java list as a JavaList of audio codecs without ownership.
				var preferredAudioCodecs = JavaList<AudioCodec>.FromJniHandle (native_preferredAudioCodecs, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.PreferAudioCodecs (preferredAudioCodecs));
			}

			[Register ("preferAudioCodecs", "(Ljava/util/List;)Lcom/twilio/video/ConnectOptions$Builder;", "GetPreferAudioCodecs_Ljava_util_List_Handler")]
			public virtual unsafe Builder PreferAudioCodecs (IList<AudioCodec> preferredAudioCodecs)
			{
				const string __id = "preferAudioCodecs.(Ljava/util/List;)Lcom/twilio/video/ConnectOptions$Builder;";
				IntPtr native_preferredAudioCodecs = JavaList<AudioCodec>.ToLocalJniHandle (preferredAudioCodecs);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_preferredAudioCodecs);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the temporary Java list after the call, whether it returned or threw.
					JNIEnv.DeleteLocalRef (native_preferredAudioCodecs);
					GC.KeepAlive (preferredAudioCodecs);
				}
			}

			/// <summary>
			/// Cached delegate for preferVideoCodecs callbacks.
			/// </summary>
			static Delegate cb_preferVideoCodecs_Ljava_util_List_;
			static Delegate GetPreferVideoCodecs_Ljava_util_List_Handler ()
			{
				if (cb_preferVideoCodecs_Ljava_util_List_ == null)
					cb_preferVideoCodecs_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_PreferVideoCodecs_Ljava_util_List_));
				return cb_preferVideoCodecs_Ljava_util_List_;
			}

			static IntPtr n_PreferVideoCodecs_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_preferredVideoCodecs)
			{
				var __this = global::Java.Lang.Object.GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var preferredVideoCodecs = JavaList<VideoCodec>.FromJniHandle (native_preferredVideoCodecs, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.PreferVideoCodecs (preferredVideoCodecs));
			}

			[Register ("preferVideoCodecs", "(Ljava/util/List;)Lcom/twilio/video/ConnectOptions$Builder;", "GetPreferVideoCodecs_Ljava_util_List_Handler")]
			public virtual unsafe Builder PreferVideoCodecs (IList<VideoCodec> preferredVideoCodecs)
			{
				const string __id = "preferVideoCodecs.(Ljava/util/List;)Lcom/twilio/video/ConnectOptions$Builder;";
				IntPtr native_preferredVideoCodecs = JavaList<VideoCodec>.ToLocalJniHandle (preferredVideoCodecs);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_preferredVideoCodecs);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_preferredVideoCodecs);
					GC.KeepAlive (preferredVideoCodecs);
				}
			}

			/// <summary>
			/// Cached delegate for region callbacks.
			/// </summary>
			static Delegate cb_region_Ljava_lang_String_;
			static Delegate GetRegion_Ljava_lang_String_Handler ()
			{
				if (cb_region_Ljava_lang_String_ == null)
					cb_region_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_Region_Ljava_lang_String_));
				return cb_region_Ljava_lang_String_;
			}

			static IntPtr n_Region_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_region)
			{
				var __this = global::Java.Lang.Object.GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the Java string into a managed string without deleting the caller's
				// reference.
				var region = JNIEnv.GetString (native_region, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Region (region));
			}

			[Register ("region", "(Ljava/lang/String;)Lcom/twilio/video/ConnectOptions$Builder;", "GetRegion_Ljava_lang_String_Handler")]
			public virtual unsafe Builder Region (string region)
			{
				const string __id = "region.(Ljava/lang/String;)Lcom/twilio/video/ConnectOptions$Builder;";
				IntPtr native_region = JNIEnv.NewString (region);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_region);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// There is no GC.KeepAlive here, because the Java string is an independent
					// copy and does not depend on the managed string.
					JNIEnv.DeleteLocalRef (native_region);
				}
			}

			/// <summary>
			/// Cached delegate for roomName callbacks.
			/// </summary>
			static Delegate cb_roomName_Ljava_lang_String_;
			static Delegate GetRoomName_Ljava_lang_String_Handler ()
			{
				if (cb_roomName_Ljava_lang_String_ == null)
					cb_roomName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_RoomName_Ljava_lang_String_));
				return cb_roomName_Ljava_lang_String_;
			}

			static IntPtr n_RoomName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_roomName)
			{
				var __this = global::Java.Lang.Object.GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var roomName = JNIEnv.GetString (native_roomName, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.RoomName (roomName));
			}

			[Register ("roomName", "(Ljava/lang/String;)Lcom/twilio/video/ConnectOptions$Builder;", "GetRoomName_Ljava_lang_String_Handler")]
			public virtual unsafe Builder RoomName (string roomName)
			{
				const string __id = "roomName.(Ljava/lang/String;)Lcom/twilio/video/ConnectOptions$Builder;";
				IntPtr native_roomName = JNIEnv.NewString (roomName);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_roomName);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_roomName);
				}
			}

			/// <summary>
			/// Cached delegate for videoEncodingMode callbacks.
			/// </summary>
			static Delegate cb_videoEncodingMode_Lcom_twilio_video_VideoEncodingMode_;
			static Delegate GetVideoEncodingMode_Lcom_twilio_video_VideoEncodingMode_Handler ()
			{
				if (cb_videoEncodingMode_Lcom_twilio_video_VideoEncodingMode_ == null)
					cb_videoEncodingMode_Lcom_twilio_video_VideoEncodingMode_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_VideoEncodingMode_Lcom_twilio_video_VideoEncodingMode_));
				return cb_videoEncodingMode_Lcom_twilio_video_VideoEncodingMode_;
			}

			static IntPtr n_VideoEncodingMode_Lcom_twilio_video_VideoEncodingMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_videoEncodingMode)
			{
				var __this = global::Java.Lang.Object.GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var videoEncodingMode = global::Java.Lang.Object.GetObject<global::TwilioVideo.VideoEncodingMode> (native_videoEncodingMode, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.VideoEncodingMode (videoEncodingMode));
			}

			[Register ("videoEncodingMode", "(Lcom/twilio/video/VideoEncodingMode;)Lcom/twilio/video/ConnectOptions$Builder;", "GetVideoEncodingMode_Lcom_twilio_video_VideoEncodingMode_Handler")]
			public virtual unsafe Builder VideoEncodingMode (global::TwilioVideo.VideoEncodingMode videoEncodingMode)
			{
				const string __id = "videoEncodingMode.(Lcom/twilio/video/VideoEncodingMode;)Lcom/twilio/video/ConnectOptions$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The argument is read through Java.Lang.Object to reach its Handle.
					__args [0] = new JniArgumentValue ((videoEncodingMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) videoEncodingMode).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (videoEncodingMode);
				}
			}

			/// <summary>
			/// Cached delegate for videoTracks callbacks.
			/// </summary>
			static Delegate cb_videoTracks_Ljava_util_List_;
			static Delegate GetVideoTracks_Ljava_util_List_Handler ()
			{
				if (cb_videoTracks_Ljava_util_List_ == null)
					cb_videoTracks_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_VideoTracks_Ljava_util_List_));
				return cb_videoTracks_Ljava_util_List_;
			}

			static IntPtr n_VideoTracks_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_videoTracks)
			{
				var __this = global::Java.Lang.Object.GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the incoming Java list as a JavaList of local video tracks without
				// ownership.
				var videoTracks = JavaList<LocalVideoTrack>.FromJniHandle (native_videoTracks, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.VideoTracks (videoTracks));
			}

			[Register ("videoTracks", "(Ljava/util/List;)Lcom/twilio/video/ConnectOptions$Builder;", "GetVideoTracks_Ljava_util_List_Handler")]
			public virtual unsafe Builder VideoTracks (IList<LocalVideoTrack> videoTracks)
			{
				const string __id = "videoTracks.(Ljava/util/List;)Lcom/twilio/video/ConnectOptions$Builder;";
				IntPtr native_videoTracks = JavaList<LocalVideoTrack>.ToLocalJniHandle (videoTracks);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_videoTracks);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_videoTracks);
					GC.KeepAlive (videoTracks);
				}
			}
		}
	}
}
