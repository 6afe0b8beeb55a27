/*
 * Wraps the Java class com/twilio/video/RemoteParticipant and its nested Listener interface so
 * managed code can use them through JNI. Property getters and SetListener call the Java object by
 * a "name.signature" id looked up through the shared _members table. The static n_ methods, with
 * delegates cached in cb_ fields, let Java call back into managed overrides. Listener traffic runs
 * the other way: Java calls a Listener method, the matching n_ callback finds the managed
 * listener, and IListenerImplementor raises one EventHandler field with a nested EventArgs object.
 * Handlers may be assigned after SetListener, because each callback reads its field when it fires.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using TwilioVideo;

namespace TwilioVideo
{
	/// <summary>
	/// Binds this type to the Java class com/twilio/video/RemoteParticipant. DoNotGenerateAcw=true
	/// means no Java callable wrapper is emitted for it, because the Java class already exists and
	/// this type only wraps instances of it.
	/// </summary>
	[global::Android.Runtime.Register ("com/twilio/video/RemoteParticipant", DoNotGenerateAcw=true)]
	public class RemoteParticipant : global::Java.Lang.Object
    {
		/// <summary>
		/// Each cb_ field holds the delegate built the first time its Get...Handler method runs,
		/// and that delegate is reused after that. The fields start null; nothing else in the class
		/// writes them.
		/// </summary>
		static Delegate cb_getAudioTracks;
		static Delegate cb_getDataTracks;
		static Delegate cb_getIdentity;
		static Delegate cb_getNetworkQualityLevel;
		static Delegate cb_getRemoteAudioTracks;
		static Delegate cb_getRemoteDataTracks;
		static Delegate cb_getRemoteVideoTracks;
		static Delegate cb_getSid;
		static Delegate cb_getVideoTracks;
		/// <summary>
		/// Cached connector delegate for setListener. Unlike the getter caches above, the delegate
		/// it holds takes one listener reference and returns nothing.
		/// </summary>
		static Delegate cb_setListener_Lcom_twilio_video_RemoteParticipant_Listener_;

		/// <summary>
		/// Lookup table for every Java call this class makes. The class name string must match the
		/// Register attribute on the class; if it differed, method ids would resolve against
		/// another Java class and the calls would fail or hit the wrong methods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/twilio/video/RemoteParticipant", typeof (RemoteParticipant));

		/// <summary>
		/// JNI class handle of the bound Java class. It is read from _members on each access rather
		/// than stored in a field.
		/// </summary>
		internal static IntPtr class_ref
		{
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the same static table to the Java.Lang.Object base, so base code and the getters
		/// in this class resolve members against one Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get {
				return _members;
			}
		}

		/// <summary>
		/// Paired with ThresholdType, this tells the base Java.Lang.Object which Java class and
		/// which managed type this binding stands for. Here both come from _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Through _members this is the managed type passed at construction, typeof
		/// (RemoteParticipant).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType
		{
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// The only constructor is protected and wraps a reference that already exists. Instances
		/// therefore come from Java, for example through GetObject in the n_ callbacks, and are not
		/// created from managed code. transfer tells the base whether it takes over the reference
		/// and must release it.
		/// </summary>
		protected RemoteParticipant (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Connector named in the Register attribute on AudioTracks. The runtime calls it to get
		/// the native callback it registers for getAudioTracks when a managed subclass overrides
		/// the property.
		/// </summary>
		static Delegate GetGetAudioTracksHandler ()
		{
			// On the first call this wraps n_GetAudioTracks in a delegate and stores it. Later
			// calls skip the creation and return the stored delegate.
			if (cb_getAudioTracks == null)
				cb_getAudioTracks = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAudioTracks));
			return cb_getAudioTracks;
		}

		/// <summary>
		/// Java reaches this when getAudioTracks runs on an object whose managed type overrides
		/// AudioTracks. It finds the managed peer, reads the property so the override runs, and
		/// hands the list back as a JNI reference.
		/// </summary>
		static IntPtr n_GetAudioTracks (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the JNI call frame. The peer
			// lookup must neither take it over nor delete it, or Java would hold a dead reference
			// after the call returns.
			var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed IList into a new local JNI reference for Java to receive as the
			// method's java.util.List result.
			return global::Android.Runtime.JavaList<global::TwilioVideo.IAudioTrackPublication>.ToLocalJniHandle (__this.AudioTracks);
		}

		/// <summary>
		/// Each read makes a fresh JNI call to getAudioTracks and wraps the returned list. Nothing
		/// is cached on the managed side, so two reads give two wrapper objects. Elements are typed
		/// as the IAudioTrackPublication interface.
		/// </summary>
		public virtual unsafe IList<IAudioTrackPublication> AudioTracks
		{
			// Names the Java method and its signature, and names GetGetAudioTracksHandler as the
			// connector for managed overrides. These strings must match __id below.
			[Register ("getAudioTracks", "()Ljava/util/List;", "GetGetAudioTracksHandler")]
			get
			{
				// The id is split at the dot into method name and JNI signature. For example,
				// "()Ljava/util/List;" means no parameters and a java.util.List result.
				const string __id = "getAudioTracks.()Ljava/util/List;";
				// null stands for an empty argument list, which matches the "()" part of the
				// signature.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper take over the local reference the call
				// returned and free it later. DoNotTransfer here would leave that local reference
				// unreleased.
				return global::Android.Runtime.JavaList<global::TwilioVideo.IAudioTrackPublication>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		} 

		/// <summary>
		/// Connector for getDataTracks. It is built lazily and cached in cb_getDataTracks in the
		/// same way as the audio connector.
		/// </summary>
		static Delegate GetGetDataTracksHandler ()
		{
			if (cb_getDataTracks == null)
				cb_getDataTracks = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetDataTracks));
			return cb_getDataTracks;
		}

		/// <summary>
		/// Callback for getDataTracks on a managed subclass. It returns the overridden DataTracks
		/// value to Java as a local list reference.
		/// </summary>
		static IntPtr n_GetDataTracks (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::TwilioVideo.IDataTrackPublication>.ToLocalJniHandle (__this.DataTracks);
		}

		/// <summary>
		/// Wraps the java.util.List returned by getDataTracks, with elements typed as
		/// IDataTrackPublication. A new JNI call is made on every read.
		/// </summary>
		public virtual unsafe IList<IDataTrackPublication> DataTracks
		{
			[Register ("getDataTracks", "()Ljava/util/List;", "GetGetDataTracksHandler")]
			get
			{
				// The id and signature must stay in step with the Register attribute above,
				// "getDataTracks" with "()Ljava/util/List;".
				const string __id = "getDataTracks.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference passes to the list wrapper, which owns it from here
				// on.
				return global::Android.Runtime.JavaList<global::TwilioVideo.IDataTrackPublication>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		} 

		/// <summary>
		/// Connector for getIdentity, cached in cb_getIdentity after the first request.
		/// </summary>
		static Delegate GetGetIdentityHandler ()
		{
			if (cb_getIdentity == null)
				cb_getIdentity = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetIdentity));
			return cb_getIdentity;
		}

		/// <summary>
		/// Callback for getIdentity when a managed subclass overrides Identity. Java expects a
		/// java.lang.String reference back.
		/// </summary>
		static IntPtr n_GetIdentity (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a Java string from the managed Identity value and returns it as a
			// local reference for Java to receive.
			return JNIEnv.NewString (__this.Identity);
		}

		/// <summary>
		/// Reads getIdentity from the Java object on every access and converts the Java string into
		/// a managed string.
		/// </summary>
		public virtual unsafe string Identity
		{
			[Register ("getIdentity", "()Ljava/lang/String;", "GetGetIdentityHandler")]
			get
			{
				// "()Ljava/lang/String;" means no arguments and a java.lang.String result.
				const string __id = "getIdentity.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the characters into a managed string. TransferLocalRef makes it
				// delete the Java local reference afterwards, so repeated reads do not pile up
				// local references.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		} 

		/// <summary>
		/// Connector for getNetworkQualityLevel, cached in cb_getNetworkQualityLevel.
		/// </summary>
		static Delegate GetGetNetworkQualityLevelHandler ()
		{
			if (cb_getNetworkQualityLevel == null)
				cb_getNetworkQualityLevel = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetNetworkQualityLevel));
			return cb_getNetworkQualityLevel;
		}

		/// <summary>
		/// Callback for getNetworkQualityLevel on a managed subclass. It reads the overridden
		/// property and hands Java a reference to the resulting Java object.
		/// </summary>
		static IntPtr n_GetNetworkQualityLevel (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle produces a local reference to the Java object behind the managed
			// NetworkQualityLevel wrapper.
			return JNIEnv.ToLocalJniHandle (__this.NetworkQualityLevel);
		}

		/// <summary>
		/// The result is a Java object of class com/twilio/video/NetworkQualityLevel, not a managed
		/// enum. It is fetched again from Java on each read.
		/// </summary>
		public virtual unsafe NetworkQualityLevel NetworkQualityLevel
		{
			[Register ("getNetworkQualityLevel", "()Lcom/twilio/video/NetworkQualityLevel;", "GetGetNetworkQualityLevelHandler")]
			get
			{
				// The signature's return part "Lcom/twilio/video/NetworkQualityLevel;" names the
				// Java class the result must belong to.
				const string __id = "getNetworkQualityLevel.()Lcom/twilio/video/NetworkQualityLevel;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject returns the managed wrapper for the returned Java object. It takes
				// over the local reference, so no separate delete is needed.
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.NetworkQualityLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		} 

		/// <summary>
		/// Connector for getRemoteAudioTracks, cached after the first request.
		/// </summary>
		static Delegate GetGetRemoteAudioTracksHandler ()
		{
			if (cb_getRemoteAudioTracks == null)
				cb_getRemoteAudioTracks = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetRemoteAudioTracks));
			return cb_getRemoteAudioTracks;
		}

		/// <summary>
		/// Callback that lets a managed override of RemoteAudioTracks answer Java's
		/// getRemoteAudioTracks.
		/// </summary>
		static IntPtr n_GetRemoteAudioTracks (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::TwilioVideo.RemoteAudioTrackPublication>.ToLocalJniHandle (__this.RemoteAudioTracks);
		}

		/// <summary>
		/// Calls the separate Java method getRemoteAudioTracks. Unlike AudioTracks, its elements
		/// are typed as the concrete RemoteAudioTrackPublication class rather than an interface.
		/// </summary>
		public virtual unsafe IList<RemoteAudioTrackPublication> RemoteAudioTracks
		{
			[Register ("getRemoteAudioTracks", "()Ljava/util/List;", "GetGetRemoteAudioTracksHandler")]
			get
			{
				const string __id = "getRemoteAudioTracks.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The element type given to JavaList decides what each list item is exposed as,
				// here RemoteAudioTrackPublication.
				return global::Android.Runtime.JavaList<global::TwilioVideo.RemoteAudioTrackPublication>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		} 

		/// <summary>
		/// Connector for getRemoteDataTracks, cached in cb_getRemoteDataTracks.
		/// </summary>
		static Delegate GetGetRemoteDataTracksHandler ()
		{
			if (cb_getRemoteDataTracks == null)
				cb_getRemoteDataTracks = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetRemoteDataTracks));
			return cb_getRemoteDataTracks;
		}

		/// <summary>
		/// Callback routing Java's getRemoteDataTracks to a managed override of RemoteDataTracks.
		/// </summary>
		static IntPtr n_GetRemoteDataTracks (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::TwilioVideo.RemoteDataTrackPublication>.ToLocalJniHandle (__this.RemoteDataTracks);
		}

		/// <summary>
		/// Calls getRemoteDataTracks and exposes the items as RemoteDataTrackPublication, making
		/// one JNI call per read.
		/// </summary>
		public virtual unsafe IList<RemoteDataTrackPublication> RemoteDataTracks
		{
			[Register ("getRemoteDataTracks", "()Ljava/util/List;", "GetGetRemoteDataTracksHandler")]
			get
			{
				const string __id = "getRemoteDataTracks.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Ownership of the returned local list reference passes to the wrapper.
				return global::Android.Runtime.JavaList<global::TwilioVideo.RemoteDataTrackPublication>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		} 

		/// <summary>
		/// Connector for getRemoteVideoTracks, cached in cb_getRemoteVideoTracks.
		/// </summary>
		static Delegate GetGetRemoteVideoTracksHandler ()
		{
			if (cb_getRemoteVideoTracks == null)
				cb_getRemoteVideoTracks = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetRemoteVideoTracks));
			return cb_getRemoteVideoTracks;
		}

		/// <summary>
		/// Callback routing Java's getRemoteVideoTracks to a managed override of RemoteVideoTracks.
		/// </summary>
		static IntPtr n_GetRemoteVideoTracks (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::TwilioVideo.RemoteVideoTrackPublication>.ToLocalJniHandle (__this.RemoteVideoTracks);
		}

		/// <summary>
		/// Calls getRemoteVideoTracks and exposes the items as RemoteVideoTrackPublication rather
		/// than the IVideoTrackPublication interface used by VideoTracks.
		/// </summary>
		public virtual unsafe IList<RemoteVideoTrackPublication> RemoteVideoTracks
		{
			[Register ("getRemoteVideoTracks", "()Ljava/util/List;", "GetGetRemoteVideoTracksHandler")]
			get
			{
				const string __id = "getRemoteVideoTracks.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The local reference from the call passes to the list wrapper, which releases it.
				return global::Android.Runtime.JavaList<global::TwilioVideo.RemoteVideoTrackPublication>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		} 

		/// <summary>
		/// Connector for getSid, cached in cb_getSid.
		/// </summary>
		static Delegate GetGetSidHandler ()
		{
			if (cb_getSid == null)
				cb_getSid = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSid));
			return cb_getSid;
		}

		/// <summary>
		/// Callback for getSid on a managed subclass. The managed Sid string is sent back as a new
		/// Java string.
		/// </summary>
		static IntPtr n_GetSid (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Sid);
		}

		/// <summary>
		/// Reads getSid from the Java object on each access. The string is converted with the same
		/// ownership rule as Identity.
		/// </summary>
		public virtual unsafe string Sid
		{
			[Register ("getSid", "()Ljava/lang/String;", "GetGetSidHandler")]
			get
			{
				const string __id = "getSid.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The local Java string reference is deleted after its characters are copied into
				// the managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		} 

		/// <summary>
		/// Connector for getVideoTracks, cached in cb_getVideoTracks.
		/// </summary>
		static Delegate GetGetVideoTracksHandler ()
		{
			if (cb_getVideoTracks == null)
				cb_getVideoTracks = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVideoTracks));
			return cb_getVideoTracks;
		}

		/// <summary>
		/// Callback routing Java's getVideoTracks to a managed override of VideoTracks.
		/// </summary>
		static IntPtr n_GetVideoTracks (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::TwilioVideo.IVideoTrackPublication>.ToLocalJniHandle (__this.VideoTracks);
		}

		/// <summary>
		/// Calls getVideoTracks and exposes the items through the IVideoTrackPublication interface.
		/// Compare RemoteVideoTracks, which uses the concrete publication class.
		/// </summary>
		public virtual unsafe IList<IVideoTrackPublication> VideoTracks
		{
			[Register ("getVideoTracks", "()Ljava/util/List;", "GetGetVideoTracksHandler")]
			get
			{
				const string __id = "getVideoTracks.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes ownership of the local reference returned by getVideoTracks.
				return global::Android.Runtime.JavaList<global::TwilioVideo.IVideoTrackPublication>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		} 

		/// <summary>
		/// Connector for setListener. Its delegate shape takes one extra reference argument and
		/// returns void, unlike the getter connectors.
		/// </summary>
		static Delegate GetSetListener_Lcom_twilio_video_RemoteParticipant_Listener_Handler ()
		{
			if (cb_setListener_Lcom_twilio_video_RemoteParticipant_Listener_ == null)
				cb_setListener_Lcom_twilio_video_RemoteParticipant_Listener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetListener_Lcom_twilio_video_RemoteParticipant_Listener_));
			return cb_setListener_Lcom_twilio_video_RemoteParticipant_Listener_;
		}

		/// <summary>
		/// Java reaches this when setListener is called on a managed subclass that overrides
		/// SetListener. It converts both references to managed objects before dispatching.
		/// </summary>
		static void n_SetListener_Lcom_twilio_video_RemoteParticipant_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			// This lookup passes jnienv with native__this to find the participant peer, and it
			// borrows the reference without taking ownership.
			var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener reference also belongs to the JNI call, so DoNotTransfer keeps it valid
			// for Java after this returns. A null reference gives a null listener.
			var listener = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant.IListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// The call is virtual, so an overriding SetListener in a managed subclass receives the
			// listener.
			__this.SetListener (listener);
		}

		/// <summary>
		/// Java signature "(Lcom/twilio/video/RemoteParticipant$Listener;)V": one argument of the
		/// nested Listener type and a void result. The $ marks the nested class.
		/// </summary>
		[Register ("setListener", "(Lcom/twilio/video/RemoteParticipant$Listener;)V", "GetSetListener_Lcom_twilio_video_RemoteParticipant_Listener_Handler")]
		public virtual unsafe void SetListener(IListener listener)
		{
			// Splits at the dot into "setListener" and its JNI signature. The signature must match
			// the Register attribute above.
			const string __id = "setListener.(Lcom/twilio/video/RemoteParticipant$Listener;)V";
			try {
				// Space for exactly one JNI argument on the stack, matching the single parameter
				// in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as a zero handle, which Java sees as null. Otherwise the
				// handle is read through a Java.Lang.Object cast, so the listener passed in must
				// be backed by a Java object, such as an IListenerImplementor.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Calls the Java setListener on this participant with the prepared argument array.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive stops the garbage collector from finalizing the listener wrapper, and
				// releasing its handle, while Java is still using that handle during the call. It
				// sits in finally so this holds even if the call throws.
				global::System.GC.KeepAlive (listener);
			}
		} 

        /// <summary>
        /// Creates a listener whose sender is this participant, so handlers attached to it receive
        /// the participant as their sender argument.
        /// </summary>
        private IListenerImplementor __CreateIListenerImplementor()
        {
            return new IListenerImplementor(this);
        }

		/// <summary>
		/// Managed view of the Java interface RemoteParticipant$Listener. The attribute names
		/// IListenerInvoker as the type that wraps Java objects implementing the interface.
		/// Nineteen methods here are abstract; the six with bodies are default members that forward
		/// the call to Java.
		/// </summary>
		[Register ("com/twilio/video/RemoteParticipant$Listener", "", "TwilioVideo.RemoteParticipant/IListenerInvoker")]
		public interface IListener : IJavaObject, IJavaPeerable {

			/// <summary>
			/// Method table used only by the six default members below to call the listener's Java
			/// methods.
			/// </summary>
			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/twilio/video/RemoteParticipant$Listener", typeof (IListener), true);

			/// <summary>
			/// Delegate caches for the connectors of the six default members. The abstract methods
			/// keep their caches in IListenerInvoker instead.
			/// </summary>
			private static Delegate cb_onAudioTrackPublishPriorityChanged_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_TrackPriority_;
			private static Delegate cb_onDataTrackPublishPriorityChanged_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_TrackPriority_;
			/// <summary>
			/// Cache for the onNetworkQualityLevelChanged connector. That callback takes two object
			/// arguments, where the priority callbacks take three.
			/// </summary>
			private static Delegate cb_onNetworkQualityLevelChanged_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_NetworkQualityLevel_;
			private static Delegate cb_onVideoTrackPublishPriorityChanged_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_TrackPriority_;
			/// <summary>
			/// Caches for the switched-off and switched-on connectors. Those callbacks pass a
			/// RemoteVideoTrack directly, not a publication.
			/// </summary>
			private static Delegate cb_onVideoTrackSwitchedOff_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrack_;
			private static Delegate cb_onVideoTrackSwitchedOn_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrack_;

			/// <summary>
			/// Called when a remote audio track is disabled. p0 is the participant and p1 the
			/// publication. The connector for Java calls is in IListenerInvoker.
			/// </summary>
			[Register ("onAudioTrackDisabled", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteAudioTrackPublication;)V", "GetOnAudioTrackDisabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Handler:TwilioVideo.RemoteParticipant/IListenerInvoker, Pager.Maui.Twilio.Android")]
			void OnAudioTrackDisabled (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteAudioTrackPublication p1);

			/// <summary>
			/// Mirror of onAudioTrackDisabled for enabling, with the same two arguments in the same
			/// order.
			/// </summary>
			[Register ("onAudioTrackEnabled", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteAudioTrackPublication;)V", "GetOnAudioTrackEnabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Handler:TwilioVideo.RemoteParticipant/IListenerInvoker, Pager.Maui.Twilio.Android")]
			void OnAudioTrackEnabled (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteAudioTrackPublication p1);

			/// <summary>
			/// Receives the participant and the new audio publication. This callback carries no
			/// track object, unlike the subscribed callback.
			/// </summary>
			[Register ("onAudioTrackPublished", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteAudioTrackPublication;)V", "GetOnAudioTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Handler:TwilioVideo.RemoteParticipant/IListenerInvoker, Pager.Maui.Twilio.Android")]
			void OnAudioTrackPublished (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteAudioTrackPublication p1);

			/// <summary>
			/// Three arguments: participant, publication, and the subscribed RemoteAudioTrack as
			/// p2.
			/// </summary>
			[Register ("onAudioTrackSubscribed", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteAudioTrackPublication;Lcom/twilio/video/RemoteAudioTrack;)V", "GetOnAudioTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_RemoteAudioTrack_Handler:TwilioVideo.RemoteParticipant/IListenerInvoker, Pager.Maui.Twilio.Android")]
			void OnAudioTrackSubscribed (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteAudioTrackPublication p1, global::TwilioVideo.RemoteAudioTrack p2);

			/// <summary>
			/// Failure case of subscription. p2 is a TwilioException, which crosses JNI as a Java
			/// Throwable reference.
			/// </summary>
			[Register ("onAudioTrackSubscriptionFailed", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteAudioTrackPublication;Lcom/twilio/video/TwilioException;)V", "GetOnAudioTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_TwilioException_Handler:TwilioVideo.RemoteParticipant/IListenerInvoker, Pager.Maui.Twilio.Android")]
			void OnAudioTrackSubscriptionFailed (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteAudioTrackPublication p1, global::TwilioVideo.TwilioException p2);

			/// <summary>
			/// Same argument shape as onAudioTrackPublished, for an audio publication that has been
			/// withdrawn.
			/// </summary>
			[Register ("onAudioTrackUnpublished", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteAudioTrackPublication;)V", "GetOnAudioTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Handler:TwilioVideo.RemoteParticipant/IListenerInvoker, Pager.Maui.Twilio.Android")]
			void OnAudioTrackUnpublished (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteAudioTrackPublication p1);

			/// <summary>
			/// Same shape as the subscribed callback, with p2 being the RemoteAudioTrack that was
			/// unsubscribed.
			/// </summary>
			[Register ("onAudioTrackUnsubscribed", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteAudioTrackPublication;Lcom/twilio/video/RemoteAudioTrack;)V", "GetOnAudioTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_RemoteAudioTrack_Handler:TwilioVideo.RemoteParticipant/IListenerInvoker, Pager.Maui.Twilio.Android")]
			void OnAudioTrackUnsubscribed (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteAudioTrackPublication p1, global::TwilioVideo.RemoteAudioTrack p2);

			/// <summary>
			/// Data-track counterpart of onAudioTrackPublished, carrying a
			/// RemoteDataTrackPublication.
			/// </summary>
			[Register ("onDataTrackPublished", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteDataTrackPublication;)V", "GetOnDataTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Handler:TwilioVideo.RemoteParticipant/IListenerInvoker, Pager.Maui.Twilio.Android")]
			void OnDataTrackPublished (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteDataTrackPublication p1);

			/// <summary>
			/// Passes the RemoteDataTrack as the third argument, after the participant and the
			/// publication.
			/// </summary>
			[Register ("onDataTrackSubscribed", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteDataTrackPublication;Lcom/twilio/video/RemoteDataTrack;)V", "GetOnDataTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_RemoteDataTrack_Handler:TwilioVideo.RemoteParticipant/IListenerInvoker, Pager.Maui.Twilio.Android")]
			void OnDataTrackSubscribed (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteDataTrackPublication p1, global::TwilioVideo.RemoteDataTrack p2);

			/// <summary>
			/// p2 carries the TwilioException for a data subscription that failed.
			/// </summary>
			[Register ("onDataTrackSubscriptionFailed", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteDataTrackPublication;Lcom/twilio/video/TwilioException;)V", "GetOnDataTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_TwilioException_Handler:TwilioVideo.RemoteParticipant/IListenerInvoker, Pager.Maui.Twilio.Android")]
			void OnDataTrackSubscriptionFailed (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteDataTrackPublication p1, global::TwilioVideo.TwilioException p2);

			/// <summary>
			/// Two-argument callback for a withdrawn data publication.
			/// </summary>
			[Register ("onDataTrackUnpublished", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteDataTrackPublication;)V", "GetOnDataTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Handler:TwilioVideo.RemoteParticipant/IListenerInvoker, Pager.Maui.Twilio.Android")]
			void OnDataTrackUnpublished (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteDataTrackPublication p1);

			/// <summary>
			/// Three-argument callback naming the data track that was unsubscribed.
			/// </summary>
			[Register ("onDataTrackUnsubscribed", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteDataTrackPublication;Lcom/twilio/video/RemoteDataTrack;)V", "GetOnDataTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_RemoteDataTrack_Handler:TwilioVideo.RemoteParticipant/IListenerInvoker, Pager.Maui.Twilio.Android")]
			void OnDataTrackUnsubscribed (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteDataTrackPublication p1, global::TwilioVideo.RemoteDataTrack p2);

			/// <summary>
			/// Video counterpart of onAudioTrackDisabled, carrying a RemoteVideoTrackPublication.
			/// </summary>
			[Register ("onVideoTrackDisabled", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteVideoTrackPublication;)V", "GetOnVideoTrackDisabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Handler:TwilioVideo.RemoteParticipant/IListenerInvoker, Pager.Maui.Twilio.Android")]
			void OnVideoTrackDisabled (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteVideoTrackPublication p1);

			/// <summary>
			/// Video counterpart of onAudioTrackEnabled, with the same argument order.
			/// </summary>
			[Register ("onVideoTrackEnabled", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteVideoTrackPublication;)V", "GetOnVideoTrackEnabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Handler:TwilioVideo.RemoteParticipant/IListenerInvoker, Pager.Maui.Twilio.Android")]
			void OnVideoTrackEnabled (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteVideoTrackPublication p1);

			/// <summary>
			/// Participant and new video publication. The track itself arrives later through
			/// onVideoTrackSubscribed.
			/// </summary>
			[Register ("onVideoTrackPublished", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteVideoTrackPublication;)V", "GetOnVideoTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Handler:TwilioVideo.RemoteParticipant/IListenerInvoker, Pager.Maui.Twilio.Android")]
			void OnVideoTrackPublished (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteVideoTrackPublication p1);

			/// <summary>
			/// p2 is the subscribed RemoteVideoTrack.
			/// </summary>
			[Register ("onVideoTrackSubscribed", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteVideoTrackPublication;Lcom/twilio/video/RemoteVideoTrack;)V", "GetOnVideoTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_RemoteVideoTrack_Handler:TwilioVideo.RemoteParticipant/IListenerInvoker, Pager.Maui.Twilio.Android")]
			void OnVideoTrackSubscribed (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteVideoTrackPublication p1, global::TwilioVideo.RemoteVideoTrack p2);

			/// <summary>
			/// p2 is the TwilioException describing why the video subscription failed.
			/// </summary>
			[Register ("onVideoTrackSubscriptionFailed", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteVideoTrackPublication;Lcom/twilio/video/TwilioException;)V", "GetOnVideoTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_TwilioException_Handler:TwilioVideo.RemoteParticipant/IListenerInvoker, Pager.Maui.Twilio.Android")]
			void OnVideoTrackSubscriptionFailed (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteVideoTrackPublication p1, global::TwilioVideo.TwilioException p2);

			/// <summary>
			/// Two-argument callback for a withdrawn video publication.
			/// </summary>
			[Register ("onVideoTrackUnpublished", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteVideoTrackPublication;)V", "GetOnVideoTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Handler:TwilioVideo.RemoteParticipant/IListenerInvoker, Pager.Maui.Twilio.Android")]
			void OnVideoTrackUnpublished (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteVideoTrackPublication p1);

			/// <summary>
			/// p2 is the RemoteVideoTrack whose subscription ended.
			/// </summary>
			[Register ("onVideoTrackUnsubscribed", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteVideoTrackPublication;Lcom/twilio/video/RemoteVideoTrack;)V", "GetOnVideoTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_RemoteVideoTrack_Handler:TwilioVideo.RemoteParticipant/IListenerInvoker, Pager.Maui.Twilio.Android")]
			void OnVideoTrackUnsubscribed (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteVideoTrackPublication p1, global::TwilioVideo.RemoteVideoTrack p2);

			/// <summary>
			/// Connector for the default OnAudioTrackPublishPriorityChanged. Its Register attribute
			/// names IListener itself, so the callback lives on the interface.
			/// </summary>
			private static Delegate GetOnAudioTrackPublishPriorityChanged_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_TrackPriority_Handler ()
			{
				// The delegate is built on the first request and reused afterwards.
				if (cb_onAudioTrackPublishPriorityChanged_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_TrackPriority_ == null)
					cb_onAudioTrackPublishPriorityChanged_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_TrackPriority_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_OnAudioTrackPublishPriorityChanged_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_TrackPriority_));
				return cb_onAudioTrackPublishPriorityChanged_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_TrackPriority_;
			}

			/// <summary>
			/// Java entry for onAudioTrackPublishPriorityChanged on a managed listener. It resolves
			/// the listener and all three arguments, then dispatches through the interface so an
			/// implementing class's own method runs rather than the default body.
			/// </summary>
			private static void n_OnAudioTrackPublishPriorityChanged_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_TrackPriority_ (IntPtr jnienv, IntPtr native__this, IntPtr native_remoteParticipant, IntPtr native_remoteAudioTrackPublication, IntPtr native_trackPriority)
			{
				// Finds the managed listener for the Java object, for example an
				// IListenerImplementor, without taking over the frame-owned reference.
				var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The argument references also belong to the JNI frame, so each is borrowed with
				// DoNotTransfer.
				var remoteParticipant = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant> (native_remoteParticipant, JniHandleOwnership.DoNotTransfer);
				var remoteAudioTrackPublication = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteAudioTrackPublication> (native_remoteAudioTrackPublication, JniHandleOwnership.DoNotTransfer);
				// The priority arrives as a Java object reference and is wrapped as a
				// TrackPriority instance.
				var trackPriority = global::Java.Lang.Object.GetObject<global::TwilioVideo.TrackPriority> (native_trackPriority, JniHandleOwnership.DoNotTransfer);
				// Dispatch is through the interface, so a class that implements this method
				// handles the call instead of the forwarding default below.
				__this.OnAudioTrackPublishPriorityChanged (remoteParticipant, remoteAudioTrackPublication, trackPriority);
			}

			/// <summary>
			/// Default body used when an implementer does not supply its own. It calls the
			/// listener's Java onAudioTrackPublishPriorityChanged with the same three arguments.
			/// </summary>
			[Register ("onAudioTrackPublishPriorityChanged", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteAudioTrackPublication;Lcom/twilio/video/TrackPriority;)V", "GetOnAudioTrackPublishPriorityChanged_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_TrackPriority_Handler:TwilioVideo.RemoteParticipant/IListener, Pager.Maui.Twilio.Android")]
			public unsafe void OnAudioTrackPublishPriorityChanged (global::TwilioVideo.RemoteParticipant remoteParticipant, global::TwilioVideo.RemoteAudioTrackPublication remoteAudioTrackPublication, global::TwilioVideo.TrackPriority trackPriority)
			{
				// The signature lists three object parameters, participant, publication and
				// priority, and returns void.
				const string __id = "onAudioTrackPublishPriorityChanged.(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteAudioTrackPublication;Lcom/twilio/video/TrackPriority;)V";
				try {
					// Three argument slots, filled in the order the Java signature lists them.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue ((remoteParticipant == null) ? IntPtr.Zero : remoteParticipant.Handle);
					__args [1] = new JniArgumentValue ((remoteAudioTrackPublication == null) ? IntPtr.Zero : remoteAudioTrackPublication.Handle);
					// A null priority becomes a zero handle, which is null in Java. Otherwise the
					// handle is read through a Java.Lang.Object cast.
					__args [2] = new JniArgumentValue ((trackPriority == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trackPriority).Handle);
					// Calls the Java method on this listener through the interface's member table.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the three wrappers reachable until the Java call is over, so their
					// handles are not released while the call runs, even when it throws.
					global::System.GC.KeepAlive (remoteParticipant);
					global::System.GC.KeepAlive (remoteAudioTrackPublication);
					global::System.GC.KeepAlive (trackPriority);
				}
			}

			/// <summary>
			/// Connector for the default OnDataTrackPublishPriorityChanged, cached on first
			/// request.
			/// </summary>
			private static Delegate GetOnDataTrackPublishPriorityChanged_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_TrackPriority_Handler ()
			{
				if (cb_onDataTrackPublishPriorityChanged_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_TrackPriority_ == null)
					cb_onDataTrackPublishPriorityChanged_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_TrackPriority_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_OnDataTrackPublishPriorityChanged_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_TrackPriority_));
				return cb_onDataTrackPublishPriorityChanged_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_TrackPriority_;
			}

			/// <summary>
			/// Java entry for onDataTrackPublishPriorityChanged. It borrows the three argument
			/// references and dispatches through the interface.
			/// </summary>
			private static void n_OnDataTrackPublishPriorityChanged_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_TrackPriority_ (IntPtr jnienv, IntPtr native__this, IntPtr native_remoteParticipant, IntPtr native_remoteDataTrackPublication, IntPtr native_trackPriority)
			{
				var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var remoteParticipant = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant> (native_remoteParticipant, JniHandleOwnership.DoNotTransfer);
				var remoteDataTrackPublication = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteDataTrackPublication> (native_remoteDataTrackPublication, JniHandleOwnership.DoNotTransfer);
				var trackPriority = global::Java.Lang.Object.GetObject<global::TwilioVideo.TrackPriority> (native_trackPriority, JniHandleOwnership.DoNotTransfer);
				__this.OnDataTrackPublishPriorityChanged (remoteParticipant, remoteDataTrackPublication, trackPriority);
			}

			/// <summary>
			/// Default body that forwards to Java's onDataTrackPublishPriorityChanged, using the
			/// same null-to-zero rule as the audio version.
			/// </summary>
			[Register ("onDataTrackPublishPriorityChanged", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteDataTrackPublication;Lcom/twilio/video/TrackPriority;)V", "GetOnDataTrackPublishPriorityChanged_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_TrackPriority_Handler:TwilioVideo.RemoteParticipant/IListener, Pager.Maui.Twilio.Android")]
			public unsafe void OnDataTrackPublishPriorityChanged (global::TwilioVideo.RemoteParticipant remoteParticipant, global::TwilioVideo.RemoteDataTrackPublication remoteDataTrackPublication, global::TwilioVideo.TrackPriority trackPriority)
			{
				// Participant, data publication and priority, in that order, with a void return.
				const string __id = "onDataTrackPublishPriorityChanged.(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteDataTrackPublication;Lcom/twilio/video/TrackPriority;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue ((remoteParticipant == null) ? IntPtr.Zero : remoteParticipant.Handle);
					__args [1] = new JniArgumentValue ((remoteDataTrackPublication == null) ? IntPtr.Zero : remoteDataTrackPublication.Handle);
					__args [2] = new JniArgumentValue ((trackPriority == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trackPriority).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The finally block keeps all three arguments alive for the length of the JNI
					// call.
					global::System.GC.KeepAlive (remoteParticipant);
					global::System.GC.KeepAlive (remoteDataTrackPublication);
					global::System.GC.KeepAlive (trackPriority);
				}
			}

			/// <summary>
			/// Connector for the default OnNetworkQualityLevelChanged. Its delegate takes two
			/// object arguments.
			/// </summary>
			private static Delegate GetOnNetworkQualityLevelChanged_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_NetworkQualityLevel_Handler ()
			{
				if (cb_onNetworkQualityLevelChanged_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_NetworkQualityLevel_ == null)
					cb_onNetworkQualityLevelChanged_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_NetworkQualityLevel_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnNetworkQualityLevelChanged_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_NetworkQualityLevel_));
				return cb_onNetworkQualityLevelChanged_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_NetworkQualityLevel_;
			}

			/// <summary>
			/// Java entry for onNetworkQualityLevelChanged. It wraps the participant and the new
			/// NetworkQualityLevel, then dispatches through the interface.
			/// </summary>
			private static void n_OnNetworkQualityLevelChanged_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_NetworkQualityLevel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_remoteParticipant, IntPtr native_networkQualityLevel)
			{
				var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var remoteParticipant = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant> (native_remoteParticipant, JniHandleOwnership.DoNotTransfer);
				var networkQualityLevel = global::Java.Lang.Object.GetObject<global::TwilioVideo.NetworkQualityLevel> (native_networkQualityLevel, JniHandleOwnership.DoNotTransfer);
				__this.OnNetworkQualityLevelChanged (remoteParticipant, networkQualityLevel);
			}

			/// <summary>
			/// Default body that forwards the level change to the listener's Java method.
			/// </summary>
			[Register ("onNetworkQualityLevelChanged", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/NetworkQualityLevel;)V", "GetOnNetworkQualityLevelChanged_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_NetworkQualityLevel_Handler:TwilioVideo.RemoteParticipant/IListener, Pager.Maui.Twilio.Android")]
			public unsafe void OnNetworkQualityLevelChanged (global::TwilioVideo.RemoteParticipant remoteParticipant, global::TwilioVideo.NetworkQualityLevel networkQualityLevel)
			{
				const string __id = "onNetworkQualityLevelChanged.(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/NetworkQualityLevel;)V";
				try {
					// Two slots: the participant and the level.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((remoteParticipant == null) ? IntPtr.Zero : remoteParticipant.Handle);
					// The level's handle is read through a Java.Lang.Object cast. A null level is
					// sent as a zero handle.
					__args [1] = new JniArgumentValue ((networkQualityLevel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) networkQualityLevel).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (remoteParticipant);
					global::System.GC.KeepAlive (networkQualityLevel);
				}
			}

			/// <summary>
			/// Connector for the default OnVideoTrackPublishPriorityChanged, built once and reused.
			/// </summary>
			private static Delegate GetOnVideoTrackPublishPriorityChanged_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_TrackPriority_Handler ()
			{
				if (cb_onVideoTrackPublishPriorityChanged_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_TrackPriority_ == null)
					cb_onVideoTrackPublishPriorityChanged_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_TrackPriority_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_OnVideoTrackPublishPriorityChanged_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_TrackPriority_));
				return cb_onVideoTrackPublishPriorityChanged_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_TrackPriority_;
			}

			/// <summary>
			/// Java entry for onVideoTrackPublishPriorityChanged. It borrows the participant, the
			/// video publication and the priority references.
			/// </summary>
			private static void n_OnVideoTrackPublishPriorityChanged_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_TrackPriority_ (IntPtr jnienv, IntPtr native__this, IntPtr native_remoteParticipant, IntPtr native_remoteVideoTrackPublication, IntPtr native_trackPriority)
			{
				var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var remoteParticipant = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant> (native_remoteParticipant, JniHandleOwnership.DoNotTransfer);
				var remoteVideoTrackPublication = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteVideoTrackPublication> (native_remoteVideoTrackPublication, JniHandleOwnership.DoNotTransfer);
				var trackPriority = global::Java.Lang.Object.GetObject<global::TwilioVideo.TrackPriority> (native_trackPriority, JniHandleOwnership.DoNotTransfer);
				__this.OnVideoTrackPublishPriorityChanged (remoteParticipant, remoteVideoTrackPublication, trackPriority);
			}

			/// <summary>
			/// Default body that forwards the video priority change back to Java on this listener.
			/// </summary>
			[Register ("onVideoTrackPublishPriorityChanged", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteVideoTrackPublication;Lcom/twilio/video/TrackPriority;)V", "GetOnVideoTrackPublishPriorityChanged_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_TrackPriority_Handler:TwilioVideo.RemoteParticipant/IListener, Pager.Maui.Twilio.Android")]
			public unsafe void OnVideoTrackPublishPriorityChanged (global::TwilioVideo.RemoteParticipant remoteParticipant, global::TwilioVideo.RemoteVideoTrackPublication remoteVideoTrackPublication, global::TwilioVideo.TrackPriority trackPriority)
			{
				// Signature with three object parameters and a void return. It must match the
				// Register attribute above it.
				const string __id = "onVideoTrackPublishPriorityChanged.(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteVideoTrackPublication;Lcom/twilio/video/TrackPriority;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue ((remoteParticipant == null) ? IntPtr.Zero : remoteParticipant.Handle);
					__args [1] = new JniArgumentValue ((remoteVideoTrackPublication == null) ? IntPtr.Zero : remoteVideoTrackPublication.Handle);
					__args [2] = new JniArgumentValue ((trackPriority == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trackPriority).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (remoteParticipant);
					global::System.GC.KeepAlive (remoteVideoTrackPublication);
					global::System.GC.KeepAlive (trackPriority);
				}
			}

			/// <summary>
			/// Connector for the default OnVideoTrackSwitchedOff.
			/// </summary>
			private static Delegate GetOnVideoTrackSwitchedOff_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrack_Handler ()
			{
				if (cb_onVideoTrackSwitchedOff_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrack_ == null)
					cb_onVideoTrackSwitchedOff_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrack_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnVideoTrackSwitchedOff_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrack_));
				return cb_onVideoTrackSwitchedOff_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrack_;
			}

			/// <summary>
			/// Java entry for onVideoTrackSwitchedOff. It wraps the participant and the
			/// RemoteVideoTrack, then dispatches through the interface.
			/// </summary>
			private static void n_OnVideoTrackSwitchedOff_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_remoteParticipant, IntPtr native_remoteVideoTrack)
			{
				var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var remoteParticipant = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant> (native_remoteParticipant, JniHandleOwnership.DoNotTransfer);
				var remoteVideoTrack = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteVideoTrack> (native_remoteVideoTrack, JniHandleOwnership.DoNotTransfer);
				__this.OnVideoTrackSwitchedOff (remoteParticipant, remoteVideoTrack);
			}

			/// <summary>
			/// Default body that forwards to Java's onVideoTrackSwitchedOff. Its second parameter
			/// is a track, not a publication.
			/// </summary>
			[Register ("onVideoTrackSwitchedOff", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteVideoTrack;)V", "GetOnVideoTrackSwitchedOff_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrack_Handler:TwilioVideo.RemoteParticipant/IListener, Pager.Maui.Twilio.Android")]
			public unsafe void OnVideoTrackSwitchedOff (global::TwilioVideo.RemoteParticipant remoteParticipant, global::TwilioVideo.RemoteVideoTrack remoteVideoTrack)
			{
				const string __id = "onVideoTrackSwitchedOff.(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteVideoTrack;)V";
				try {
					// Two argument slots, the participant and the video track.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((remoteParticipant == null) ? IntPtr.Zero : remoteParticipant.Handle);
					__args [1] = new JniArgumentValue ((remoteVideoTrack == null) ? IntPtr.Zero : remoteVideoTrack.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Both wrappers stay reachable until the Java call completes.
					global::System.GC.KeepAlive (remoteParticipant);
					global::System.GC.KeepAlive (remoteVideoTrack);
				}
			}

			/// <summary>
			/// Connector for the default OnVideoTrackSwitchedOn.
			/// </summary>
			private static Delegate GetOnVideoTrackSwitchedOn_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrack_Handler ()
			{
				if (cb_onVideoTrackSwitchedOn_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrack_ == null)
					cb_onVideoTrackSwitchedOn_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrack_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnVideoTrackSwitchedOn_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrack_));
				return cb_onVideoTrackSwitchedOn_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrack_;
			}

			/// <summary>
			/// Java entry for onVideoTrackSwitchedOn, the counterpart of the switched-off callback
			/// above.
			/// </summary>
			private static void n_OnVideoTrackSwitchedOn_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_remoteParticipant, IntPtr native_remoteVideoTrack)
			{
				var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var remoteParticipant = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant> (native_remoteParticipant, JniHandleOwnership.DoNotTransfer);
				var remoteVideoTrack = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteVideoTrack> (native_remoteVideoTrack, JniHandleOwnership.DoNotTransfer);
				__this.OnVideoTrackSwitchedOn (remoteParticipant, remoteVideoTrack);
			}

			/// <summary>
			/// Default body that forwards to Java's onVideoTrackSwitchedOn with the same two
			/// arguments.
			/// </summary>
			[Register ("onVideoTrackSwitchedOn", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteVideoTrack;)V", "GetOnVideoTrackSwitchedOn_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrack_Handler:TwilioVideo.RemoteParticipant/IListener, Pager.Maui.Twilio.Android")]
			public unsafe void OnVideoTrackSwitchedOn (global::TwilioVideo.RemoteParticipant remoteParticipant, global::TwilioVideo.RemoteVideoTrack remoteVideoTrack)
			{
				// Signature: participant and RemoteVideoTrack, returning void.
				const string __id = "onVideoTrackSwitchedOn.(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteVideoTrack;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((remoteParticipant == null) ? IntPtr.Zero : remoteParticipant.Handle);
					__args [1] = new JniArgumentValue ((remoteVideoTrack == null) ? IntPtr.Zero : remoteVideoTrack.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (remoteParticipant);
					global::System.GC.KeepAlive (remoteVideoTrack);
				}
			}
		}

		/// <summary>
		/// Wraps a Java object that implements Listener but has no managed peer of its own. It also
		/// hosts the connectors for the nineteen abstract interface methods.
		/// </summary>
		[global::Android.Runtime.Register ("com/twilio/video/RemoteParticipant$Listener", DoNotGenerateAcw=true)]
		internal class IListenerInvoker : global::Java.Lang.Object, IListener {

			/// <summary>
			/// Method table for the Listener interface class. The invoker methods below do not use
			/// it; they look up ids on class_ref instead.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/twilio/video/RemoteParticipant$Listener", typeof (IListenerInvoker));

			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object. It is set in the
			/// constructor and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Class handle of the Listener interface itself. Validate uses it for the instance
			/// check.
			/// </summary>
			static IntPtr java_class_ref
			{
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the base class the interface's member table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers
			{
				get {
					return _members;
				}
			}

			/// <summary>
			/// Returns the concrete class of the wrapped object, not the interface class, unlike
			/// RemoteParticipant.ThresholdClass.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass
			{
				get {
					return class_ref;
				}
			}

			/// <summary>
			/// The managed type recorded in _members, IListenerInvoker.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType
			{
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Returns the managed IListener for a JNI handle. transfer decides whether the
			/// returned wrapper takes over the handle.
			/// </summary>
			public static IListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IListener> (handle, transfer);
			}

			/// <summary>
			/// Returns its argument unchanged so it can run inside the base constructor call. It
			/// only checks that the object implements Listener.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// A handle whose class does not implement Listener is rejected with
				// InvalidCastException. The message names the object's actual Java class.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.twilio.video.RemoteParticipant.Listener'.");
				return handle;
			}

			/// <summary>
			/// Releases the global class reference before the base type disposes the instance.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				// The zero check makes a second Dispose harmless, because class_ref is cleared
				// after the first.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				// Clearing the field stops later code from reusing a deleted reference.
				this.class_ref = IntPtr.Zero;
				// The base releases the instance handle after the class reference is gone.
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs before the base constructor stores the handle, so a wrong object never
			/// becomes a peer.
			/// </summary>
			public IListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is only valid during this call.
				IntPtr local_ref = JNIEnv.GetObjectClass (base.Handle);
				// Promotes the class to a global reference so it stays valid for later method id
				// lookups and calls on other threads.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The local reference is no longer needed once the global copy exists.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Static connector cache for onAudioTrackDisabled. The id_ field beside it is per
			/// instance, because method ids are looked up on each object's own class_ref.
			/// </summary>
			static Delegate cb_onAudioTrackDisabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_;
			/// <summary>
			/// Method id for onAudioTrackDisabled on this object's class. It stays zero until the
			/// first call.
			/// </summary>
			IntPtr id_onAudioTrackDisabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_;

			/// <summary>
			/// Connector named by IListener.OnAudioTrackDisabled. Java calls to
			/// onAudioTrackDisabled on a managed listener arrive through the delegate it returns.
			/// </summary>
			static Delegate GetOnAudioTrackDisabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Handler ()
			{
				if (cb_onAudioTrackDisabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_ == null)
					cb_onAudioTrackDisabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnAudioTrackDisabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_));
				return cb_onAudioTrackDisabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_;
			}

			/// <summary>
			/// Finds the managed listener, for example an IListenerImplementor, and its two
			/// arguments, borrowing every reference, then calls its OnAudioTrackDisabled.
			/// </summary>
			static void n_OnAudioTrackDisabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant> (native_p0, JniHandleOwnership.DoNotTransfer);
				var p1 = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteAudioTrackPublication> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnAudioTrackDisabled (p0, p1);
			}

			/// <summary>
			/// Managed-to-Java direction: calls onAudioTrackDisabled on the wrapped Java listener.
			/// </summary>
			public unsafe void OnAudioTrackDisabled (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteAudioTrackPublication p1)
			{
				// The id is looked up by name and signature only on the first call on this
				// instance, then reused.
				if (id_onAudioTrackDisabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_ == IntPtr.Zero)
					id_onAudioTrackDisabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_ = JNIEnv.GetMethodID (class_ref, "onAudioTrackDisabled", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteAudioTrackPublication;)V");
				// Two JValue slots, matching the two object parameters in the signature.
				JValue* __args = stackalloc JValue [2];
				// A null argument is passed as a zero handle, which Java sees as null.
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				// Invokes the method on the wrapped object's handle with the cached id.
				JNIEnv.CallVoidMethod (base.Handle, id_onAudioTrackDisabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_, __args);
			}

			/// <summary>
			/// Connector cache and per-instance id for onAudioTrackEnabled, following the same
			/// pattern as the disabled callback.
			/// </summary>
			static Delegate cb_onAudioTrackEnabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_;
			IntPtr id_onAudioTrackEnabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_;

			static Delegate GetOnAudioTrackEnabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Handler ()
			{
				if (cb_onAudioTrackEnabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_ == null)
					cb_onAudioTrackEnabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnAudioTrackEnabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_));
				return cb_onAudioTrackEnabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_;
			}

			/// <summary>
			/// Resolves the listener and both arguments, then calls its OnAudioTrackEnabled.
			/// </summary>
			static void n_OnAudioTrackEnabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant> (native_p0, JniHandleOwnership.DoNotTransfer);
				var p1 = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteAudioTrackPublication> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnAudioTrackEnabled (p0, p1);
			}

			/// <summary>
			/// Calls Java onAudioTrackEnabled, looking up its id lazily on this object's class.
			/// </summary>
			public unsafe void OnAudioTrackEnabled (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteAudioTrackPublication p1)
			{
				if (id_onAudioTrackEnabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_ == IntPtr.Zero)
					id_onAudioTrackEnabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_ = JNIEnv.GetMethodID (class_ref, "onAudioTrackEnabled", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteAudioTrackPublication;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				JNIEnv.CallVoidMethod (base.Handle, id_onAudioTrackEnabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_, __args);
			}

			/// <summary>
			/// Caches for onAudioTrackPublished.
			/// </summary>
			static Delegate cb_onAudioTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_;
			IntPtr id_onAudioTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_;

			static Delegate GetOnAudioTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Handler ()
			{
				if (cb_onAudioTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_ == null)
					cb_onAudioTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnAudioTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_));
				return cb_onAudioTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_;
			}

			static void n_OnAudioTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant> (native_p0, JniHandleOwnership.DoNotTransfer);
				var p1 = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteAudioTrackPublication> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnAudioTrackPublished (p0, p1);
			}

			/// <summary>
			/// Forwards to Java onAudioTrackPublished with participant and publication handles.
			/// </summary>
			public unsafe void OnAudioTrackPublished (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteAudioTrackPublication p1)
			{
				if (id_onAudioTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_ == IntPtr.Zero)
					id_onAudioTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_ = JNIEnv.GetMethodID (class_ref, "onAudioTrackPublished", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteAudioTrackPublication;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				JNIEnv.CallVoidMethod (base.Handle, id_onAudioTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_, __args);
			}

			/// <summary>
			/// Caches for onAudioTrackSubscribed. Its connector delegate takes three object
			/// arguments.
			/// </summary>
			static Delegate cb_onAudioTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_RemoteAudioTrack_;
			IntPtr id_onAudioTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_RemoteAudioTrack_;

			static Delegate GetOnAudioTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_RemoteAudioTrack_Handler ()
			{
				if (cb_onAudioTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_RemoteAudioTrack_ == null)
					cb_onAudioTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_RemoteAudioTrack_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_OnAudioTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_RemoteAudioTrack_));
				return cb_onAudioTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_RemoteAudioTrack_;
			}

			/// <summary>
			/// Wraps the participant, publication and RemoteAudioTrack references before calling
			/// OnAudioTrackSubscribed.
			/// </summary>
			static void n_OnAudioTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_RemoteAudioTrack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant> (native_p0, JniHandleOwnership.DoNotTransfer);
				var p1 = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteAudioTrackPublication> (native_p1, JniHandleOwnership.DoNotTransfer);
				var p2 = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteAudioTrack> (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.OnAudioTrackSubscribed (p0, p1, p2);
			}

			/// <summary>
			/// Forwards to Java onAudioTrackSubscribed with three handles.
			/// </summary>
			public unsafe void OnAudioTrackSubscribed (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteAudioTrackPublication p1, global::TwilioVideo.RemoteAudioTrack p2)
			{
				if (id_onAudioTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_RemoteAudioTrack_ == IntPtr.Zero)
					id_onAudioTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_RemoteAudioTrack_ = JNIEnv.GetMethodID (class_ref, "onAudioTrackSubscribed", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteAudioTrackPublication;Lcom/twilio/video/RemoteAudioTrack;)V");
				// Three slots, ordered as in the signature: participant, publication, track.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				__args [2] = new JValue ((p2 == null) ? IntPtr.Zero : p2.Handle);
				JNIEnv.CallVoidMethod (base.Handle, id_onAudioTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_RemoteAudioTrack_, __args);
			}

			/// <summary>
			/// Caches for onAudioTrackSubscriptionFailed.
			/// </summary>
			static Delegate cb_onAudioTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_TwilioException_;
			IntPtr id_onAudioTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_TwilioException_;

			static Delegate GetOnAudioTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_TwilioException_Handler ()
			{
				if (cb_onAudioTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_TwilioException_ == null)
					cb_onAudioTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_TwilioException_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_OnAudioTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_TwilioException_));
				return cb_onAudioTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_TwilioException_;
			}

			/// <summary>
			/// The third reference is wrapped as a TwilioException before dispatch.
			/// </summary>
			static void n_OnAudioTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_TwilioException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant> (native_p0, JniHandleOwnership.DoNotTransfer);
				var p1 = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteAudioTrackPublication> (native_p1, JniHandleOwnership.DoNotTransfer);
				var p2 = global::Java.Lang.Object.GetObject<global::TwilioVideo.TwilioException> (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.OnAudioTrackSubscriptionFailed (p0, p1, p2);
			}

			/// <summary>
			/// Forwards the failure to Java onAudioTrackSubscriptionFailed.
			/// </summary>
			public unsafe void OnAudioTrackSubscriptionFailed (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteAudioTrackPublication p1, global::TwilioVideo.TwilioException p2)
			{
				if (id_onAudioTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_TwilioException_ == IntPtr.Zero)
					id_onAudioTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_TwilioException_ = JNIEnv.GetMethodID (class_ref, "onAudioTrackSubscriptionFailed", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteAudioTrackPublication;Lcom/twilio/video/TwilioException;)V");
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				// The exception's handle is read through a Java.Lang.Throwable cast. A null
				// exception becomes a zero handle.
				__args [2] = new JValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p2).Handle);
				JNIEnv.CallVoidMethod (base.Handle, id_onAudioTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_TwilioException_, __args);
			}

			/// <summary>
			/// Caches for onAudioTrackUnpublished.
			/// </summary>
			static Delegate cb_onAudioTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_;
			IntPtr id_onAudioTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_;

			static Delegate GetOnAudioTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Handler ()
			{
				if (cb_onAudioTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_ == null)
					cb_onAudioTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnAudioTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_));
				return cb_onAudioTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_;
			}

			static void n_OnAudioTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant> (native_p0, JniHandleOwnership.DoNotTransfer);
				var p1 = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteAudioTrackPublication> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnAudioTrackUnpublished (p0, p1);
			}

			/// <summary>
			/// Forwards to Java onAudioTrackUnpublished with two handles.
			/// </summary>
			public unsafe void OnAudioTrackUnpublished (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteAudioTrackPublication p1)
			{
				if (id_onAudioTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_ == IntPtr.Zero)
					id_onAudioTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_ = JNIEnv.GetMethodID (class_ref, "onAudioTrackUnpublished", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteAudioTrackPublication;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				JNIEnv.CallVoidMethod (base.Handle, id_onAudioTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_, __args);
			}

			/// <summary>
			/// Caches for onAudioTrackUnsubscribed.
			/// </summary>
			static Delegate cb_onAudioTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_RemoteAudioTrack_;
			IntPtr id_onAudioTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_RemoteAudioTrack_;

			static Delegate GetOnAudioTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_RemoteAudioTrack_Handler ()
			{
				if (cb_onAudioTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_RemoteAudioTrack_ == null)
					cb_onAudioTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_RemoteAudioTrack_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_OnAudioTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_RemoteAudioTrack_));
				return cb_onAudioTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_RemoteAudioTrack_;
			}

			static void n_OnAudioTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_RemoteAudioTrack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant> (native_p0, JniHandleOwnership.DoNotTransfer);
				var p1 = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteAudioTrackPublication> (native_p1, JniHandleOwnership.DoNotTransfer);
				var p2 = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteAudioTrack> (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.OnAudioTrackUnsubscribed (p0, p1, p2);
			}

			/// <summary>
			/// Forwards to Java onAudioTrackUnsubscribed with the participant, publication and
			/// track handles.
			/// </summary>
			public unsafe void OnAudioTrackUnsubscribed (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteAudioTrackPublication p1, global::TwilioVideo.RemoteAudioTrack p2)
			{
				if (id_onAudioTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_RemoteAudioTrack_ == IntPtr.Zero)
					id_onAudioTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_RemoteAudioTrack_ = JNIEnv.GetMethodID (class_ref, "onAudioTrackUnsubscribed", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteAudioTrackPublication;Lcom/twilio/video/RemoteAudioTrack;)V");
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				__args [2] = new JValue ((p2 == null) ? IntPtr.Zero : p2.Handle);
				JNIEnv.CallVoidMethod (base.Handle, id_onAudioTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_RemoteAudioTrack_, __args);
			}

			/// <summary>
			/// Caches for onDataTrackPublished.
			/// </summary>
			static Delegate cb_onDataTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_;
			IntPtr id_onDataTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_;

			static Delegate GetOnDataTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Handler ()
			{
				if (cb_onDataTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_ == null)
					cb_onDataTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnDataTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_));
				return cb_onDataTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_;
			}

			static void n_OnDataTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant> (native_p0, JniHandleOwnership.DoNotTransfer);
				var p1 = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteDataTrackPublication> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnDataTrackPublished (p0, p1);
			}

			/// <summary>
			/// Forwards to Java onDataTrackPublished, looking up the id on first use.
			/// </summary>
			public unsafe void OnDataTrackPublished (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteDataTrackPublication p1)
			{
				if (id_onDataTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_ == IntPtr.Zero)
					id_onDataTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_ = JNIEnv.GetMethodID (class_ref, "onDataTrackPublished", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteDataTrackPublication;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				JNIEnv.CallVoidMethod (base.Handle, id_onDataTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_, __args);
			}

			/// <summary>
			/// Caches for onDataTrackSubscribed.
			/// </summary>
			static Delegate cb_onDataTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_RemoteDataTrack_;
			IntPtr id_onDataTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_RemoteDataTrack_;

			static Delegate GetOnDataTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_RemoteDataTrack_Handler ()
			{
				if (cb_onDataTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_RemoteDataTrack_ == null)
					cb_onDataTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_RemoteDataTrack_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_OnDataTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_RemoteDataTrack_));
				return cb_onDataTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_RemoteDataTrack_;
			}

			static void n_OnDataTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_RemoteDataTrack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant> (native_p0, JniHandleOwnership.DoNotTransfer);
				var p1 = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteDataTrackPublication> (native_p1, JniHandleOwnership.DoNotTransfer);
				var p2 = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteDataTrack> (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.OnDataTrackSubscribed (p0, p1, p2);
			}

			/// <summary>
			/// Forwards to Java onDataTrackSubscribed with the RemoteDataTrack handle as the third
			/// argument.
			/// </summary>
			public unsafe void OnDataTrackSubscribed (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteDataTrackPublication p1, global::TwilioVideo.RemoteDataTrack p2)
			{
				if (id_onDataTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_RemoteDataTrack_ == IntPtr.Zero)
					id_onDataTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_RemoteDataTrack_ = JNIEnv.GetMethodID (class_ref, "onDataTrackSubscribed", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteDataTrackPublication;Lcom/twilio/video/RemoteDataTrack;)V");
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				__args [2] = new JValue ((p2 == null) ? IntPtr.Zero : p2.Handle);
				JNIEnv.CallVoidMethod (base.Handle, id_onDataTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_RemoteDataTrack_, __args);
			}

			/// <summary>
			/// Caches for onDataTrackSubscriptionFailed.
			/// </summary>
			static Delegate cb_onDataTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_TwilioException_;
			IntPtr id_onDataTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_TwilioException_;

			static Delegate GetOnDataTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_TwilioException_Handler ()
			{
				if (cb_onDataTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_TwilioException_ == null)
					cb_onDataTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_TwilioException_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_OnDataTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_TwilioException_));
				return cb_onDataTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_TwilioException_;
			}

			static void n_OnDataTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_TwilioException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant> (native_p0, JniHandleOwnership.DoNotTransfer);
				var p1 = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteDataTrackPublication> (native_p1, JniHandleOwnership.DoNotTransfer);
				var p2 = global::Java.Lang.Object.GetObject<global::TwilioVideo.TwilioException> (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.OnDataTrackSubscriptionFailed (p0, p1, p2);
			}

			/// <summary>
			/// Forwards the data subscription failure to Java.
			/// </summary>
			public unsafe void OnDataTrackSubscriptionFailed (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteDataTrackPublication p1, global::TwilioVideo.TwilioException p2)
			{
				if (id_onDataTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_TwilioException_ == IntPtr.Zero)
					id_onDataTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_TwilioException_ = JNIEnv.GetMethodID (class_ref, "onDataTrackSubscriptionFailed", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteDataTrackPublication;Lcom/twilio/video/TwilioException;)V");
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				// As in the audio case, the exception handle is taken through a
				// Java.Lang.Throwable cast.
				__args [2] = new JValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p2).Handle);
				JNIEnv.CallVoidMethod (base.Handle, id_onDataTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_TwilioException_, __args);
			}

			/// <summary>
			/// Caches for onDataTrackUnpublished.
			/// </summary>
			static Delegate cb_onDataTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_;
			IntPtr id_onDataTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_;

			static Delegate GetOnDataTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Handler ()
			{
				if (cb_onDataTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_ == null)
					cb_onDataTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnDataTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_));
				return cb_onDataTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_;
			}

			static void n_OnDataTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant> (native_p0, JniHandleOwnership.DoNotTransfer);
				var p1 = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteDataTrackPublication> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnDataTrackUnpublished (p0, p1);
			}

			/// <summary>
			/// Forwards to Java onDataTrackUnpublished with two handles.
			/// </summary>
			public unsafe void OnDataTrackUnpublished (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteDataTrackPublication p1)
			{
				if (id_onDataTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_ == IntPtr.Zero)
					id_onDataTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_ = JNIEnv.GetMethodID (class_ref, "onDataTrackUnpublished", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteDataTrackPublication;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				JNIEnv.CallVoidMethod (base.Handle, id_onDataTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_, __args);
			}

			/// <summary>
			/// Caches for onDataTrackUnsubscribed.
			/// </summary>
			static Delegate cb_onDataTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_RemoteDataTrack_;
			IntPtr id_onDataTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_RemoteDataTrack_;

			static Delegate GetOnDataTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_RemoteDataTrack_Handler ()
			{
				if (cb_onDataTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_RemoteDataTrack_ == null)
					cb_onDataTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_RemoteDataTrack_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_OnDataTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_RemoteDataTrack_));
				return cb_onDataTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_RemoteDataTrack_;
			}

			static void n_OnDataTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_RemoteDataTrack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant> (native_p0, JniHandleOwnership.DoNotTransfer);
				var p1 = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteDataTrackPublication> (native_p1, JniHandleOwnership.DoNotTransfer);
				var p2 = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteDataTrack> (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.OnDataTrackUnsubscribed (p0, p1, p2);
			}

			/// <summary>
			/// Forwards to Java onDataTrackUnsubscribed with three handles.
			/// </summary>
			public unsafe void OnDataTrackUnsubscribed (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteDataTrackPublication p1, global::TwilioVideo.RemoteDataTrack p2)
			{
				if (id_onDataTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_RemoteDataTrack_ == IntPtr.Zero)
					id_onDataTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_RemoteDataTrack_ = JNIEnv.GetMethodID (class_ref, "onDataTrackUnsubscribed", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteDataTrackPublication;Lcom/twilio/video/RemoteDataTrack;)V");
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				__args [2] = new JValue ((p2 == null) ? IntPtr.Zero : p2.Handle);
				JNIEnv.CallVoidMethod (base.Handle, id_onDataTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_RemoteDataTrack_, __args);
			}

			/// <summary>
			/// Caches for onVideoTrackDisabled.
			/// </summary>
			static Delegate cb_onVideoTrackDisabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_;
			IntPtr id_onVideoTrackDisabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_;

			static Delegate GetOnVideoTrackDisabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Handler ()
			{
				if (cb_onVideoTrackDisabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_ == null)
					cb_onVideoTrackDisabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnVideoTrackDisabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_));
				return cb_onVideoTrackDisabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_;
			}

			static void n_OnVideoTrackDisabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant> (native_p0, JniHandleOwnership.DoNotTransfer);
				var p1 = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteVideoTrackPublication> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnVideoTrackDisabled (p0, p1);
			}

			/// <summary>
			/// Forwards to Java onVideoTrackDisabled with the participant and video publication
			/// handles.
			/// </summary>
			public unsafe void OnVideoTrackDisabled (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteVideoTrackPublication p1)
			{
				if (id_onVideoTrackDisabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_ == IntPtr.Zero)
					id_onVideoTrackDisabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_ = JNIEnv.GetMethodID (class_ref, "onVideoTrackDisabled", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteVideoTrackPublication;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				JNIEnv.CallVoidMethod (base.Handle, id_onVideoTrackDisabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_, __args);
			}

			/// <summary>
			/// Caches for onVideoTrackEnabled.
			/// </summary>
			static Delegate cb_onVideoTrackEnabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_;
			IntPtr id_onVideoTrackEnabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_;

			static Delegate GetOnVideoTrackEnabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Handler ()
			{
				if (cb_onVideoTrackEnabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_ == null)
					cb_onVideoTrackEnabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnVideoTrackEnabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_));
				return cb_onVideoTrackEnabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_;
			}

			static void n_OnVideoTrackEnabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant> (native_p0, JniHandleOwnership.DoNotTransfer);
				var p1 = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteVideoTrackPublication> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnVideoTrackEnabled (p0, p1);
			}

			/// <summary>
			/// Forwards to Java onVideoTrackEnabled.
			/// </summary>
			public unsafe void OnVideoTrackEnabled (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteVideoTrackPublication p1)
			{
				if (id_onVideoTrackEnabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_ == IntPtr.Zero)
					id_onVideoTrackEnabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_ = JNIEnv.GetMethodID (class_ref, "onVideoTrackEnabled", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteVideoTrackPublication;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				JNIEnv.CallVoidMethod (base.Handle, id_onVideoTrackEnabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_, __args);
			}

			/// <summary>
			/// Caches for onVideoTrackPublished.
			/// </summary>
			static Delegate cb_onVideoTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_;
			IntPtr id_onVideoTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_;

			static Delegate GetOnVideoTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Handler ()
			{
				if (cb_onVideoTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_ == null)
					cb_onVideoTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnVideoTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_));
				return cb_onVideoTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_;
			}

			static void n_OnVideoTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant> (native_p0, JniHandleOwnership.DoNotTransfer);
				var p1 = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteVideoTrackPublication> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnVideoTrackPublished (p0, p1);
			}

			/// <summary>
			/// Forwards to Java onVideoTrackPublished.
			/// </summary>
			public unsafe void OnVideoTrackPublished (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteVideoTrackPublication p1)
			{
				if (id_onVideoTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_ == IntPtr.Zero)
					id_onVideoTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_ = JNIEnv.GetMethodID (class_ref, "onVideoTrackPublished", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteVideoTrackPublication;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				JNIEnv.CallVoidMethod (base.Handle, id_onVideoTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_, __args);
			}

			/// <summary>
			/// Caches for onVideoTrackSubscribed.
			/// </summary>
			static Delegate cb_onVideoTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_RemoteVideoTrack_;
			IntPtr id_onVideoTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_RemoteVideoTrack_;

			static Delegate GetOnVideoTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_RemoteVideoTrack_Handler ()
			{
				if (cb_onVideoTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_RemoteVideoTrack_ == null)
					cb_onVideoTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_RemoteVideoTrack_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_OnVideoTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_RemoteVideoTrack_));
				return cb_onVideoTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_RemoteVideoTrack_;
			}

			static void n_OnVideoTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_RemoteVideoTrack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant> (native_p0, JniHandleOwnership.DoNotTransfer);
				var p1 = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteVideoTrackPublication> (native_p1, JniHandleOwnership.DoNotTransfer);
				var p2 = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteVideoTrack> (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.OnVideoTrackSubscribed (p0, p1, p2);
			}

			/// <summary>
			/// Forwards to Java onVideoTrackSubscribed with the RemoteVideoTrack as the third
			/// argument.
			/// </summary>
			public unsafe void OnVideoTrackSubscribed (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteVideoTrackPublication p1, global::TwilioVideo.RemoteVideoTrack p2)
			{
				if (id_onVideoTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_RemoteVideoTrack_ == IntPtr.Zero)
					id_onVideoTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_RemoteVideoTrack_ = JNIEnv.GetMethodID (class_ref, "onVideoTrackSubscribed", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteVideoTrackPublication;Lcom/twilio/video/RemoteVideoTrack;)V");
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				__args [2] = new JValue ((p2 == null) ? IntPtr.Zero : p2.Handle);
				JNIEnv.CallVoidMethod (base.Handle, id_onVideoTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_RemoteVideoTrack_, __args);
			}

			/// <summary>
			/// Caches for onVideoTrackSubscriptionFailed.
			/// </summary>
			static Delegate cb_onVideoTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_TwilioException_;
			IntPtr id_onVideoTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_TwilioException_;

			static Delegate GetOnVideoTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_TwilioException_Handler ()
			{
				if (cb_onVideoTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_TwilioException_ == null)
					cb_onVideoTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_TwilioException_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_OnVideoTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_TwilioException_));
				return cb_onVideoTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_TwilioException_;
			}

			static void n_OnVideoTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_TwilioException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant> (native_p0, JniHandleOwnership.DoNotTransfer);
				var p1 = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteVideoTrackPublication> (native_p1, JniHandleOwnership.DoNotTransfer);
				var p2 = global::Java.Lang.Object.GetObject<global::TwilioVideo.TwilioException> (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.OnVideoTrackSubscriptionFailed (p0, p1, p2);
			}

			/// <summary>
			/// Forwards the video subscription failure to Java.
			/// </summary>
			public unsafe void OnVideoTrackSubscriptionFailed (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteVideoTrackPublication p1, global::TwilioVideo.TwilioException p2)
			{
				if (id_onVideoTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_TwilioException_ == IntPtr.Zero)
					id_onVideoTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_TwilioException_ = JNIEnv.GetMethodID (class_ref, "onVideoTrackSubscriptionFailed", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteVideoTrackPublication;Lcom/twilio/video/TwilioException;)V");
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				// The exception goes through a Java.Lang.Throwable cast to reach its handle.
				__args [2] = new JValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p2).Handle);
				JNIEnv.CallVoidMethod (base.Handle, id_onVideoTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_TwilioException_, __args);
			}

			/// <summary>
			/// Caches for onVideoTrackUnpublished.
			/// </summary>
			static Delegate cb_onVideoTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_;
			IntPtr id_onVideoTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_;

			static Delegate GetOnVideoTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Handler ()
			{
				if (cb_onVideoTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_ == null)
					cb_onVideoTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnVideoTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_));
				return cb_onVideoTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_;
			}

			static void n_OnVideoTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant> (native_p0, JniHandleOwnership.DoNotTransfer);
				var p1 = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteVideoTrackPublication> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnVideoTrackUnpublished (p0, p1);
			}

			/// <summary>
			/// Forwards to Java onVideoTrackUnpublished.
			/// </summary>
			public unsafe void OnVideoTrackUnpublished (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteVideoTrackPublication p1)
			{
				if (id_onVideoTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_ == IntPtr.Zero)
					id_onVideoTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_ = JNIEnv.GetMethodID (class_ref, "onVideoTrackUnpublished", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteVideoTrackPublication;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				JNIEnv.CallVoidMethod (base.Handle, id_onVideoTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_, __args);
			}

			/// <summary>
			/// Caches for onVideoTrackUnsubscribed, the last of the nineteen abstract callbacks
			/// this invoker serves.
			/// </summary>
			static Delegate cb_onVideoTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_RemoteVideoTrack_;
			IntPtr id_onVideoTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_RemoteVideoTrack_;

			static Delegate GetOnVideoTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_RemoteVideoTrack_Handler ()
			{
				if (cb_onVideoTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_RemoteVideoTrack_ == null)
					cb_onVideoTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_RemoteVideoTrack_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_OnVideoTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_RemoteVideoTrack_));
				return cb_onVideoTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_RemoteVideoTrack_;
			}

			static void n_OnVideoTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_RemoteVideoTrack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				var __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant> (native_p0, JniHandleOwnership.DoNotTransfer);
				var p1 = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteVideoTrackPublication> (native_p1, JniHandleOwnership.DoNotTransfer);
				var p2 = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteVideoTrack> (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.OnVideoTrackUnsubscribed (p0, p1, p2);
			}

			/// <summary>
			/// Forwards to Java onVideoTrackUnsubscribed with three handles.
			/// </summary>
			public unsafe void OnVideoTrackUnsubscribed (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteVideoTrackPublication p1, global::TwilioVideo.RemoteVideoTrack p2)
			{
				if (id_onVideoTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_RemoteVideoTrack_ == IntPtr.Zero)
					id_onVideoTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_RemoteVideoTrack_ = JNIEnv.GetMethodID (class_ref, "onVideoTrackUnsubscribed", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteVideoTrackPublication;Lcom/twilio/video/RemoteVideoTrack;)V");
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				__args [2] = new JValue ((p2 == null) ? IntPtr.Zero : p2.Handle);
				JNIEnv.CallVoidMethod (base.Handle, id_onVideoTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_RemoteVideoTrack_, __args);
			}
		}

		/// <summary>
		/// Arguments of an audio-disabled callback, as raised by IListenerImplementor. P0 is the
		/// participant and P1 the publication, in callback order. Both are set only by the
		/// constructor and either may be null if Java passed null.
		/// </summary>
		public class AudioTrackDisabledEventArgs : EventArgs
		{
			RemoteParticipant p0;
			public RemoteParticipant P0
			{
				get {
					return this.p0;
				}
			}
			RemoteAudioTrackPublication p1;
			public RemoteAudioTrackPublication P1
			{
				get {
					return this.p1;
				}
			}
			/// <summary>
			/// Stores the references as given, without null checks.
			/// </summary>
			public AudioTrackDisabledEventArgs(RemoteParticipant p0, 
				RemoteAudioTrackPublication p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}
		}

		/// <summary>
		/// Arguments of an audio-enabled callback, with the same P0 and P1 layout as the disabled
		/// event.
		/// </summary>
		public class AudioTrackEnabledEventArgs : EventArgs
		{
			RemoteParticipant p0;
			public RemoteParticipant P0
			{
				get {
					return this.p0;
				}
			}
			RemoteAudioTrackPublication p1;
			public RemoteAudioTrackPublication P1
			{
				get {
					return this.p1;
				}
			}
			public AudioTrackEnabledEventArgs(RemoteParticipant p0, 
				RemoteAudioTrackPublication p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}
		}

		/// <summary>
		/// Arguments of a priority change on an audio publication. Unlike the P0/P1 classes, its
		/// properties are named after the Java parameter names.
		/// </summary>
		public class AudioTrackPublishPriorityChangedEventArgs : EventArgs
		{
			RemoteParticipant remoteParticipant;
			public RemoteParticipant RemoteParticipant
			{
				get {
					return this.remoteParticipant;
				}
			}
			RemoteAudioTrackPublication remoteAudioTrackPublication;
			public RemoteAudioTrackPublication RemoteAudioTrackPublication
			{
				get {
					return this.remoteAudioTrackPublication;
				}
			}
			TrackPriority trackPriority;
			public TrackPriority TrackPriority
			{
				get {
					return this.trackPriority;
				}
			}
			/// <summary>
			/// Keeps the three values in the order of the Java callback: participant, publication,
			/// priority.
			/// </summary>
			public AudioTrackPublishPriorityChangedEventArgs(
				RemoteParticipant remoteParticipant,
				RemoteAudioTrackPublication remoteAudioTrackPublication,
				TrackPriority trackPriority)
			{
				this.remoteParticipant = remoteParticipant;
				this.remoteAudioTrackPublication = remoteAudioTrackPublication;
				this.trackPriority = trackPriority;
			}
		}

		/// <summary>
		/// Arguments of an audio-published callback: P0 is the participant, P1 the new publication.
		/// </summary>
		public class AudioTrackPublishedEventArgs : EventArgs
		{
			RemoteParticipant p0;
			public RemoteParticipant P0
			{
				get {
					return this.p0;
				}
			}
			RemoteAudioTrackPublication p1;
			public RemoteAudioTrackPublication P1
			{
				get {
					return this.p1;
				}
			}
			public AudioTrackPublishedEventArgs(RemoteParticipant p0, 
				RemoteAudioTrackPublication p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}
		}

		/// <summary>
		/// Arguments of an audio-subscribed callback. P2 adds the RemoteAudioTrack that became
		/// available.
		/// </summary>
		public class AudioTrackSubscribedEventArgs : EventArgs
		{
			RemoteParticipant p0;
			public RemoteParticipant P0
			{
				get {
					return this.p0;
				}
			}
			RemoteAudioTrackPublication p1;
			public RemoteAudioTrackPublication P1
			{
				get {
					return this.p1;
				}
			}
			RemoteAudioTrack p2;
			public RemoteAudioTrack P2
			{
				get {
					return this.p2;
				}
			}
			/// <summary>
			/// The three values are stored in callback order and never changed afterwards.
			/// </summary>
			public AudioTrackSubscribedEventArgs(RemoteParticipant p0, 
				RemoteAudioTrackPublication p1, 
				RemoteAudioTrack p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}
		}

		/// <summary>
		/// Arguments of a failed audio subscription. P2 holds the TwilioException passed from Java.
		/// </summary>
		public class AudioTrackSubscriptionFailedEventArgs : EventArgs
		{
			RemoteParticipant p0;
			public RemoteParticipant P0
			{
				get {
					return this.p0;
				}
			}
			RemoteAudioTrackPublication p1;
			public RemoteAudioTrackPublication P1
			{
				get {
					return this.p1;
				}
			}
			/// <summary>
			/// The exception wrapper received from the listener callback. It is stored for the
			/// handler and not thrown.
			/// </summary>
			TwilioException p2;
			public TwilioException P2
			{
				get {
					return this.p2;
				}
			}
			public AudioTrackSubscriptionFailedEventArgs(
				RemoteParticipant p0, 
				RemoteAudioTrackPublication p1, 
				TwilioException p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}
		}

		/// <summary>
		/// Arguments of an audio-unpublished callback, P0 and P1.
		/// </summary>
		public class AudioTrackUnpublishedEventArgs : EventArgs
		{
			RemoteParticipant p0;
			public RemoteParticipant P0
			{
				get {
					return this.p0;
				}
			}
			RemoteAudioTrackPublication p1;
			public RemoteAudioTrackPublication P1
			{
				get {
					return this.p1;
				}
			}
			public AudioTrackUnpublishedEventArgs(RemoteParticipant p0, 
				RemoteAudioTrackPublication p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}
		}

		/// <summary>
		/// Arguments of an audio-unsubscribed callback. P2 is the track whose subscription ended.
		/// </summary>
		public class AudioTrackUnsubscribedEventArgs : EventArgs
		{
			RemoteParticipant p0;
			public RemoteParticipant P0
			{
				get {
					return this.p0;
				}
			}
			RemoteAudioTrackPublication p1;
			public RemoteAudioTrackPublication P1
			{
				get {
					return this.p1;
				}
			}
			RemoteAudioTrack p2;
			public RemoteAudioTrack P2
			{
				get {
					return this.p2;
				}
			}
			public AudioTrackUnsubscribedEventArgs(RemoteParticipant p0, 
				RemoteAudioTrackPublication p1, 
				RemoteAudioTrack p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}
		}

		/// <summary>
		/// Arguments of a priority change on a data publication, with named properties like the
		/// audio and video priority events.
		/// </summary>
		public class DataTrackPublishPriorityChangedEventArgs : 
			EventArgs
		{
			RemoteParticipant remoteParticipant;
			public RemoteParticipant RemoteParticipant
			{
				get {
					return this.remoteParticipant;
				}
			}
			RemoteDataTrackPublication remoteDataTrackPublication;
			public RemoteDataTrackPublication RemoteDataTrackPublication
			{
				get {
					return this.remoteDataTrackPublication;
				}
			}
			TrackPriority trackPriority;
			public TrackPriority TrackPriority
			{
				get {
					return this.trackPriority;
				}
			}
			public DataTrackPublishPriorityChangedEventArgs(
				RemoteParticipant remoteParticipant,
				RemoteDataTrackPublication remoteDataTrackPublication,
				TrackPriority trackPriority)
			{
				this.remoteParticipant = remoteParticipant;
				this.remoteDataTrackPublication = remoteDataTrackPublication;
				this.trackPriority = trackPriority;
			}
		}

		/// <summary>
		/// Arguments of a data-published callback: participant and RemoteDataTrackPublication.
		/// </summary>
		public class DataTrackPublishedEventArgs : EventArgs
		{
			RemoteParticipant p0;
			public RemoteParticipant P0
			{
				get {
					return this.p0;
				}
			}
			RemoteDataTrackPublication p1;
			public RemoteDataTrackPublication P1
			{
				get {
					return this.p1;
				}
			}
			public DataTrackPublishedEventArgs(RemoteParticipant p0, 
				RemoteDataTrackPublication p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}
		}

		/// <summary>
		/// Arguments of a data-subscribed callback. P2 is the RemoteDataTrack.
		/// </summary>
		public class DataTrackSubscribedEventArgs : EventArgs
		{
			RemoteParticipant p0;
			public RemoteParticipant P0
			{
				get {
					return this.p0;
				}
			}
			RemoteDataTrackPublication p1;
			public RemoteDataTrackPublication P1
			{
				get {
					return this.p1;
				}
			}
			RemoteDataTrack p2;
			public RemoteDataTrack P2
			{
				get {
					return this.p2;
				}
			}
			public DataTrackSubscribedEventArgs(RemoteParticipant p0, 
				RemoteDataTrackPublication p1, 
				RemoteDataTrack p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}
		}

		/// <summary>
		/// Arguments of a failed data subscription, with the exception in P2.
		/// </summary>
		public class DataTrackSubscriptionFailedEventArgs : EventArgs
		{
			RemoteParticipant p0;
			public RemoteParticipant P0
			{
				get {
					return this.p0;
				}
			}
			RemoteDataTrackPublication p1;
			public RemoteDataTrackPublication P1
			{
				get {
					return this.p1;
				}
			}
			TwilioException p2;
			public TwilioException P2
			{
				get {
					return this.p2;
				}
			}
			public DataTrackSubscriptionFailedEventArgs(
				RemoteParticipant p0, 
				RemoteDataTrackPublication p1, 
				TwilioException p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}
		}

		/// <summary>
		/// Arguments of a data-unpublished callback.
		/// </summary>
		public class DataTrackUnpublishedEventArgs : EventArgs
		{
			RemoteParticipant p0;
			public RemoteParticipant P0
			{
				get {
					return this.p0;
				}
			}
			RemoteDataTrackPublication p1;
			public RemoteDataTrackPublication P1
			{
				get {
					return this.p1;
				}
			}
			public DataTrackUnpublishedEventArgs(RemoteParticipant p0, 
				RemoteDataTrackPublication p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}
		}

		/// <summary>
		/// Arguments of a data-unsubscribed callback. P2 is the data track.
		/// </summary>
		public class DataTrackUnsubscribedEventArgs : EventArgs
		{
			RemoteParticipant p0;
			public RemoteParticipant P0
			{
				get {
					return this.p0;
				}
			}
			RemoteDataTrackPublication p1;
			public RemoteDataTrackPublication P1
			{
				get {
					return this.p1;
				}
			}
			RemoteDataTrack p2;
			public RemoteDataTrack P2
			{
				get {
					return this.p2;
				}
			}
			public DataTrackUnsubscribedEventArgs(RemoteParticipant p0, 
				RemoteDataTrackPublication p1, 
				RemoteDataTrack p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}
		}

		/// <summary>
		/// Arguments of a network quality change: the participant and its new NetworkQualityLevel
		/// object.
		/// </summary>
		public class NetworkQualityLevelChangedEventArgs : EventArgs
		{
			RemoteParticipant remoteParticipant;
			public RemoteParticipant RemoteParticipant
			{
				get {
					return this.remoteParticipant;
				}
			}
			NetworkQualityLevel networkQualityLevel;
			public NetworkQualityLevel NetworkQualityLevel
			{
				get {
					return this.networkQualityLevel;
				}
			}
			public NetworkQualityLevelChangedEventArgs(
				RemoteParticipant remoteParticipant,
				NetworkQualityLevel networkQualityLevel)
			{
				this.remoteParticipant = remoteParticipant;
				this.networkQualityLevel = networkQualityLevel;
			}
		}

		/// <summary>
		/// Arguments of a video-disabled callback: P0 is the participant, P1 the video publication.
		/// </summary>
		public class VideoTrackDisabledEventArgs : EventArgs
		{
			RemoteParticipant p0;
			public RemoteParticipant P0
			{
				get {
					return this.p0;
				}
			}
			RemoteVideoTrackPublication p1;
			public RemoteVideoTrackPublication P1
			{
				get {
					return this.p1;
				}
			}
			public VideoTrackDisabledEventArgs(RemoteParticipant p0, 
				RemoteVideoTrackPublication p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}
		}

		/// <summary>
		/// Arguments of a video-enabled callback, with the same layout as the disabled event.
		/// </summary>
		public class VideoTrackEnabledEventArgs : EventArgs
		{
			RemoteParticipant p0;
			public RemoteParticipant P0
			{
				get {
					return this.p0;
				}
			}
			RemoteVideoTrackPublication p1;
			public RemoteVideoTrackPublication P1
			{
				get {
					return this.p1;
				}
			}
			public VideoTrackEnabledEventArgs(RemoteParticipant p0, 
				RemoteVideoTrackPublication p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}
		}

		/// <summary>
		/// Arguments of a priority change on a video publication: participant, publication and
		/// TrackPriority.
		/// </summary>
		public class VideoTrackPublishPriorityChangedEventArgs : 
			EventArgs
		{
			RemoteParticipant remoteParticipant;
			public RemoteParticipant RemoteParticipant
			{
				get {
					return this.remoteParticipant;
				}
			}
			RemoteVideoTrackPublication remoteVideoTrackPublication;
			public RemoteVideoTrackPublication RemoteVideoTrackPublication
			{
				get {
					return this.remoteVideoTrackPublication;
				}
			}
			TrackPriority trackPriority;
			public TrackPriority TrackPriority
			{
				get {
					return this.trackPriority;
				}
			}
			public VideoTrackPublishPriorityChangedEventArgs(
				RemoteParticipant remoteParticipant,
				RemoteVideoTrackPublication remoteVideoTrackPublication,
				TrackPriority trackPriority)
			{
				this.remoteParticipant = remoteParticipant;
				this.remoteVideoTrackPublication = remoteVideoTrackPublication;
				this.trackPriority = trackPriority;
			}
		}

		/// <summary>
		/// Arguments of a video-published callback.
		/// </summary>
		public class VideoTrackPublishedEventArgs : EventArgs
		{
			RemoteParticipant p0;
			public RemoteParticipant P0
			{
				get {
					return this.p0;
				}
			}
			RemoteVideoTrackPublication p1;
			public RemoteVideoTrackPublication P1
			{
				get {
					return this.p1;
				}
			}
			public VideoTrackPublishedEventArgs(RemoteParticipant p0, 
				RemoteVideoTrackPublication p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}
		}

		/// <summary>
		/// Arguments of a video-subscribed callback. P2 is the RemoteVideoTrack.
		/// </summary>
		public class VideoTrackSubscribedEventArgs : EventArgs
		{
			RemoteParticipant p0;
			public RemoteParticipant P0
			{
				get {
					return this.p0;
				}
			}
			RemoteVideoTrackPublication p1;
			public RemoteVideoTrackPublication P1
			{
				get {
					return this.p1;
				}
			}
			RemoteVideoTrack p2;
			public RemoteVideoTrack P2
			{
				get {
					return this.p2;
				}
			}
			public VideoTrackSubscribedEventArgs(RemoteParticipant p0, 
				RemoteVideoTrackPublication p1, 
				RemoteVideoTrack p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}
		}

		/// <summary>
		/// Arguments of a failed video subscription, with the TwilioException in P2.
		/// </summary>
		public class VideoTrackSubscriptionFailedEventArgs : EventArgs
		{
			RemoteParticipant p0;
			public RemoteParticipant P0
			{
				get {
					return this.p0;
				}
			}
			RemoteVideoTrackPublication p1;
			public RemoteVideoTrackPublication P1
			{
				get {
					return this.p1;
				}
			}
			TwilioException p2;
			public TwilioException P2
			{
				get {
					return this.p2;
				}
			}
			public VideoTrackSubscriptionFailedEventArgs(
				RemoteParticipant p0, 
				RemoteVideoTrackPublication p1, 
				TwilioException p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}
		}

		/// <summary>
		/// Arguments of a switched-off callback. It carries a RemoteVideoTrack rather than a
		/// publication, under named properties.
		/// </summary>
		public class VideoTrackSwitchedOffEventArgs : EventArgs
		{
			RemoteParticipant remoteParticipant;
			public RemoteParticipant RemoteParticipant
			{
				get {
					return this.remoteParticipant;
				}
			}
			RemoteVideoTrack remoteVideoTrack;
			public RemoteVideoTrack RemoteVideoTrack
			{
				get {
					return this.remoteVideoTrack;
				}
			}
			public VideoTrackSwitchedOffEventArgs(RemoteParticipant remoteParticipant,
				RemoteVideoTrack remoteVideoTrack)
			{
				this.remoteParticipant = remoteParticipant;
				this.remoteVideoTrack = remoteVideoTrack;
			}
		}

		/// <summary>
		/// Arguments of a switched-on callback, the counterpart of VideoTrackSwitchedOffEventArgs.
		/// </summary>
		public class VideoTrackSwitchedOnEventArgs : EventArgs
		{
			RemoteParticipant remoteParticipant;
			public RemoteParticipant RemoteParticipant
			{
				get {
					return this.remoteParticipant;
				}
			}
			RemoteVideoTrack remoteVideoTrack;
			public RemoteVideoTrack RemoteVideoTrack
			{
				get {
					return this.remoteVideoTrack;
				}
			}
			public VideoTrackSwitchedOnEventArgs(RemoteParticipant 
				remoteParticipant, RemoteVideoTrack remoteVideoTrack)
			{
				this.remoteParticipant = remoteParticipant;
				this.remoteVideoTrack = remoteVideoTrack;
			}
		}

		/// <summary>
		/// Arguments of a video-unpublished callback.
		/// </summary>
		public class VideoTrackUnpublishedEventArgs : EventArgs
		{
			RemoteParticipant p0;
			public RemoteParticipant P0
			{
				get {
					return this.p0;
				}
			}
			RemoteVideoTrackPublication p1;
			public RemoteVideoTrackPublication P1
			{
				get {
					return this.p1;
				}
			}
			public VideoTrackUnpublishedEventArgs(RemoteParticipant p0, 
				RemoteVideoTrackPublication p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}
		}

		/// <summary>
		/// Arguments of a video-unsubscribed callback. P2 is the video track.
		/// </summary>
		public class VideoTrackUnsubscribedEventArgs : EventArgs
		{
			RemoteParticipant p0;
			public RemoteParticipant P0
			{
				get {
					return this.p0;
				}
			}
			RemoteVideoTrackPublication p1;
			public RemoteVideoTrackPublication P1
			{
				get {
					return this.p1;
				}
			}
			RemoteVideoTrack p2;
			public RemoteVideoTrack P2
			{
				get {
					return this.p2;
				}
			}
			public VideoTrackUnsubscribedEventArgs(RemoteParticipant p0, 
				RemoteVideoTrackPublication p1, 
				RemoteVideoTrack p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}
		}

		/// <summary>
		/// Java name of the callable wrapper class for this type. Java sees a class implementing
		/// Listener, and calls on it reach the methods below through the invoker connectors.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/twilio/video/RemoteParticipant_ListenerImplementor")]
		internal sealed class IListenerImplementor : global::Java.Lang.Object, IListener {
			
			/// <summary>
			/// The object passed as sender to every handler.
			/// RemoteParticipant.__CreateIListenerImplementor supplies the participant.
			/// </summary>
			object sender;
			
			/// <summary>
			/// Starts with no Java object, then creates one unless a handle is already attached.
			/// Nothing here throws on a null sender.
			/// </summary>
			public unsafe IListenerImplementor (object sender)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// JNI signature of the no-argument Java constructor used to create the wrapper
				// instance.
				const string __id = "()V";
				// A nonzero handle means a Java object is already bound to this peer, so no second
				// one is created. On this path the method returns before sender is stored, and
				// sender stays null.
				if (base.Handle != IntPtr.Zero)
					return;
				// First half of constructing the Java object for this exact runtime type,
				// returning a local reference.
				var h = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// Binds the new reference to this peer and takes ownership of the local reference
				// before construction finishes.
				SetHandle (h.Handle, JniHandleOwnership.TransferLocalRef);
				// Second half of construction, which runs the Java constructor on the already
				// bound object.
				JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
				// sender is assigned only after the Java object exists.
				this.sender = sender;
			}
			
			/// <summary>
			/// Copies the handler field to a local before the null test, so a handler cleared on
			/// another thread between test and call cannot cause a null invocation.
			/// </summary>
			public void OnAudioTrackDisabled (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteAudioTrackPublication p1)
			{
				// Reading the field at call time means a handler assigned after SetListener still
				// receives later callbacks.
				var __h = OnAudioTrackDisabledHandler;
				// With no handler attached, the callback is dropped silently and no EventArgs
				// object is allocated.
				if (__h != null)
					__h (this.sender, new global::TwilioVideo.RemoteParticipant.AudioTrackDisabledEventArgs(p0, p1));
			}
			
			/// <summary>
			/// Public field, not an event, so callers can assign, combine or clear it directly. A
			/// multicast delegate calls each attached handler in order.
			/// </summary>
			public System.EventHandler<global::TwilioVideo.RemoteParticipant.AudioTrackDisabledEventArgs> OnAudioTrackDisabledHandler;
			
			/// <summary>
			/// Raises OnAudioTrackEnabledHandler with sender and a new AudioTrackEnabledEventArgs.
			/// It does nothing if no handler is set.
			/// </summary>
			public void OnAudioTrackEnabled (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteAudioTrackPublication p1)
			{
				var __h = OnAudioTrackEnabledHandler;
				if (__h != null)
					__h (this.sender, new global::TwilioVideo.RemoteParticipant.AudioTrackEnabledEventArgs(p0, p1));
			}
			
			public System.EventHandler<global::TwilioVideo.RemoteParticipant.AudioTrackEnabledEventArgs> OnAudioTrackEnabledHandler;
			
			/// <summary>
			/// Implements the interface's default member itself, so Java priority callbacks reach
			/// this handler instead of being forwarded back to Java.
			/// </summary>
			public void OnAudioTrackPublishPriorityChanged (global::TwilioVideo.RemoteParticipant remoteParticipant, global::TwilioVideo.RemoteAudioTrackPublication remoteAudioTrackPublication, global::TwilioVideo.TrackPriority trackPriority)
			{
				var __h = OnAudioTrackPublishPriorityChangedHandler;
				if (__h != null)
					__h (this.sender, new global::TwilioVideo.RemoteParticipant.AudioTrackPublishPriorityChangedEventArgs(remoteParticipant, remoteAudioTrackPublication, trackPriority));
			}
			
			public System.EventHandler<global::TwilioVideo.RemoteParticipant.AudioTrackPublishPriorityChangedEventArgs> OnAudioTrackPublishPriorityChangedHandler;
			
			/// <summary>
			/// Raises OnAudioTrackPublishedHandler with participant and publication.
			/// </summary>
			public void OnAudioTrackPublished (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteAudioTrackPublication p1)
			{
				var __h = OnAudioTrackPublishedHandler;
				if (__h != null)
					__h (this.sender, new global::TwilioVideo.RemoteParticipant.AudioTrackPublishedEventArgs(p0, p1));
			}
			
			public System.EventHandler<global::TwilioVideo.RemoteParticipant.AudioTrackPublishedEventArgs> OnAudioTrackPublishedHandler;
			
			/// <summary>
			/// Raises OnAudioTrackSubscribedHandler. The EventArgs carries the subscribed track as
			/// P2.
			/// </summary>
			public void OnAudioTrackSubscribed (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteAudioTrackPublication p1, global::TwilioVideo.RemoteAudioTrack p2)
			{
				var __h = OnAudioTrackSubscribedHandler;
				if (__h != null)
					__h (this.sender, new global::TwilioVideo.RemoteParticipant.AudioTrackSubscribedEventArgs(p0, p1, p2));
			}
			
			public System.EventHandler<global::TwilioVideo.RemoteParticipant.AudioTrackSubscribedEventArgs> OnAudioTrackSubscribedHandler;
			
			/// <summary>
			/// Raises OnAudioTrackSubscriptionFailedHandler with the exception packed into the
			/// EventArgs. Nothing is thrown here.
			/// </summary>
			public void OnAudioTrackSubscriptionFailed (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteAudioTrackPublication p1, global::TwilioVideo.TwilioException p2)
			{
				var __h = OnAudioTrackSubscriptionFailedHandler;
				if (__h != null)
					__h (this.sender, new global::TwilioVideo.RemoteParticipant.AudioTrackSubscriptionFailedEventArgs(p0, p1, p2));
			}
			
			public System.EventHandler<global::TwilioVideo.RemoteParticipant.AudioTrackSubscriptionFailedEventArgs> OnAudioTrackSubscriptionFailedHandler;
			
			/// <summary>
			/// Raises OnAudioTrackUnpublishedHandler.
			/// </summary>
			public void OnAudioTrackUnpublished (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteAudioTrackPublication p1)
			{
				var __h = OnAudioTrackUnpublishedHandler;
				if (__h != null)
					__h (this.sender, new global::TwilioVideo.RemoteParticipant.AudioTrackUnpublishedEventArgs(p0, p1));
			}
			
			public System.EventHandler<global::TwilioVideo.RemoteParticipant.AudioTrackUnpublishedEventArgs> OnAudioTrackUnpublishedHandler;
			
			/// <summary>
			/// Raises OnAudioTrackUnsubscribedHandler with the track that was unsubscribed.
			/// </summary>
			public void OnAudioTrackUnsubscribed (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteAudioTrackPublication p1, global::TwilioVideo.RemoteAudioTrack p2)
			{
				var __h = OnAudioTrackUnsubscribedHandler;
				if (__h != null)
					__h (this.sender, new global::TwilioVideo.RemoteParticipant.AudioTrackUnsubscribedEventArgs(p0, p1, p2));
			}
			
			public System.EventHandler<global::TwilioVideo.RemoteParticipant.AudioTrackUnsubscribedEventArgs> OnAudioTrackUnsubscribedHandler;
			
			/// <summary>
			/// Overrides the default data-priority member and raises
			/// OnDataTrackPublishPriorityChangedHandler.
			/// </summary>
			public void OnDataTrackPublishPriorityChanged (global::TwilioVideo.RemoteParticipant remoteParticipant, global::TwilioVideo.RemoteDataTrackPublication remoteDataTrackPublication, global::TwilioVideo.TrackPriority trackPriority)
			{
				var __h = OnDataTrackPublishPriorityChangedHandler;
				if (__h != null)
					__h (this.sender, new global::TwilioVideo.RemoteParticipant.DataTrackPublishPriorityChangedEventArgs(remoteParticipant, remoteDataTrackPublication, trackPriority));
			}
			
			public System.EventHandler<global::TwilioVideo.RemoteParticipant.DataTrackPublishPriorityChangedEventArgs> OnDataTrackPublishPriorityChangedHandler;
			
			/// <summary>
			/// Raises OnDataTrackPublishedHandler.
			/// </summary>
			public void OnDataTrackPublished (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteDataTrackPublication p1)
			{
				var __h = OnDataTrackPublishedHandler;
				if (__h != null)
					__h (this.sender, new global::TwilioVideo.RemoteParticipant.DataTrackPublishedEventArgs(p0, p1));
			}
			
			public System.EventHandler<global::TwilioVideo.RemoteParticipant.DataTrackPublishedEventArgs> OnDataTrackPublishedHandler;
			
			/// <summary>
			/// Raises OnDataTrackSubscribedHandler, with the RemoteDataTrack in P2.
			/// </summary>
			public void OnDataTrackSubscribed (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteDataTrackPublication p1, global::TwilioVideo.RemoteDataTrack p2)
			{
				var __h = OnDataTrackSubscribedHandler;
				if (__h != null)
					__h (this.sender, new global::TwilioVideo.RemoteParticipant.DataTrackSubscribedEventArgs(p0, p1, p2));
			}
			
			public System.EventHandler<global::TwilioVideo.RemoteParticipant.DataTrackSubscribedEventArgs> OnDataTrackSubscribedHandler;
			
			/// <summary>
			/// Raises OnDataTrackSubscriptionFailedHandler with the failure exception.
			/// </summary>
			public void OnDataTrackSubscriptionFailed (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteDataTrackPublication p1, global::TwilioVideo.TwilioException p2)
			{
				var __h = OnDataTrackSubscriptionFailedHandler;
				if (__h != null)
					__h (this.sender, new global::TwilioVideo.RemoteParticipant.DataTrackSubscriptionFailedEventArgs(p0, p1, p2));
			}
			
			public System.EventHandler<global::TwilioVideo.RemoteParticipant.DataTrackSubscriptionFailedEventArgs> OnDataTrackSubscriptionFailedHandler;
			
			/// <summary>
			/// Raises OnDataTrackUnpublishedHandler.
			/// </summary>
			public void OnDataTrackUnpublished (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteDataTrackPublication p1)
			{
				var __h = OnDataTrackUnpublishedHandler;
				if (__h != null)
					__h (this.sender, new global::TwilioVideo.RemoteParticipant.DataTrackUnpublishedEventArgs(p0, p1));
			}
			
			public System.EventHandler<global::TwilioVideo.RemoteParticipant.DataTrackUnpublishedEventArgs> OnDataTrackUnpublishedHandler;
			
			/// <summary>
			/// Raises OnDataTrackUnsubscribedHandler.
			/// </summary>
			public void OnDataTrackUnsubscribed (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteDataTrackPublication p1, global::TwilioVideo.RemoteDataTrack p2)
			{
				var __h = OnDataTrackUnsubscribedHandler;
				if (__h != null)
					__h (this.sender, new global::TwilioVideo.RemoteParticipant.DataTrackUnsubscribedEventArgs(p0, p1, p2));
			}
			
			public System.EventHandler<global::TwilioVideo.RemoteParticipant.DataTrackUnsubscribedEventArgs> OnDataTrackUnsubscribedHandler;
			
			/// <summary>
			/// Overrides the default network-quality member, so level changes reach
			/// OnNetworkQualityLevelChangedHandler.
			/// </summary>
			public void OnNetworkQualityLevelChanged (global::TwilioVideo.RemoteParticipant remoteParticipant, global::TwilioVideo.NetworkQualityLevel networkQualityLevel)
			{
				var __h = OnNetworkQualityLevelChangedHandler;
				if (__h != null)
					__h (this.sender, new global::TwilioVideo.RemoteParticipant.NetworkQualityLevelChangedEventArgs(remoteParticipant, networkQualityLevel));
			}
			
			public System.EventHandler<global::TwilioVideo.RemoteParticipant.NetworkQualityLevelChangedEventArgs> OnNetworkQualityLevelChangedHandler;
			
			/// <summary>
			/// Raises OnVideoTrackDisabledHandler.
			/// </summary>
			public void OnVideoTrackDisabled (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteVideoTrackPublication p1)
			{
				var __h = OnVideoTrackDisabledHandler;
				if (__h != null)
					__h (this.sender, new global::TwilioVideo.RemoteParticipant.VideoTrackDisabledEventArgs(p0, p1));
			}
			
			public System.EventHandler<global::TwilioVideo.RemoteParticipant.VideoTrackDisabledEventArgs> OnVideoTrackDisabledHandler;
			
			/// <summary>
			/// Raises OnVideoTrackEnabledHandler.
			/// </summary>
			public void OnVideoTrackEnabled (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteVideoTrackPublication p1)
			{
				var __h = OnVideoTrackEnabledHandler;
				if (__h != null)
					__h (this.sender, new global::TwilioVideo.RemoteParticipant.VideoTrackEnabledEventArgs(p0, p1));
			}
			
			public System.EventHandler<global::TwilioVideo.RemoteParticipant.VideoTrackEnabledEventArgs> OnVideoTrackEnabledHandler;
			
			/// <summary>
			/// Overrides the default video-priority member and raises
			/// OnVideoTrackPublishPriorityChangedHandler.
			/// </summary>
			public void OnVideoTrackPublishPriorityChanged (global::TwilioVideo.RemoteParticipant remoteParticipant, global::TwilioVideo.RemoteVideoTrackPublication remoteVideoTrackPublication, global::TwilioVideo.TrackPriority trackPriority)
			{
				var __h = OnVideoTrackPublishPriorityChangedHandler;
				if (__h != null)
					__h (this.sender, new global::TwilioVideo.RemoteParticipant.VideoTrackPublishPriorityChangedEventArgs(remoteParticipant, remoteVideoTrackPublication, trackPriority));
			}
			
			public System.EventHandler<global::TwilioVideo.RemoteParticipant.VideoTrackPublishPriorityChangedEventArgs> OnVideoTrackPublishPriorityChangedHandler;
			
			/// <summary>
			/// Raises OnVideoTrackPublishedHandler.
			/// </summary>
			public void OnVideoTrackPublished (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteVideoTrackPublication p1)
			{
				var __h = OnVideoTrackPublishedHandler;
				if (__h != null)
					__h (this.sender, new global::TwilioVideo.RemoteParticipant.VideoTrackPublishedEventArgs(p0, p1));
			}
			
			public System.EventHandler<global::TwilioVideo.RemoteParticipant.VideoTrackPublishedEventArgs> OnVideoTrackPublishedHandler;
			
			/// <summary>
			/// Raises OnVideoTrackSubscribedHandler, with the video track in P2.
			/// </summary>
			public void OnVideoTrackSubscribed (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteVideoTrackPublication p1, global::TwilioVideo.RemoteVideoTrack p2)
			{
				var __h = OnVideoTrackSubscribedHandler;
				if (__h != null)
					__h (this.sender, new global::TwilioVideo.RemoteParticipant.VideoTrackSubscribedEventArgs(p0, p1, p2));
			}
			
			public System.EventHandler<global::TwilioVideo.RemoteParticipant.VideoTrackSubscribedEventArgs> OnVideoTrackSubscribedHandler;
			
			/// <summary>
			/// Raises OnVideoTrackSubscriptionFailedHandler.
			/// </summary>
			public void OnVideoTrackSubscriptionFailed (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteVideoTrackPublication p1, global::TwilioVideo.TwilioException p2)
			{
				var __h = OnVideoTrackSubscriptionFailedHandler;
				if (__h != null)
					__h (this.sender, new global::TwilioVideo.RemoteParticipant.VideoTrackSubscriptionFailedEventArgs(p0, p1, p2));
			}
			
			public System.EventHandler<global::TwilioVideo.RemoteParticipant.VideoTrackSubscriptionFailedEventArgs> OnVideoTrackSubscriptionFailedHandler;
			
			/// <summary>
			/// Overrides the default switched-off member and raises OnVideoTrackSwitchedOffHandler
			/// with the track.
			/// </summary>
			public void OnVideoTrackSwitchedOff (global::TwilioVideo.RemoteParticipant remoteParticipant, global::TwilioVideo.RemoteVideoTrack remoteVideoTrack)
			{
				var __h = OnVideoTrackSwitchedOffHandler;
				if (__h != null)
					__h (this.sender, new global::TwilioVideo.RemoteParticipant.VideoTrackSwitchedOffEventArgs(remoteParticipant, remoteVideoTrack));
			}
			
			public System.EventHandler<global::TwilioVideo.RemoteParticipant.VideoTrackSwitchedOffEventArgs> OnVideoTrackSwitchedOffHandler;
			
			/// <summary>
			/// Overrides the default switched-on member and raises OnVideoTrackSwitchedOnHandler.
			/// </summary>
			public void OnVideoTrackSwitchedOn (global::TwilioVideo.RemoteParticipant remoteParticipant, global::TwilioVideo.RemoteVideoTrack remoteVideoTrack)
			{
				var __h = OnVideoTrackSwitchedOnHandler;
				if (__h != null)
					__h (this.sender, new global::TwilioVideo.RemoteParticipant.VideoTrackSwitchedOnEventArgs(remoteParticipant, remoteVideoTrack));
			}
			
			public System.EventHandler<global::TwilioVideo.RemoteParticipant.VideoTrackSwitchedOnEventArgs> OnVideoTrackSwitchedOnHandler;
			
			/// <summary>
			/// Raises OnVideoTrackUnpublishedHandler.
			/// </summary>
			public void OnVideoTrackUnpublished (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteVideoTrackPublication p1)
			{
				var __h = OnVideoTrackUnpublishedHandler;
				if (__h != null)
					__h (this.sender, new global::TwilioVideo.RemoteParticipant.VideoTrackUnpublishedEventArgs(p0, p1));
			}
			
			public System.EventHandler<global::TwilioVideo.RemoteParticipant.VideoTrackUnpublishedEventArgs> OnVideoTrackUnpublishedHandler;
			
			/// <summary>
			/// Raises OnVideoTrackUnsubscribedHandler, the last of the 25 callbacks this class
			/// forwards.
			/// </summary>
			public void OnVideoTrackUnsubscribed (global::TwilioVideo.RemoteParticipant p0, global::TwilioVideo.RemoteVideoTrackPublication p1, global::TwilioVideo.RemoteVideoTrack p2)
			{
				var __h = OnVideoTrackUnsubscribedHandler;
				if (__h != null)
					__h (this.sender, new global::TwilioVideo.RemoteParticipant.VideoTrackUnsubscribedEventArgs(p0, p1, p2));
			}
			
			public System.EventHandler<global::TwilioVideo.RemoteParticipant.VideoTrackUnsubscribedEventArgs> OnVideoTrackUnsubscribedHandler;
			
			/// <summary>
			/// True only when all 25 handler fields are null, meaning this listener would ignore
			/// every callback. Passing a null value throws NullReferenceException.
			/// </summary>
			internal static bool __IsEmpty (IListenerImplementor value)
			{
				// The fields are tested in declaration order and the check stops at the first
				// non-null one. A handler added later must be added to this chain, or a listener
				// holding only that handler would count as empty.
				return value.OnAudioTrackDisabledHandler == null && value.OnAudioTrackEnabledHandler == null && value.OnAudioTrackPublishPriorityChangedHandler == null && value.OnAudioTrackPublishedHandler == null && value.OnAudioTrackSubscribedHandler == null && value.OnAudioTrackSubscriptionFailedHandler == null && value.OnAudioTrackUnpublishedHandler == null && value.OnAudioTrackUnsubscribedHandler == null && value.OnDataTrackPublishPriorityChangedHandler == null && value.OnDataTrackPublishedHandler == null && value.OnDataTrackSubscribedHandler == null && value.OnDataTrackSubscriptionFailedHandler == null && value.OnDataTrackUnpublishedHandler == null && value.OnDataTrackUnsubscribedHandler == null && value.OnNetworkQualityLevelChangedHandler == null && value.OnVideoTrackDisabledHandler == null && value.OnVideoTrackEnabledHandler == null && value.OnVideoTrackPublishPriorityChangedHandler == null && value.OnVideoTrackPublishedHandler == null && value.OnVideoTrackSubscribedHandler == null && value.OnVideoTrackSubscriptionFailedHandler == null && value.OnVideoTrackSwitchedOffHandler == null && value.OnVideoTrackSwitchedOnHandler == null && value.OnVideoTrackUnpublishedHandler == null && value.OnVideoTrackUnsubscribedHandler == null;
			}
		}
	}

}
