/*
 * Binds the Java DataTrackOptions class and its nested Builder to managed code. Options have no
 * public constructor: callers either read DefaultDataTrackOptions, which fetches the Java static
 * field on each access, or create a Builder and chain setter calls. Each setter passes one value
 * over JNI and returns a builder wrapper, and Build turns the builder into an options wrapper.
 * Every Builder method besides the constructor also has a cached handler and an n_ callback so
 * Java can reach a managed override. Each of the two classes keeps its own JNI lookup table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TwilioVideo
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.twilio.video']/class[@name='DataTrackOptions']"
	[global::Android.Runtime.RegisterAttribute ("com/twilio/video/DataTrackOptions", DoNotGenerateAcw=true)]
	public class DataTrackOptions : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.twilio.video']/class[@name='DataTrackOptions']/field[@name='DEFAULT_DATA_TRACK_OPTIONS']"
		[Register ("DEFAULT_DATA_TRACK_OPTIONS")]
		public static global::TwilioVideo.DataTrackOptions? DefaultDataTrackOptions {
			// Reads the Java static field on every access instead of caching it; the part of __id
			// after the dot is the field's JNI type.
			get {
				const string __id = "DEFAULT_DATA_TRACK_OPTIONS.Lcom/twilio/video/DataTrackOptions;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the field's local reference to GetObject to release; a
				// null field yields null.
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.DataTrackOptions> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.twilio.video']/class[@name='DataTrackOptions']/field[@name='DEFAULT_MAX_PACKET_LIFE_TIME']"
		[Register ("DEFAULT_MAX_PACKET_LIFE_TIME")]
		public const int DefaultMaxPacketLifeTime = (int) -1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.twilio.video']/class[@name='DataTrackOptions']/field[@name='DEFAULT_MAX_RETRANSMITS']"
		[Register ("DEFAULT_MAX_RETRANSMITS")]
		public const int DefaultMaxRetransmits = (int) -1;
		/// <summary>
		/// Lookup table for DataTrackOptions; the static field read and all overrides below use it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/twilio/video/DataTrackOptions", typeof (global::TwilioVideo.DataTrackOptions));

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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only constructor: wraps an existing Java handle. New options come from Builder.Build or
		/// the default field.
		/// </summary>
		protected DataTrackOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.twilio.video']/class[@name='DataTrackOptions.Builder']"
		[global::Android.Runtime.RegisterAttribute ("com/twilio/video/DataTrackOptions$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Separate table for the nested Java class, whose JNI name joins outer and inner class
			/// with $.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/twilio/video/DataTrackOptions$Builder", typeof (global::TwilioVideo.DataTrackOptions.Builder));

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
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.twilio.video']/class[@name='DataTrackOptions.Builder']/constructor[@name='DataTrackOptions.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle already bound to this instance means the Java object exists, so none is
				// created here.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				// No arguments, so null stands in for the argument array.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Bound before FinishCreateInstance so callbacks during the Java constructor can
				// find this instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// Cached callback delegate for build, created on first request.
			/// </summary>
			static Delegate? cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build is null)
					cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Java-side entry for build on a managed peer: runs the managed Build and returns a
			/// new local reference to the result, or a null reference when Build returns null.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.ToLocalJniHandle (GetObject<global::TwilioVideo.DataTrackOptions.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)! .Build ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='DataTrackOptions.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/twilio/video/DataTrackOptions;", "GetBuildHandler")]
			public virtual unsafe global::TwilioVideo.DataTrackOptions? Build ()
			{
				const string __id = "build.()Lcom/twilio/video/DataTrackOptions;";
				// Dispatch is chosen by _members from the managed type, as for the other members.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject takes over the returned local reference; a null result from Java gives
				// null.
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.DataTrackOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate? cb_maxPacketLifeTime_I;
#pragma warning disable 0169
			static Delegate GetMaxPacketLifeTime_IHandler ()
			{
				if (cb_maxPacketLifeTime_I is null)
					cb_maxPacketLifeTime_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_MaxPacketLifeTime_I);
				return cb_maxPacketLifeTime_I;
			}

			/// <summary>
			/// Java passes the int directly; the builder returned by the managed override goes back
			/// as a fresh local reference.
			/// </summary>
			static IntPtr n_MaxPacketLifeTime_I (IntPtr jnienv, IntPtr native__this, int maxPacketLifeTime)
			{
				return JNIEnv.ToLocalJniHandle (GetObject<global::TwilioVideo.DataTrackOptions.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)! .MaxPacketLifeTime (maxPacketLifeTime));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='DataTrackOptions.Builder']/method[@name='maxPacketLifeTime' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("maxPacketLifeTime", "(I)Lcom/twilio/video/DataTrackOptions$Builder;", "GetMaxPacketLifeTime_IHandler")]
			public virtual unsafe global::TwilioVideo.DataTrackOptions.Builder? MaxPacketLifeTime (int maxPacketLifeTime)
			{
				const string __id = "maxPacketLifeTime.(I)Lcom/twilio/video/DataTrackOptions$Builder;";
				// One-slot argument buffer on the stack; it only needs to live for the synchronous
				// JNI call below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (maxPacketLifeTime);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Returning a Builder lets calls chain, for example new
				// Builder().Ordered(true).MaxRetransmits(3).Build().
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.DataTrackOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate? cb_maxRetransmits_I;
#pragma warning disable 0169
			static Delegate GetMaxRetransmits_IHandler ()
			{
				if (cb_maxRetransmits_I is null)
					cb_maxRetransmits_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_MaxRetransmits_I);
				return cb_maxRetransmits_I;
			}

			static IntPtr n_MaxRetransmits_I (IntPtr jnienv, IntPtr native__this, int maxRetransmits)
			{
				return JNIEnv.ToLocalJniHandle (GetObject<global::TwilioVideo.DataTrackOptions.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)! .MaxRetransmits (maxRetransmits));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='DataTrackOptions.Builder']/method[@name='maxRetransmits' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("maxRetransmits", "(I)Lcom/twilio/video/DataTrackOptions$Builder;", "GetMaxRetransmits_IHandler")]
			public virtual unsafe global::TwilioVideo.DataTrackOptions.Builder? MaxRetransmits (int maxRetransmits)
			{
				const string __id = "maxRetransmits.(I)Lcom/twilio/video/DataTrackOptions$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (maxRetransmits);
				// Same pattern as MaxPacketLifeTime: one int argument, a builder reference back.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.DataTrackOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate? cb_name_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetName_Ljava_lang_String_Handler ()
			{
				if (cb_name_Ljava_lang_String_ is null)
					cb_name_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Name_Ljava_lang_String_);
				return cb_name_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-side entry for name on a managed peer: the Java string argument is copied into
			/// a managed string before the managed Name runs.
			/// </summary>
			static IntPtr n_Name_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
			{
				global::TwilioVideo.DataTrackOptions.Builder __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.DataTrackOptions.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// DoNotTransfer because the argument reference belongs to the Java caller; a null
				// Java string becomes null.
				string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Name (name));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='DataTrackOptions.Builder']/method[@name='name' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("name", "(Ljava/lang/String;)Lcom/twilio/video/DataTrackOptions$Builder;", "GetName_Ljava_lang_String_Handler")]
			public virtual unsafe global::TwilioVideo.DataTrackOptions.Builder? Name (string? name)
			{
				const string __id = "name.(Ljava/lang/String;)Lcom/twilio/video/DataTrackOptions$Builder;";
				// Created before the try so the finally always releases it; a null name is passed
				// as a null Java reference.
				var native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::TwilioVideo.DataTrackOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the local string reference even if the call throws.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			static Delegate? cb_ordered_Z;
#pragma warning disable 0169
			static Delegate GetOrdered_ZHandler ()
			{
				if (cb_ordered_Z is null)
					cb_ordered_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_Ordered_Z);
				return cb_ordered_Z;
			}

			/// <summary>
			/// Java-side entry for ordered on a managed peer; the returned builder goes back as a
			/// fresh local reference.
			/// </summary>
			static IntPtr n_Ordered_Z (IntPtr jnienv, IntPtr native__this, bool ordered)
			{
				return JNIEnv.ToLocalJniHandle (GetObject<global::TwilioVideo.DataTrackOptions.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)! .Ordered (ordered));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='DataTrackOptions.Builder']/method[@name='ordered' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("ordered", "(Z)Lcom/twilio/video/DataTrackOptions$Builder;", "GetOrdered_ZHandler")]
			public virtual unsafe global::TwilioVideo.DataTrackOptions.Builder? Ordered (bool ordered)
			{
				const string __id = "ordered.(Z)Lcom/twilio/video/DataTrackOptions$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (ordered);
				// Virtual or nonvirtual dispatch is picked by _members, as for the other setters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.DataTrackOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

		}
	}
}
