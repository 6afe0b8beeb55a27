/*
 * Exposes a Java remote data-track publication object to managed code as a wrapper class that
 * implements the publication interfaces. Each property getter calls the matching Java getter
 * through JNI, using the shared `_members` table, and turns the returned reference into a managed
 * wrapper, bool or string. Each `n_*` method does the reverse for calls arriving from Java: it
 * finds the managed peer, reads the same property and hands back a JNI value. The static
 * `Get*Handler` methods create those callback delegates on first use and cache them in the `cb_*`
 * fields.
 */
using System;
using Android.Runtime;

namespace TwilioVideo
{
	/// <summary>
	/// With `DoNotGenerateAcw` set, no Java-side wrapper class is produced, so this managed type
	/// only wraps instances of the existing Java class named here.
	/// </summary>
	[Register("com/twilio/video/RemoteDataTrackPublication", DoNotGenerateAcw = true)]
	public class RemoteDataTrackPublication : global::Java.Lang.Object, global::TwilioVideo.IDataTrackPublication, global::TwilioVideo.ITrackPublication
	{
		/// <summary>
		/// Holds the JNI class lookup and the method-ID cache for the Java class, shared by every
		/// instance; all getters below invoke through `InstanceMethods` on it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/twilio/video/RemoteDataTrackPublication", typeof(RemoteDataTrackPublication));

		/// <summary>
		/// Raw JNI class handle, resolved through `_members`, for code that needs the Java class
		/// reference directly.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			// Gives the base object this class's JNI class handle so it can compare it with the
			// runtime class of a wrapped instance.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType
		{
			// The managed counterpart of `ThresholdClass`, taken from the same member table.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java reference is wrapped; `transfer` decides whether this wrapper
		/// takes over the handle or leaves it with the caller.
		/// </summary>
		protected RemoteDataTrackPublication(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of `getDataTrack`; it stays null until
		/// `GetGetDataTrackHandler` first runs.
		/// </summary>
		private static Delegate cb_getDataTrack;

		/// <summary>
		/// Named in the `Register` attribute on the `DataTrack` getter; the runtime asks it for the
		/// native callback, and it builds the delegate once and returns the same one afterwards.
		/// </summary>
		private static Delegate GetGetDataTrackHandler()
		{
			if (cb_getDataTrack == null)
				cb_getDataTrack = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetDataTrack);
			return cb_getDataTrack;
		}

		/// <summary>
		/// Entry point when Java calls `getDataTrack` on a managed peer: it fetches the existing
		/// wrapper for `native__this` without taking ownership, reads the virtual `DataTrack` so
		/// overrides apply, and returns a new local reference that Java then owns.
		/// </summary>
		private static IntPtr n_GetDataTrack(IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteDataTrackPublication>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DataTrack;
			return JNIEnv.ToLocalJniHandle(__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='RemoteDataTrackPublication']/method[@name='getDataTrack' and count(parameter)=0]"
		public virtual unsafe global::TwilioVideo.DataTrack DataTrack
		{
			[Register("getDataTrack", "()Lcom/twilio/video/DataTrack;", "GetGetDataTrackHandler")]
			get
			{
				// The key joins the Java method name with its JNI signature, and `_members` uses
				// it to look up and cache the method ID.
				const string __id = "getDataTrack.()Lcom/twilio/video/DataTrack;";
				try
				{
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
					// `TransferLocalRef` hands the local reference from the call to the returned
					// wrapper, so it is not released separately here.
					return global::Java.Lang.Object.GetObject<global::TwilioVideo.DataTrack>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
				finally
				{
				}
			}
		}

		/// <summary>
		/// Same lazy-cache pattern as `cb_getDataTrack`, for the boolean `isTrackEnabled` callback.
		/// </summary>
		private static Delegate cb_isTrackEnabled;

		private static Delegate GetIsTrackEnabledHandler()
		{
			if (cb_isTrackEnabled == null)
				cb_isTrackEnabled = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsTrackEnabled);
			return cb_isTrackEnabled;
		}

		private static bool n_IsTrackEnabled(IntPtr jnienv, IntPtr native__this)
		{
			// A JNI boolean needs no reference handling, so the managed value goes back to Java as
			// is.
			bool __ret = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteDataTrackPublication>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsTrackEnabled;
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='RemoteDataTrackPublication']/method[@name='isTrackEnabled' and count(parameter)=0]"
		public virtual unsafe bool IsTrackEnabled
		{
			[Register("isTrackEnabled", "()Z", "GetIsTrackEnabledHandler")]
			get
			{
				const string __id = "isTrackEnabled.()Z";
				try
				{
					// `InvokeVirtualBooleanMethod` returns a plain bool, so no handle is created
					// or released on this path.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
					return __rm;
				}
				finally
				{
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for `isTrackSubscribed`, created on first request.
		/// </summary>
		private static Delegate cb_isTrackSubscribed;

		private static Delegate GetIsTrackSubscribedHandler()
		{
			if (cb_isTrackSubscribed == null)
				cb_isTrackSubscribed = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsTrackSubscribed);
			return cb_isTrackSubscribed;
		}

		private static bool n_IsTrackSubscribed(IntPtr jnienv, IntPtr native__this)
		{
			// The managed peer is looked up with `DoNotTransfer` because Java still owns
			// `native__this`.
			bool __ret = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteDataTrackPublication>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsTrackSubscribed;
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='RemoteDataTrackPublication']/method[@name='isTrackSubscribed' and count(parameter)=0]"
		public virtual unsafe bool IsTrackSubscribed
		{
			[Register("isTrackSubscribed", "()Z", "GetIsTrackSubscribedHandler")]
			get
			{
				const string __id = "isTrackSubscribed.()Z";
				try
				{
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
					return __rm;
				}
				finally
				{
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for `getPublishPriority`.
		/// </summary>
		private static Delegate cb_getPublishPriority;

		private static Delegate GetGetPublishPriorityHandler()
		{
			if (cb_getPublishPriority == null)
				cb_getPublishPriority = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetPublishPriority);
			return cb_getPublishPriority;
		}

		private static IntPtr n_GetPublishPriority(IntPtr jnienv, IntPtr native__this)
		{
			// The priority is a Java object, so it goes back to Java as a local JNI handle in the
			// same way as the track references.
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteDataTrackPublication>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.PublishPriority;
			return JNIEnv.ToLocalJniHandle(__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='RemoteDataTrackPublication']/method[@name='getPublishPriority' and count(parameter)=0]"
		public virtual unsafe global::TwilioVideo.TrackPriority PublishPriority
		{
			[Register("getPublishPriority", "()Lcom/twilio/video/TrackPriority;", "GetGetPublishPriorityHandler")]
			get
			{
				const string __id = "getPublishPriority.()Lcom/twilio/video/TrackPriority;";
				try
				{
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
					// Wraps the returned priority reference and takes over the local reference.
					return global::Java.Lang.Object.GetObject<global::TwilioVideo.TrackPriority>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
				finally
				{
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for `getRemoteDataTrack`, separate from the `DataTrack` one
		/// because the Java getter and signature differ.
		/// </summary>
		private static Delegate cb_getRemoteDataTrack;

		private static Delegate GetGetRemoteDataTrackHandler()
		{
			if (cb_getRemoteDataTrack == null)
				cb_getRemoteDataTrack = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetRemoteDataTrack);
			return cb_getRemoteDataTrack;
		}

		private static IntPtr n_GetRemoteDataTrack(IntPtr jnienv, IntPtr native__this)
		{
			// Reads the remote-typed track property rather than `DataTrack`, so a subclass can
			// override each one separately.
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteDataTrackPublication>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RemoteDataTrack;
			return JNIEnv.ToLocalJniHandle(__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='RemoteDataTrackPublication']/method[@name='getRemoteDataTrack' and count(parameter)=0]"
		public virtual unsafe global::TwilioVideo.RemoteDataTrack RemoteDataTrack
		{
			[Register("getRemoteDataTrack", "()Lcom/twilio/video/RemoteDataTrack;", "GetGetRemoteDataTrackHandler")]
			get
			{
				const string __id = "getRemoteDataTrack.()Lcom/twilio/video/RemoteDataTrack;";
				try
				{
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
					// Same conversion as `DataTrack`, but the result is typed as the remote track
					// wrapper.
					return global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteDataTrack>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
				finally
				{
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for `getTrackName`.
		/// </summary>
		private static Delegate cb_getTrackName;

		private static Delegate GetGetTrackNameHandler()
		{
			if (cb_getTrackName == null)
				cb_getTrackName = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetTrackName);
			return cb_getTrackName;
		}

		private static IntPtr n_GetTrackName(IntPtr jnienv, IntPtr native__this)
		{
			string __ret = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteDataTrackPublication>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.TrackName;
			// Strings cross as new Java string objects, not as wrapped peers, so `NewString`
			// builds one from the managed value.
			return JNIEnv.NewString(__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='RemoteDataTrackPublication']/method[@name='getTrackName' and count(parameter)=0]"
		public virtual unsafe string? TrackName
		{
			[Register("getTrackName", "()Ljava/lang/String;", "GetGetTrackNameHandler")]
			get
			{
				const string __id = "getTrackName.()Ljava/lang/String;";
				try
				{
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
					// `GetString` copies the Java string into a managed one and releases the local
					// reference; the `string?` type allows a null result.
					return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for `getTrackSid`, following the same lazy pattern as the other
		/// handlers.
		/// </summary>
		private static Delegate cb_getTrackSid;

		private static Delegate GetGetTrackSidHandler()
		{
			if (cb_getTrackSid == null)
				cb_getTrackSid = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetTrackSid);
			return cb_getTrackSid;
		}

		private static IntPtr n_GetTrackSid(IntPtr jnienv, IntPtr native__this)
		{
			// Reads the possibly overridden `TrackSid` from the managed peer before turning it
			// into a Java string.
			string __ret = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteDataTrackPublication>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.TrackSid;
			return JNIEnv.NewString(__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='RemoteDataTrackPublication']/method[@name='getTrackSid' and count(parameter)=0]"
		public virtual unsafe string? TrackSid
		{
			[Register("getTrackSid", "()Ljava/lang/String;", "GetGetTrackSidHandler")]
			get
			{
				const string __id = "getTrackSid.()Ljava/lang/String;";
				try
				{
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
					// Converts and releases the Java string exactly as `TrackName` does.
					return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}
		}

	}
}
