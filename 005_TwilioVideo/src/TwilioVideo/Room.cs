/*
 * Exposes the Java com/twilio/video/Room class, with its nested Listener interface and State enum,
 * to .NET over JNI. Managed-to-Java calls look up a Java method from a "name.signature" __id
 * string through a shared JniPeerMembers cache and invoke it with marshalled handles.
 * Java-to-managed calls come back through static n_ connector methods, whose delegates are created
 * lazily and kept in static fields. A Java-created listener is wrapped by IListenerInvoker.
 * IListenerImplementor is a Java peer that turns each of the twelve listener callbacks into a call
 * on a public EventHandler field with its own EventArgs type. Local references obtained from Java
 * are either handed to a wrapper with TransferLocalRef or deleted in a finally block, while
 * references received in callbacks are wrapped with DoNotTransfer.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Collections;
using Android.Runtime;
using Java.Interop;

namespace TwilioVideo {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.twilio.video']/class[@name='Room']"
	[global::Android.Runtime.Register ("com/twilio/video/Room", DoNotGenerateAcw=true)]
	public class Room : global::Java.Lang.Object, global::TwilioVideo.IAudioProcessorSupportCheck {
		/// <summary>
		/// Per-class JNI cache bound to com/twilio/video/Room. Every Java-calling member of Room
		/// below goes through its InstanceMethods with an __id string, so the Java class and the
		/// method IDs are resolved through this one object instead of per call site.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/twilio/video/Room", typeof (Room));

		/// <summary>
		/// Raw handle of the Java Room class, taken from _members on each read. It is internal, so
		/// other types in this assembly can pass it to JNIEnv calls without resolving the class
		/// again.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning the static cache makes the base Java.Lang.Object machinery resolve members
		/// against Room's Java class rather than java/lang/Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark Room as the class at which this binding's own
		/// members are declared. The base class compares the runtime type against them when it
		/// decides how a call should be dispatched.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Paired with ThresholdClass. A managed subclass of Room still reports Room's managed type
		/// here, because the value comes from the static _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is the only constructor, and it wraps an existing Java Room handle, so managed Room
		/// objects come from Java (listener callbacks, getters) rather than from new. transfer
		/// tells the base whether the wrapper takes over the reference it is given.
		/// </summary>
		protected Room (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.twilio.video']/class[@name='Room']/interface[@name='Room.Listener']"
		[global::Android.Runtime.Register ("com/twilio/video/Room$Listener", "", "TwilioVideo.Room/IListenerInvoker")]
		public interface IListener : global::Android.Runtime.IJavaObject, IDisposable, IJavaPeerable {
			/// <summary>
			/// Cache for the Room$Listener interface. The trailing true marks the peer type as a
			/// Java interface. Only the two members with bodies below use it, and they call into
			/// Java on the listener object itself.
			/// </summary>
			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/twilio/video/Room$Listener", typeof (IListener), true);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='Room']/interface[@name='Room.Listener']/method[@name='onConnectFailure' and count(parameter)=2 and parameter[1][@type='com.twilio.video.Room'] and parameter[2][@type='com.twilio.video.TwilioException']]"
			[global::Android.Runtime.Register ("onConnectFailure", "(Lcom/twilio/video/Room;Lcom/twilio/video/TwilioException;)V", "GetOnConnectFailure_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_Handler:TwilioVideo.Room/IListenerInvoker, Pager.Maui.Twilio.Android")]
			void OnConnectFailure (global::TwilioVideo.Room p0, global::TwilioVideo.TwilioException p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='Room']/interface[@name='Room.Listener']/method[@name='onConnected' and count(parameter)=1 and parameter[1][@type='com.twilio.video.Room']]"
			[global::Android.Runtime.Register ("onConnected", "(Lcom/twilio/video/Room;)V", "GetOnConnected_Lcom_twilio_video_Room_Handler:TwilioVideo.Room/IListenerInvoker, Pager.Maui.Twilio.Android")]
			void OnConnected (global::TwilioVideo.Room p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='Room']/interface[@name='Room.Listener']/method[@name='onDisconnected' and count(parameter)=2 and parameter[1][@type='com.twilio.video.Room'] and parameter[2][@type='com.twilio.video.TwilioException']]"
			[global::Android.Runtime.Register ("onDisconnected", "(Lcom/twilio/video/Room;Lcom/twilio/video/TwilioException;)V", "GetOnDisconnected_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_Handler:TwilioVideo.Room/IListenerInvoker, Pager.Maui.Twilio.Android")]
			void OnDisconnected (global::TwilioVideo.Room p0, global::TwilioVideo.TwilioException p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='Room']/interface[@name='Room.Listener']/method[@name='onDominantSpeakerChanged' and count(parameter)=2 and parameter[1][@type='com.twilio.video.Room'] and parameter[2][@type='com.twilio.video.RemoteParticipant']]"
			[global::Android.Runtime.Register ("onDominantSpeakerChanged", "(Lcom/twilio/video/Room;Lcom/twilio/video/RemoteParticipant;)V", "GetOnDominantSpeakerChanged_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_Handler:TwilioVideo.Room/IListenerInvoker, Pager.Maui.Twilio.Android")]
			void OnDominantSpeakerChanged (global::TwilioVideo.Room room, global::TwilioVideo.RemoteParticipant remoteParticipant);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='Room']/interface[@name='Room.Listener']/method[@name='onParticipantConnected' and count(parameter)=2 and parameter[1][@type='com.twilio.video.Room'] and parameter[2][@type='com.twilio.video.RemoteParticipant']]"
			[global::Android.Runtime.Register ("onParticipantConnected", "(Lcom/twilio/video/Room;Lcom/twilio/video/RemoteParticipant;)V", "GetOnParticipantConnected_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_Handler:TwilioVideo.Room/IListenerInvoker, Pager.Maui.Twilio.Android")]
			void OnParticipantConnected (global::TwilioVideo.Room p0, global::TwilioVideo.RemoteParticipant p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='Room']/interface[@name='Room.Listener']/method[@name='onParticipantDisconnected' and count(parameter)=2 and parameter[1][@type='com.twilio.video.Room'] and parameter[2][@type='com.twilio.video.RemoteParticipant']]"
			[global::Android.Runtime.Register ("onParticipantDisconnected", "(Lcom/twilio/video/Room;Lcom/twilio/video/RemoteParticipant;)V", "GetOnParticipantDisconnected_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_Handler:TwilioVideo.Room/IListenerInvoker, Pager.Maui.Twilio.Android")]
			void OnParticipantDisconnected (global::TwilioVideo.Room p0, global::TwilioVideo.RemoteParticipant p1);

			/// <summary>
			/// Static, so one delegate serves every listener peer, and the field keeps it reachable
			/// for the life of the process. The native entry point Java holds therefore cannot be
			/// collected.
			/// </summary>
			private static Delegate cb_onParticipantReconnected_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_;
#pragma warning disable 0169
			/// <summary>
			/// Found by name: the Register attribute on OnParticipantReconnected below names this
			/// handler. The null test creates the delegate on the first request only and returns
			/// the same instance afterwards.
			/// </summary>
			private static Delegate GetOnParticipantReconnected_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_Handler ()
			{
				if (cb_onParticipantReconnected_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_ == null)
					cb_onParticipantReconnected_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnParticipantReconnected_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_);
				return cb_onParticipantReconnected_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_;
			}

			/// <summary>
			/// Entry point used when Java calls onParticipantReconnected on a managed listener.
			/// Each JNI handle is wrapped with DoNotTransfer because the references belong to the
			/// calling JNI frame; the call is then forwarded through the interface. A zero handle
			/// gives a null argument, since the ! marks only quiet nullable analysis and add no
			/// runtime check.
			/// </summary>
			private static void n_OnParticipantReconnected_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_room, IntPtr native_remoteParticipant)
			{
				global::TwilioVideo.Room.IListener __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.Room.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::TwilioVideo.Room room = global::Java.Lang.Object.GetObject<global::TwilioVideo.Room> (native_room, JniHandleOwnership.DoNotTransfer)!;
				global::TwilioVideo.RemoteParticipant remoteParticipant = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant> (native_remoteParticipant, JniHandleOwnership.DoNotTransfer)!;
				__this.OnParticipantReconnected (room, remoteParticipant);
			}
#pragma warning restore 0169

			/// <summary>
			/// Default interface method: an implementer that does not supply its own
			/// OnParticipantReconnected gets this body, which invokes the Java method of the same
			/// name on this object's Java peer through the interface's _members.
			/// </summary>
			[global::Android.Runtime.Register ("onParticipantReconnected", "(Lcom/twilio/video/Room;Lcom/twilio/video/RemoteParticipant;)V", "GetOnParticipantReconnected_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_Handler:TwilioVideo.Room/IListener, Pager.Maui.Twilio.Android")]
			public unsafe void OnParticipantReconnected (global::TwilioVideo.Room room, global::TwilioVideo.RemoteParticipant remoteParticipant)
			{
				// Java method name followed by its JNI signature: a Room and a RemoteParticipant
				// in, void out.
				const string __id = "onParticipantReconnected.(Lcom/twilio/video/Room;Lcom/twilio/video/RemoteParticipant;)V";
				try {
					// Arguments live in stack memory that is valid only for this call. A null
					// managed argument is sent as IntPtr.Zero, a null Java reference. A non-null
					// one is sent as its existing Handle, so no new reference is created that
					// would need deleting.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((room == null) ? IntPtr.Zero : ((global::Java.Lang.Object) room).Handle);
					__args [1] = new JniArgumentValue ((remoteParticipant == null) ? IntPtr.Zero : ((global::Java.Lang.Object) remoteParticipant).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// KeepAlive holds the managed wrappers until the Java call has returned. A
					// collection during the call therefore cannot finalize them and release the
					// handles copied into __args.
					global::System.GC.KeepAlive (room);
					global::System.GC.KeepAlive (remoteParticipant);
				}
			}

			/// <summary>
			/// Same scheme as the reconnected callback: one lazily created, process-wide delegate
			/// for onParticipantReconnecting.
			/// </summary>
			private static Delegate cb_onParticipantReconnecting_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_;
#pragma warning disable 0169
			/// <summary>
			/// Named by the Register attribute on OnParticipantReconnecting. Repeated calls return
			/// the cached delegate.
			/// </summary>
			private static Delegate GetOnParticipantReconnecting_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_Handler ()
			{
				if (cb_onParticipantReconnecting_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_ == null)
					cb_onParticipantReconnecting_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnParticipantReconnecting_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_);
				return cb_onParticipantReconnecting_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_;
			}

			/// <summary>
			/// The delegate made by JNINativeWrapper wraps this method with the runtime's exception
			/// handling for the Java caller. Inside, the three borrowed references are wrapped and
			/// the managed OnParticipantReconnecting runs on whatever object implements IListener.
			/// </summary>
			private static void n_OnParticipantReconnecting_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_room, IntPtr native_remoteParticipant)
			{
				global::TwilioVideo.Room.IListener __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.Room.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::TwilioVideo.Room room = global::Java.Lang.Object.GetObject<global::TwilioVideo.Room> (native_room, JniHandleOwnership.DoNotTransfer)!;
				global::TwilioVideo.RemoteParticipant remoteParticipant = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant> (native_remoteParticipant, JniHandleOwnership.DoNotTransfer)!;
				__this.OnParticipantReconnecting (room, remoteParticipant);
			}
#pragma warning restore 0169

			/// <summary>
			/// Second default-bodied member: implementers may omit it, and the body then calls the
			/// Java onParticipantReconnecting on this object's peer.
			/// </summary>
			[global::Android.Runtime.Register ("onParticipantReconnecting", "(Lcom/twilio/video/Room;Lcom/twilio/video/RemoteParticipant;)V", "GetOnParticipantReconnecting_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_Handler:TwilioVideo.Room/IListener, Pager.Maui.Twilio.Android")]
			public unsafe void OnParticipantReconnecting (global::TwilioVideo.Room room, global::TwilioVideo.RemoteParticipant remoteParticipant)
			{
				// Signature matches the reconnected variant: two object arguments and a void
				// return.
				const string __id = "onParticipantReconnecting.(Lcom/twilio/video/Room;Lcom/twilio/video/RemoteParticipant;)V";
				try {
					// Nulls become IntPtr.Zero. Otherwise the wrapper's current Handle is borrowed
					// for the duration of the call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((room == null) ? IntPtr.Zero : ((global::Java.Lang.Object) room).Handle);
					__args [1] = new JniArgumentValue ((remoteParticipant == null) ? IntPtr.Zero : ((global::Java.Lang.Object) remoteParticipant).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Both wrappers stay reachable until the Java call completes, so their handles
					// stay valid while Java uses them.
					global::System.GC.KeepAlive (room);
					global::System.GC.KeepAlive (remoteParticipant);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='Room']/interface[@name='Room.Listener']/method[@name='onReconnected' and count(parameter)=1 and parameter[1][@type='com.twilio.video.Room']]"
			[global::Android.Runtime.Register ("onReconnected", "(Lcom/twilio/video/Room;)V", "GetOnReconnected_Lcom_twilio_video_Room_Handler:TwilioVideo.Room/IListenerInvoker, Pager.Maui.Twilio.Android")]
			void OnReconnected (global::TwilioVideo.Room p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='Room']/interface[@name='Room.Listener']/method[@name='onReconnecting' and count(parameter)=2 and parameter[1][@type='com.twilio.video.Room'] and parameter[2][@type='com.twilio.video.TwilioException']]"
			[global::Android.Runtime.Register ("onReconnecting", "(Lcom/twilio/video/Room;Lcom/twilio/video/TwilioException;)V", "GetOnReconnecting_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_Handler:TwilioVideo.Room/IListenerInvoker, Pager.Maui.Twilio.Android")]
			void OnReconnecting (global::TwilioVideo.Room p0, global::TwilioVideo.TwilioException p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='Room']/interface[@name='Room.Listener']/method[@name='onRecordingStarted' and count(parameter)=1 and parameter[1][@type='com.twilio.video.Room']]"
			[global::Android.Runtime.Register ("onRecordingStarted", "(Lcom/twilio/video/Room;)V", "GetOnRecordingStarted_Lcom_twilio_video_Room_Handler:TwilioVideo.Room/IListenerInvoker, Pager.Maui.Twilio.Android")]
			void OnRecordingStarted (global::TwilioVideo.Room p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='Room']/interface[@name='Room.Listener']/method[@name='onRecordingStopped' and count(parameter)=1 and parameter[1][@type='com.twilio.video.Room']]"
			[global::Android.Runtime.Register ("onRecordingStopped", "(Lcom/twilio/video/Room;)V", "GetOnRecordingStopped_Lcom_twilio_video_Room_Handler:TwilioVideo.Room/IListenerInvoker, Pager.Maui.Twilio.Android")]
			void OnRecordingStopped (global::TwilioVideo.Room p0);

		}

		/// <summary>
		/// Managed proxy for a Java object that implements Room$Listener. The IListener Register
		/// attribute names this type, so when Java hands over a listener that has no managed peer,
		/// it is wrapped here and each interface method becomes a JNI call on that object.
		/// </summary>
		[global::Android.Runtime.Register ("com/twilio/video/Room$Listener", DoNotGenerateAcw=true)]
		internal class IListenerInvoker : global::Java.Lang.Object, IListener {
			/// <summary>
			/// Cache for the interface class. It is used to validate handles (java_class_ref) and
			/// to answer JniPeerMembers; the calls themselves resolve methods against the
			/// per-instance class_ref.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/twilio/video/Room$Listener", typeof (IListenerInvoker));

			/// <summary>
			/// Global reference to the runtime class of the wrapped object, not to the interface.
			/// Method IDs below are looked up on it, which finds the implementing class's method.
			/// It is set in the constructor and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Handle of the Listener interface class, read from the static cache each time.
			/// Validate uses it for the instance-of test.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Reports the interface cache, so base-class lookups for this proxy target
			/// Room$Listener.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Differs from Room: the threshold class here is the wrapped object's own class held
			/// in class_ref, not the interface class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The managed type recorded in _members, IListenerInvoker, for comparison against the
			/// runtime type.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Returns the managed peer registered for handle, creating one if the runtime needs
			/// to. transfer decides whether the caller's reference is consumed.
			/// </summary>
			public static IListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base-initializer argument, so a handle of the wrong Java type is
			/// rejected before any wrapper exists. The exception message names the object's actual
			/// Java class and the expected interface. A matching handle is returned unchanged.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.twilio.video.Room.Listener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference once and zeroes the field, so a repeated Dispose
			/// skips the delete. The base call then releases the object handle itself.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// After Validate, this takes the object's class as a local reference and promotes it
			/// to a global one that outlives the current JNI frame. It then deletes the local so
			/// the local-reference table does not grow with each wrapper.
			/// </summary>
			public IListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// When Java calls onConnectFailure on a managed implementation such as
			/// IListenerImplementor, the runtime gets the native entry through this delegate, which
			/// the Register attribute on IListener.OnConnectFailure names together with this class.
			/// </summary>
			static Delegate cb_onConnectFailure_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the delegate the first time it is requested and returns the cached one
			/// afterwards.
			/// </summary>
			static Delegate GetOnConnectFailure_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_Handler ()
			{
				if (cb_onConnectFailure_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_ == null)
					cb_onConnectFailure_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnConnectFailure_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_);
				return cb_onConnectFailure_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_;
			}

			/// <summary>
			/// Wraps the borrowed Room and TwilioException references with DoNotTransfer and
			/// dispatches through the interface, so the managed implementer receives the call. A
			/// zero handle for either argument arrives as null.
			/// </summary>
			static void n_OnConnectFailure_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::TwilioVideo.Room.IListener __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.Room.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::TwilioVideo.Room p0 = global::Java.Lang.Object.GetObject<global::TwilioVideo.Room> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				global::TwilioVideo.TwilioException p1 = global::Java.Lang.Object.GetObject<global::TwilioVideo.TwilioException> (native_p1, JniHandleOwnership.DoNotTransfer)!;
				__this.OnConnectFailure (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID cache: zero means not yet looked up, and it is filled on the
			/// first OnConnectFailure call.
			/// </summary>
			IntPtr id_onConnectFailure_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_;
			/// <summary>
			/// Managed-to-Java direction: resolves onConnectFailure on the wrapped object's class
			/// once, packs both arguments as JValue, and calls the method on Handle. A Java
			/// exception thrown by the listener surfaces from CallVoidMethod.
			/// </summary>
			public unsafe void OnConnectFailure (global::TwilioVideo.Room p0, global::TwilioVideo.TwilioException p1)
			{
				if (id_onConnectFailure_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_ == IntPtr.Zero)
					id_onConnectFailure_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_ = JNIEnv.GetMethodID (class_ref, "onConnectFailure", "(Lcom/twilio/video/Room;Lcom/twilio/video/TwilioException;)V");
				// Two stack slots, one per Java parameter, in signature order: the Room, then the
				// TwilioException.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_onConnectFailure_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_, __args);
			}

			/// <summary>
			/// Connector for the single-argument onConnected callback, cached the same way as the
			/// others.
			/// </summary>
			static Delegate cb_onConnected_Lcom_twilio_video_Room_;
#pragma warning disable 0169
			static Delegate GetOnConnected_Lcom_twilio_video_Room_Handler ()
			{
				if (cb_onConnected_Lcom_twilio_video_Room_ == null)
					cb_onConnected_Lcom_twilio_video_Room_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnConnected_Lcom_twilio_video_Room_);
				return cb_onConnected_Lcom_twilio_video_Room_;
			}

			/// <summary>
			/// Only the Room reference is borrowed here. A zero native_p0 gives a null p0 for the
			/// managed listener.
			/// </summary>
			static void n_OnConnected_Lcom_twilio_video_Room_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::TwilioVideo.Room.IListener __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.Room.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::TwilioVideo.Room p0 = global::Java.Lang.Object.GetObject<global::TwilioVideo.Room> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnConnected (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Lazily filled method ID for onConnected. It belongs to this proxy instance because
			/// it was resolved on this object's class.
			/// </summary>
			IntPtr id_onConnected_Lcom_twilio_video_Room_;
			/// <summary>
			/// Calls the Java listener's onConnected with one JValue argument. The ID lookup
			/// happens only on the first call through this proxy.
			/// </summary>
			public unsafe void OnConnected (global::TwilioVideo.Room p0)
			{
				if (id_onConnected_Lcom_twilio_video_Room_ == IntPtr.Zero)
					id_onConnected_Lcom_twilio_video_Room_ = JNIEnv.GetMethodID (class_ref, "onConnected", "(Lcom/twilio/video/Room;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onConnected_Lcom_twilio_video_Room_, __args);
			}

			/// <summary>
			/// Connector delegate for onDisconnected, built on first request and kept for the
			/// process lifetime.
			/// </summary>
			static Delegate cb_onDisconnected_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_;
#pragma warning disable 0169
			static Delegate GetOnDisconnected_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_Handler ()
			{
				if (cb_onDisconnected_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_ == null)
					cb_onDisconnected_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnDisconnected_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_);
				return cb_onDisconnected_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_;
			}

			/// <summary>
			/// Borrows the Room and the TwilioException and forwards both. The exception argument
			/// is passed through as given, so it is null whenever Java sends a null reference.
			/// </summary>
			static void n_OnDisconnected_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::TwilioVideo.Room.IListener __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.Room.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::TwilioVideo.Room p0 = global::Java.Lang.Object.GetObject<global::TwilioVideo.Room> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				global::TwilioVideo.TwilioException p1 = global::Java.Lang.Object.GetObject<global::TwilioVideo.TwilioException> (native_p1, JniHandleOwnership.DoNotTransfer)!;
				__this.OnDisconnected (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for onDisconnected, zero until first use.
			/// </summary>
			IntPtr id_onDisconnected_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_;
			/// <summary>
			/// Same two-argument pattern as OnConnectFailure, but it targets onDisconnected with
			/// the matching signature string.
			/// </summary>
			public unsafe void OnDisconnected (global::TwilioVideo.Room p0, global::TwilioVideo.TwilioException p1)
			{
				if (id_onDisconnected_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_ == IntPtr.Zero)
					id_onDisconnected_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_ = JNIEnv.GetMethodID (class_ref, "onDisconnected", "(Lcom/twilio/video/Room;Lcom/twilio/video/TwilioException;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_onDisconnected_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_, __args);
			}

			/// <summary>
			/// Connector for onDominantSpeakerChanged. Unlike most callbacks, its parameters carry
			/// the names room and remoteParticipant, and the matching EventArgs exposes them as
			/// Room and RemoteParticipant.
			/// </summary>
			static Delegate cb_onDominantSpeakerChanged_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_;
#pragma warning disable 0169
			static Delegate GetOnDominantSpeakerChanged_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_Handler ()
			{
				if (cb_onDominantSpeakerChanged_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_ == null)
					cb_onDominantSpeakerChanged_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnDominantSpeakerChanged_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_);
				return cb_onDominantSpeakerChanged_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_;
			}

			/// <summary>
			/// Forwards the speaker change to the managed listener. A zero participant handle
			/// becomes a null RemoteParticipant.
			/// </summary>
			static void n_OnDominantSpeakerChanged_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_room, IntPtr native_remoteParticipant)
			{
				global::TwilioVideo.Room.IListener __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.Room.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::TwilioVideo.Room room = global::Java.Lang.Object.GetObject<global::TwilioVideo.Room> (native_room, JniHandleOwnership.DoNotTransfer)!;
				global::TwilioVideo.RemoteParticipant remoteParticipant = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant> (native_remoteParticipant, JniHandleOwnership.DoNotTransfer)!;
				__this.OnDominantSpeakerChanged (room, remoteParticipant);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for onDominantSpeakerChanged.
			/// </summary>
			IntPtr id_onDominantSpeakerChanged_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_;
			/// <summary>
			/// Looks up onDominantSpeakerChanged once per proxy and calls it with the room and the
			/// participant, in that order.
			/// </summary>
			public unsafe void OnDominantSpeakerChanged (global::TwilioVideo.Room room, global::TwilioVideo.RemoteParticipant remoteParticipant)
			{
				if (id_onDominantSpeakerChanged_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_ == IntPtr.Zero)
					id_onDominantSpeakerChanged_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_ = JNIEnv.GetMethodID (class_ref, "onDominantSpeakerChanged", "(Lcom/twilio/video/Room;Lcom/twilio/video/RemoteParticipant;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (room);
				__args [1] = new JValue (remoteParticipant);
				JNIEnv.CallVoidMethod (Handle, id_onDominantSpeakerChanged_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_, __args);
			}

			/// <summary>
			/// Connector for onParticipantConnected, cached on first use.
			/// </summary>
			static Delegate cb_onParticipantConnected_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_;
#pragma warning disable 0169
			static Delegate GetOnParticipantConnected_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_Handler ()
			{
				if (cb_onParticipantConnected_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_ == null)
					cb_onParticipantConnected_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnParticipantConnected_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_);
				return cb_onParticipantConnected_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_;
			}

			/// <summary>
			/// Wraps the Room and RemoteParticipant references without taking ownership and hands
			/// them to the managed OnParticipantConnected.
			/// </summary>
			static void n_OnParticipantConnected_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::TwilioVideo.Room.IListener __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.Room.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::TwilioVideo.Room p0 = global::Java.Lang.Object.GetObject<global::TwilioVideo.Room> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				global::TwilioVideo.RemoteParticipant p1 = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant> (native_p1, JniHandleOwnership.DoNotTransfer)!;
				__this.OnParticipantConnected (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID for onParticipantConnected.
			/// </summary>
			IntPtr id_onParticipantConnected_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_;
			/// <summary>
			/// Argument order follows the JNI signature: Room first, RemoteParticipant second.
			/// </summary>
			public unsafe void OnParticipantConnected (global::TwilioVideo.Room p0, global::TwilioVideo.RemoteParticipant p1)
			{
				if (id_onParticipantConnected_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_ == IntPtr.Zero)
					id_onParticipantConnected_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_ = JNIEnv.GetMethodID (class_ref, "onParticipantConnected", "(Lcom/twilio/video/Room;Lcom/twilio/video/RemoteParticipant;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_onParticipantConnected_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_, __args);
			}

			/// <summary>
			/// Connector for onParticipantDisconnected, created once and reused.
			/// </summary>
			static Delegate cb_onParticipantDisconnected_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_;
#pragma warning disable 0169
			static Delegate GetOnParticipantDisconnected_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_Handler ()
			{
				if (cb_onParticipantDisconnected_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_ == null)
					cb_onParticipantDisconnected_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnParticipantDisconnected_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_);
				return cb_onParticipantDisconnected_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_;
			}

			/// <summary>
			/// Borrowed-reference wrapping as in the other connectors, then a call to the managed
			/// OnParticipantDisconnected.
			/// </summary>
			static void n_OnParticipantDisconnected_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::TwilioVideo.Room.IListener __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.Room.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::TwilioVideo.Room p0 = global::Java.Lang.Object.GetObject<global::TwilioVideo.Room> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				global::TwilioVideo.RemoteParticipant p1 = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant> (native_p1, JniHandleOwnership.DoNotTransfer)!;
				__this.OnParticipantDisconnected (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Zero until the first OnParticipantDisconnected call resolves it.
			/// </summary>
			IntPtr id_onParticipantDisconnected_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_;
			/// <summary>
			/// Resolves onParticipantDisconnected on the wrapped class and calls it with both
			/// arguments.
			/// </summary>
			public unsafe void OnParticipantDisconnected (global::TwilioVideo.Room p0, global::TwilioVideo.RemoteParticipant p1)
			{
				if (id_onParticipantDisconnected_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_ == IntPtr.Zero)
					id_onParticipantDisconnected_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_ = JNIEnv.GetMethodID (class_ref, "onParticipantDisconnected", "(Lcom/twilio/video/Room;Lcom/twilio/video/RemoteParticipant;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_onParticipantDisconnected_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_, __args);
			}

			/// <summary>
			/// Connector for the one-argument onReconnected callback.
			/// </summary>
			static Delegate cb_onReconnected_Lcom_twilio_video_Room_;
#pragma warning disable 0169
			static Delegate GetOnReconnected_Lcom_twilio_video_Room_Handler ()
			{
				if (cb_onReconnected_Lcom_twilio_video_Room_ == null)
					cb_onReconnected_Lcom_twilio_video_Room_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnReconnected_Lcom_twilio_video_Room_);
				return cb_onReconnected_Lcom_twilio_video_Room_;
			}

			/// <summary>
			/// Borrows only the Room reference and forwards it.
			/// </summary>
			static void n_OnReconnected_Lcom_twilio_video_Room_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::TwilioVideo.Room.IListener __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.Room.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::TwilioVideo.Room p0 = global::Java.Lang.Object.GetObject<global::TwilioVideo.Room> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnReconnected (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for onReconnected.
			/// </summary>
			IntPtr id_onReconnected_Lcom_twilio_video_Room_;
			/// <summary>
			/// Single-JValue call of the Java onReconnected on this proxy's object.
			/// </summary>
			public unsafe void OnReconnected (global::TwilioVideo.Room p0)
			{
				if (id_onReconnected_Lcom_twilio_video_Room_ == IntPtr.Zero)
					id_onReconnected_Lcom_twilio_video_Room_ = JNIEnv.GetMethodID (class_ref, "onReconnected", "(Lcom/twilio/video/Room;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onReconnected_Lcom_twilio_video_Room_, __args);
			}

			/// <summary>
			/// Connector for onReconnecting, which carries a TwilioException alongside the Room.
			/// </summary>
			static Delegate cb_onReconnecting_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_;
#pragma warning disable 0169
			static Delegate GetOnReconnecting_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_Handler ()
			{
				if (cb_onReconnecting_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_ == null)
					cb_onReconnecting_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnReconnecting_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_);
				return cb_onReconnecting_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_;
			}

			/// <summary>
			/// Wraps the Room and the TwilioException and passes both to the managed
			/// OnReconnecting.
			/// </summary>
			static void n_OnReconnecting_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::TwilioVideo.Room.IListener __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.Room.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::TwilioVideo.Room p0 = global::Java.Lang.Object.GetObject<global::TwilioVideo.Room> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				global::TwilioVideo.TwilioException p1 = global::Java.Lang.Object.GetObject<global::TwilioVideo.TwilioException> (native_p1, JniHandleOwnership.DoNotTransfer)!;
				__this.OnReconnecting (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for onReconnecting.
			/// </summary>
			IntPtr id_onReconnecting_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_;
			/// <summary>
			/// Two-argument call mirroring OnDisconnected, with the onReconnecting name and
			/// signature.
			/// </summary>
			public unsafe void OnReconnecting (global::TwilioVideo.Room p0, global::TwilioVideo.TwilioException p1)
			{
				if (id_onReconnecting_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_ == IntPtr.Zero)
					id_onReconnecting_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_ = JNIEnv.GetMethodID (class_ref, "onReconnecting", "(Lcom/twilio/video/Room;Lcom/twilio/video/TwilioException;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_onReconnecting_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_, __args);
			}

			/// <summary>
			/// Connector for onRecordingStarted, cached on first request.
			/// </summary>
			static Delegate cb_onRecordingStarted_Lcom_twilio_video_Room_;
#pragma warning disable 0169
			static Delegate GetOnRecordingStarted_Lcom_twilio_video_Room_Handler ()
			{
				if (cb_onRecordingStarted_Lcom_twilio_video_Room_ == null)
					cb_onRecordingStarted_Lcom_twilio_video_Room_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRecordingStarted_Lcom_twilio_video_Room_);
				return cb_onRecordingStarted_Lcom_twilio_video_Room_;
			}

			/// <summary>
			/// Wraps the borrowed Room reference and notifies the managed listener that recording
			/// started.
			/// </summary>
			static void n_OnRecordingStarted_Lcom_twilio_video_Room_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::TwilioVideo.Room.IListener __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.Room.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::TwilioVideo.Room p0 = global::Java.Lang.Object.GetObject<global::TwilioVideo.Room> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnRecordingStarted (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for onRecordingStarted.
			/// </summary>
			IntPtr id_onRecordingStarted_Lcom_twilio_video_Room_;
			/// <summary>
			/// Calls the Java onRecordingStarted with the room as its only argument.
			/// </summary>
			public unsafe void OnRecordingStarted (global::TwilioVideo.Room p0)
			{
				if (id_onRecordingStarted_Lcom_twilio_video_Room_ == IntPtr.Zero)
					id_onRecordingStarted_Lcom_twilio_video_Room_ = JNIEnv.GetMethodID (class_ref, "onRecordingStarted", "(Lcom/twilio/video/Room;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onRecordingStarted_Lcom_twilio_video_Room_, __args);
			}

			/// <summary>
			/// Connector for onRecordingStopped, the last of the twelve listener callbacks.
			/// </summary>
			static Delegate cb_onRecordingStopped_Lcom_twilio_video_Room_;
#pragma warning disable 0169
			static Delegate GetOnRecordingStopped_Lcom_twilio_video_Room_Handler ()
			{
				if (cb_onRecordingStopped_Lcom_twilio_video_Room_ == null)
					cb_onRecordingStopped_Lcom_twilio_video_Room_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRecordingStopped_Lcom_twilio_video_Room_);
				return cb_onRecordingStopped_Lcom_twilio_video_Room_;
			}

			/// <summary>
			/// Forwards the stop notification with the borrowed Room.
			/// </summary>
			static void n_OnRecordingStopped_Lcom_twilio_video_Room_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::TwilioVideo.Room.IListener __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.Room.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::TwilioVideo.Room p0 = global::Java.Lang.Object.GetObject<global::TwilioVideo.Room> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnRecordingStopped (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-proxy cache for the onRecordingStopped method ID.
			/// </summary>
			IntPtr id_onRecordingStopped_Lcom_twilio_video_Room_;
			/// <summary>
			/// Resolves onRecordingStopped once, then calls it on Handle with one argument.
			/// </summary>
			public unsafe void OnRecordingStopped (global::TwilioVideo.Room p0)
			{
				if (id_onRecordingStopped_Lcom_twilio_video_Room_ == IntPtr.Zero)
					id_onRecordingStopped_Lcom_twilio_video_Room_ = JNIEnv.GetMethodID (class_ref, "onRecordingStopped", "(Lcom/twilio/video/Room;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onRecordingStopped_Lcom_twilio_video_Room_, __args);
			}

		}

		/// <summary>
		/// Value holder for onConnectFailure, created by IListenerImplementor for each callback. P0
		/// holds the Room and P1 the TwilioException, and both are set only through the
		/// constructor.
		/// </summary>
		public class ConnectFailureEventArgs : global::System.EventArgs
		{
			public ConnectFailureEventArgs (global::TwilioVideo.Room p0, global::TwilioVideo.TwilioException p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			global::TwilioVideo.Room p0;
			public global::TwilioVideo.Room P0 {
				get { return p0; }
			}

			global::TwilioVideo.TwilioException p1;
			public global::TwilioVideo.TwilioException P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Holder for onConnected: P0 is the connected Room.
		/// </summary>
		public class ConnectedEventArgs : global::System.EventArgs
		{
			public ConnectedEventArgs (global::TwilioVideo.Room p0)
			{
				this.p0 = p0;
			}

			global::TwilioVideo.Room p0;
			public global::TwilioVideo.Room P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Holder for onDisconnected: P0 is the Room and P1 the TwilioException passed with the
		/// callback, which may be null.
		/// </summary>
		public class DisconnectedEventArgs : global::System.EventArgs
		{
			public DisconnectedEventArgs (global::TwilioVideo.Room p0, global::TwilioVideo.TwilioException p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			global::TwilioVideo.Room p0;
			public global::TwilioVideo.Room P0 {
				get { return p0; }
			}

			global::TwilioVideo.TwilioException p1;
			public global::TwilioVideo.TwilioException P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Holder for onDominantSpeakerChanged. It exposes Room and RemoteParticipant rather than
		/// P0 and P1, following the callback's parameter names.
		/// </summary>
		public class DominantSpeakerChangedEventArgs : global::System.EventArgs
		{
			public DominantSpeakerChangedEventArgs (global::TwilioVideo.Room room, global::TwilioVideo.RemoteParticipant remoteParticipant)
			{
				this.room = room;
				this.remoteParticipant = remoteParticipant;
			}

			global::TwilioVideo.Room room;
			public global::TwilioVideo.Room Room {
				get { return room; }
			}

			global::TwilioVideo.RemoteParticipant remoteParticipant;
			public global::TwilioVideo.RemoteParticipant RemoteParticipant {
				get { return remoteParticipant; }
			}
		}

		/// <summary>
		/// Holder for onParticipantConnected: P0 is the Room and P1 the RemoteParticipant that
		/// joined.
		/// </summary>
		public class ParticipantConnectedEventArgs : global::System.EventArgs
		{
			public ParticipantConnectedEventArgs (global::TwilioVideo.Room p0, global::TwilioVideo.RemoteParticipant p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			global::TwilioVideo.Room p0;
			public global::TwilioVideo.Room P0 {
				get { return p0; }
			}

			global::TwilioVideo.RemoteParticipant p1;
			public global::TwilioVideo.RemoteParticipant P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Holder for onParticipantDisconnected, with the same P0 and P1 layout as the connected
		/// case.
		/// </summary>
		public class ParticipantDisconnectedEventArgs : global::System.EventArgs
		{
			public ParticipantDisconnectedEventArgs (global::TwilioVideo.Room p0, global::TwilioVideo.RemoteParticipant p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			global::TwilioVideo.Room p0;
			public global::TwilioVideo.Room P0 {
				get { return p0; }
			}

			global::TwilioVideo.RemoteParticipant p1;
			public global::TwilioVideo.RemoteParticipant P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Holder for onParticipantReconnected, exposing Room and RemoteParticipant.
		/// </summary>
		public class ParticipantReconnectedEventArgs : global::System.EventArgs
		{
			public ParticipantReconnectedEventArgs (global::TwilioVideo.Room room, global::TwilioVideo.RemoteParticipant remoteParticipant)
			{
				this.room = room;
				this.remoteParticipant = remoteParticipant;
			}

			global::TwilioVideo.Room room;
			public global::TwilioVideo.Room Room {
				get { return room; }
			}

			global::TwilioVideo.RemoteParticipant remoteParticipant;
			public global::TwilioVideo.RemoteParticipant RemoteParticipant {
				get { return remoteParticipant; }
			}
		}

		/// <summary>
		/// Holder for onParticipantReconnecting, with the same shape as the reconnected holder.
		/// </summary>
		public class ParticipantReconnectingEventArgs : global::System.EventArgs
		{
			public ParticipantReconnectingEventArgs (global::TwilioVideo.Room room, global::TwilioVideo.RemoteParticipant remoteParticipant)
			{
				this.room = room;
				this.remoteParticipant = remoteParticipant;
			}

			global::TwilioVideo.Room room;
			public global::TwilioVideo.Room Room {
				get { return room; }
			}

			global::TwilioVideo.RemoteParticipant remoteParticipant;
			public global::TwilioVideo.RemoteParticipant RemoteParticipant {
				get { return remoteParticipant; }
			}
		}

		/// <summary>
		/// Holder for onReconnected: P0 is the Room only.
		/// </summary>
		public class ReconnectedEventArgs : global::System.EventArgs
		{
			public ReconnectedEventArgs (global::TwilioVideo.Room p0)
			{
				this.p0 = p0;
			}

			global::TwilioVideo.Room p0;
			public global::TwilioVideo.Room P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Holder for onReconnecting: P0 is the Room and P1 the TwilioException passed with the
		/// callback.
		/// </summary>
		public class ReconnectingEventArgs : global::System.EventArgs
		{
			public ReconnectingEventArgs (global::TwilioVideo.Room p0, global::TwilioVideo.TwilioException p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			global::TwilioVideo.Room p0;
			public global::TwilioVideo.Room P0 {
				get { return p0; }
			}

			global::TwilioVideo.TwilioException p1;
			public global::TwilioVideo.TwilioException P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Holder for onRecordingStarted, carrying the Room in P0.
		/// </summary>
		public class RecordingStartedEventArgs : global::System.EventArgs
		{
			public RecordingStartedEventArgs (global::TwilioVideo.Room p0)
			{
				this.p0 = p0;
			}

			global::TwilioVideo.Room p0;
			public global::TwilioVideo.Room P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Holder for onRecordingStopped, carrying the Room in P0.
		/// </summary>
		public class RecordingStoppedEventArgs : global::System.EventArgs
		{
			public RecordingStoppedEventArgs (global::TwilioVideo.Room p0)
			{
				this.p0 = p0;
			}

			global::TwilioVideo.Room p0;
			public global::TwilioVideo.Room P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Java peer that implements Room$Listener. Its Java half is the registered type
		/// mono/com/twilio/video/Room_ListenerImplementor. Each Java callback reaches the matching
		/// method below, which raises the corresponding handler field with the sender given at
		/// construction.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/twilio/video/Room_ListenerImplementor")]
		internal sealed class IListenerImplementor : global::Java.Lang.Object, IListener {
			/// <summary>
			/// Passed as sender to every handler. It is set once, at the end of the constructor.
			/// </summary>
			object sender;

			/// <summary>
			/// The base call with IntPtr.Zero delays creating the Java object. If Handle is already
			/// set, the Java side built this peer first and the method returns early, leaving
			/// sender null. Otherwise it runs the Java no-argument constructor "()V" for the
			/// runtime type, adopts the returned local reference with TransferLocalRef, and
			/// completes creation before storing sender.
			/// </summary>
			public unsafe IListenerImplementor (object sender) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
					return;

				const string __id = "()V";
				var __r = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);

				this.sender = sender;
			}

			#pragma warning disable 0649
			public global::System.EventHandler<global::TwilioVideo.Room.ConnectFailureEventArgs> OnConnectFailureHandler;
			/// <summary>
			/// Copies the field to a local before testing it, so a handler removed on another
			/// thread between the test and the call cannot cause a NullReferenceException. The
			/// EventArgs is allocated only when a handler exists.
			/// </summary>
			public void OnConnectFailure (global::TwilioVideo.Room p0, global::TwilioVideo.TwilioException p1)
			{
				var __h = OnConnectFailureHandler;
				if (__h != null)
					__h (sender, new global::TwilioVideo.Room.ConnectFailureEventArgs (p0, p1));
			}
			
			/// <summary>
			/// Connected handler: when it is unset, onConnected from Java is ignored.
			/// </summary>
			public global::System.EventHandler<global::TwilioVideo.Room.ConnectedEventArgs> OnConnectedHandler;
			public void OnConnected (global::TwilioVideo.Room p0)
			{
				var __h = OnConnectedHandler;
				if (__h != null)
					__h (sender, new global::TwilioVideo.Room.ConnectedEventArgs (p0));
			}
			
			/// <summary>
			/// Disconnected handler. The exception from Java reaches subscribers unchanged inside
			/// DisconnectedEventArgs.
			/// </summary>
			public global::System.EventHandler<global::TwilioVideo.Room.DisconnectedEventArgs> OnDisconnectedHandler;
			public void OnDisconnected (global::TwilioVideo.Room p0, global::TwilioVideo.TwilioException p1)
			{
				var __h = OnDisconnectedHandler;
				if (__h != null)
					__h (sender, new global::TwilioVideo.Room.DisconnectedEventArgs (p0, p1));
			}
			
			/// <summary>
			/// Dominant-speaker handler. It receives room and remoteParticipant through
			/// DominantSpeakerChangedEventArgs.
			/// </summary>
			public global::System.EventHandler<global::TwilioVideo.Room.DominantSpeakerChangedEventArgs> OnDominantSpeakerChangedHandler;
			public void OnDominantSpeakerChanged (global::TwilioVideo.Room room, global::TwilioVideo.RemoteParticipant remoteParticipant)
			{
				var __h = OnDominantSpeakerChangedHandler;
				if (__h != null)
					__h (sender, new global::TwilioVideo.Room.DominantSpeakerChangedEventArgs (room, remoteParticipant));
			}
			
			/// <summary>
			/// Participant-joined handler, raised with the sender stored at construction.
			/// </summary>
			public global::System.EventHandler<global::TwilioVideo.Room.ParticipantConnectedEventArgs> OnParticipantConnectedHandler;
			public void OnParticipantConnected (global::TwilioVideo.Room p0, global::TwilioVideo.RemoteParticipant p1)
			{
				var __h = OnParticipantConnectedHandler;
				if (__h != null)
					__h (sender, new global::TwilioVideo.Room.ParticipantConnectedEventArgs (p0, p1));
			}
			
			/// <summary>
			/// Participant-left handler, using the same local-copy pattern as the others.
			/// </summary>
			public global::System.EventHandler<global::TwilioVideo.Room.ParticipantDisconnectedEventArgs> OnParticipantDisconnectedHandler;
			public void OnParticipantDisconnected (global::TwilioVideo.Room p0, global::TwilioVideo.RemoteParticipant p1)
			{
				var __h = OnParticipantDisconnectedHandler;
				if (__h != null)
					__h (sender, new global::TwilioVideo.Room.ParticipantDisconnectedEventArgs (p0, p1));
			}
			
			/// <summary>
			/// Handler for onParticipantReconnected. Because this class implements the method, the
			/// interface's default body is not used for it.
			/// </summary>
			public global::System.EventHandler<global::TwilioVideo.Room.ParticipantReconnectedEventArgs> OnParticipantReconnectedHandler;
			public void OnParticipantReconnected (global::TwilioVideo.Room room, global::TwilioVideo.RemoteParticipant remoteParticipant)
			{
				var __h = OnParticipantReconnectedHandler;
				if (__h != null)
					__h (sender, new global::TwilioVideo.Room.ParticipantReconnectedEventArgs (room, remoteParticipant));
			}
			
			/// <summary>
			/// Handler for onParticipantReconnecting. As with the reconnected case, this
			/// implementation replaces the interface's default body.
			/// </summary>
			public global::System.EventHandler<global::TwilioVideo.Room.ParticipantReconnectingEventArgs> OnParticipantReconnectingHandler;
			public void OnParticipantReconnecting (global::TwilioVideo.Room room, global::TwilioVideo.RemoteParticipant remoteParticipant)
			{
				var __h = OnParticipantReconnectingHandler;
				if (__h != null)
					__h (sender, new global::TwilioVideo.Room.ParticipantReconnectingEventArgs (room, remoteParticipant));
			}
			
			/// <summary>
			/// Room-level reconnected handler, raised with ReconnectedEventArgs.
			/// </summary>
			public global::System.EventHandler<global::TwilioVideo.Room.ReconnectedEventArgs> OnReconnectedHandler;
			public void OnReconnected (global::TwilioVideo.Room p0)
			{
				var __h = OnReconnectedHandler;
				if (__h != null)
					__h (sender, new global::TwilioVideo.Room.ReconnectedEventArgs (p0));
			}
			
			/// <summary>
			/// Room-level reconnecting handler. P1 of its args carries the exception from Java.
			/// </summary>
			public global::System.EventHandler<global::TwilioVideo.Room.ReconnectingEventArgs> OnReconnectingHandler;
			public void OnReconnecting (global::TwilioVideo.Room p0, global::TwilioVideo.TwilioException p1)
			{
				var __h = OnReconnectingHandler;
				if (__h != null)
					__h (sender, new global::TwilioVideo.Room.ReconnectingEventArgs (p0, p1));
			}
			
			/// <summary>
			/// Recording-started handler. When it is null, the callback does nothing and allocates
			/// nothing.
			/// </summary>
			public global::System.EventHandler<global::TwilioVideo.Room.RecordingStartedEventArgs> OnRecordingStartedHandler;
			public void OnRecordingStarted (global::TwilioVideo.Room p0)
			{
				var __h = OnRecordingStartedHandler;
				if (__h != null)
					__h (sender, new global::TwilioVideo.Room.RecordingStartedEventArgs (p0));
			}
			
			/// <summary>
			/// Recording-stopped handler, the last of the twelve fields checked by __IsEmpty.
			/// </summary>
			public global::System.EventHandler<global::TwilioVideo.Room.RecordingStoppedEventArgs> OnRecordingStoppedHandler;
			public void OnRecordingStopped (global::TwilioVideo.Room p0)
			{
				var __h = OnRecordingStoppedHandler;
				if (__h != null)
					__h (sender, new global::TwilioVideo.Room.RecordingStoppedEventArgs (p0));
			}
			#pragma warning restore 0649

			/// <summary>
			/// True only when all twelve handler fields are null, meaning the implementor forwards
			/// no callback. A null value throws NullReferenceException. A new handler field must be
			/// added to this chain, or an implementor holding only that handler would count as
			/// empty.
			/// </summary>
			internal static bool __IsEmpty (IListenerImplementor value)
			{
				return value.OnConnectFailureHandler == null && value.OnConnectedHandler == null && value.OnDisconnectedHandler == null && value.OnDominantSpeakerChangedHandler == null && value.OnParticipantConnectedHandler == null && value.OnParticipantDisconnectedHandler == null && value.OnParticipantReconnectedHandler == null && value.OnParticipantReconnectingHandler == null && value.OnReconnectedHandler == null && value.OnReconnectingHandler == null && value.OnRecordingStartedHandler == null && value.OnRecordingStoppedHandler == null;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.twilio.video']/class[@name='Room.State']"
		[global::Android.Runtime.Register ("com/twilio/video/Room$State", DoNotGenerateAcw=true)]
		public sealed class State : global::Java.Lang.Enum {
			/// <summary>
			/// Cache for the Java enum Room$State. The static properties and methods below read
			/// through its StaticFields and StaticMethods.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/twilio/video/Room$State", typeof (State));

			/// <summary>
			/// Handle of the Room$State Java class, resolved through _members.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points base-class member lookups at Room$State.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Threshold class for State, taken from the same cache.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type recorded for State, used together with ThresholdClass.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal: outside code obtains State values only from Java, through the static
			/// properties, ValueOf, Values or Room.GetState.
			/// </summary>
			internal State (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='com.twilio.video']/class[@name='Room.State']/field[@name='CONNECTED']"
			[Register ("CONNECTED")]
			public static global::TwilioVideo.Room.State Connected {
				// Reads the CONNECTED static field on every access; no managed cache is kept here.
				// The returned local reference is adopted with TransferLocalRef, so the wrapper
				// owns it and frees it.
				get {
					const string __id = "CONNECTED.Lcom/twilio/video/Room$State;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TwilioVideo.Room.State> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.twilio.video']/class[@name='Room.State']/field[@name='CONNECTING']"
			[Register ("CONNECTING")]
			public static global::TwilioVideo.Room.State Connecting {
				// Same field read as Connected, for CONNECTING. The __id joins the field name and
				// its type descriptor.
				get {
					const string __id = "CONNECTING.Lcom/twilio/video/Room$State;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TwilioVideo.Room.State> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.twilio.video']/class[@name='Room.State']/field[@name='DISCONNECTED']"
			[Register ("DISCONNECTED")]
			public static global::TwilioVideo.Room.State Disconnected {
				// Reads DISCONNECTED from Java on each access and wraps the result.
				get {
					const string __id = "DISCONNECTED.Lcom/twilio/video/Room$State;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TwilioVideo.Room.State> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.twilio.video']/class[@name='Room.State']/field[@name='RECONNECTING']"
			[Register ("RECONNECTING")]
			public static global::TwilioVideo.Room.State Reconnecting {
				// Reads RECONNECTING. These four properties are the constants this binding
				// exposes.
				get {
					const string __id = "RECONNECTING.Lcom/twilio/video/Room$State;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TwilioVideo.Room.State> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='Room.State']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/twilio/video/Room$State;", "")]
			public static unsafe global::TwilioVideo.Room.State ValueOf (string name)
			{
				// Static Java valueOf: one String in, a Room$State out.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/twilio/video/Room$State;";
				// Creates a Java string as a local reference. The finally below deletes it whether
				// the call returns or throws.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// An unrecognized name makes Java's Enum.valueOf throw, and that exception
					// comes out of this call; the finally still runs. On success the result is the
					// matching constant, wrapped with TransferLocalRef.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::TwilioVideo.Room.State> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the argument string's local reference so repeated calls do not fill
					// the local-reference table.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='Room.State']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/twilio/video/Room$State;", "")]
			public static unsafe global::TwilioVideo.Room.State[] Values ()
			{
				// Static values() takes no arguments, so null is passed for the argument pointer.
				const string __id = "values.()[Lcom/twilio/video/Room$State;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray converts the Java array into a managed State array, in the order Java
				// returns it, and TransferLocalRef releases the array reference.
				return (TwilioVideo.Room.State[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TwilioVideo.Room.State));
			}

		}


		/// <summary>
		/// Calls getDominantSpeaker on every read; no value is stored managed-side. A null Java
		/// result yields null.
		/// </summary>
		public virtual unsafe global::TwilioVideo.RemoteParticipant DominantSpeaker {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='Room']/method[@name='getDominantSpeaker' and count(parameter)=0]"
			[Register ("getDominantSpeaker", "()Lcom/twilio/video/RemoteParticipant;", "GetGetDominantSpeakerHandler")]
			get {
				const string __id = "getDominantSpeaker.()Lcom/twilio/video/RemoteParticipant;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector delegate for getDominantSpeaker, used when Java calls the method on a managed
		/// Room and created on first request.
		/// </summary>
		static Delegate cb_getDominantSpeaker;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the DominantSpeaker getter.
		/// </summary>
		static Delegate GetGetDominantSpeakerHandler ()
		{
			if (cb_getDominantSpeaker == null)
				cb_getDominantSpeaker = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDominantSpeaker);
			return cb_getDominantSpeaker;
		}

		/// <summary>
		/// Runs the managed getter, which may be an override, then returns a new local reference
		/// for the Java caller through ToLocalJniHandle. A null speaker becomes a null reference.
		/// </summary>
		static IntPtr n_GetDominantSpeaker (IntPtr jnienv, IntPtr native__this)
		{
			global::TwilioVideo.Room __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.Room> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DominantSpeaker);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads isRecording through JNI on each access. A Java boolean comes back as a value, so
		/// there is no reference to release.
		/// </summary>
		public virtual unsafe bool IsRecording {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='Room']/method[@name='isRecording' and count(parameter)=0]"
			[Register ("isRecording", "()Z", "GetIsRecordingHandler")]
			get {
				const string __id = "isRecording.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Connector for isRecording, built once.
		/// </summary>
		static Delegate cb_isRecording;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector for isRecording, creating it on first use.
		/// </summary>
		static Delegate GetIsRecordingHandler ()
		{
			if (cb_isRecording == null)
				cb_isRecording = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsRecording);
			return cb_isRecording;
		}

		/// <summary>
		/// Wraps the Java this without taking ownership and returns the managed IsRecording value
		/// straight to Java.
		/// </summary>
		static bool n_IsRecording (IntPtr jnienv, IntPtr native__this)
		{
			global::TwilioVideo.Room __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.Room> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsRecording;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls getMediaRegion on each read. GetString copies the Java string into a managed one
		/// and, with TransferLocalRef, frees the local reference; a null Java string yields null.
		/// </summary>
		public virtual unsafe string MediaRegion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='Room']/method[@name='getMediaRegion' and count(parameter)=0]"
			[Register ("getMediaRegion", "()Ljava/lang/String;", "GetGetMediaRegionHandler")]
			get {
				const string __id = "getMediaRegion.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector for getMediaRegion, cached in a static field.
		/// </summary>
		static Delegate cb_getMediaRegion;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached getMediaRegion connector, creating it on first use.
		/// </summary>
		static Delegate GetGetMediaRegionHandler ()
		{
			if (cb_getMediaRegion == null)
				cb_getMediaRegion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMediaRegion);
			return cb_getMediaRegion;
		}

		/// <summary>
		/// Converts the managed MediaRegion result into a new Java string whose local reference is
		/// returned to the Java caller.
		/// </summary>
		static IntPtr n_GetMediaRegion (IntPtr jnienv, IntPtr native__this)
		{
			global::TwilioVideo.Room __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.Room> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.MediaRegion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls getName on each read and converts the result as MediaRegion does.
		/// </summary>
		public virtual unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='Room']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector for getName.
		/// </summary>
		static Delegate cb_getName;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached getName connector, creating it on first use.
		/// </summary>
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Returns the managed Name as a new Java string reference for Java.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::TwilioVideo.Room __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.Room> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls getRemoteParticipants on each read. JavaList.FromJniHandle wraps the returned
		/// java.util.List and takes ownership of its local reference through TransferLocalRef.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::TwilioVideo.RemoteParticipant> RemoteParticipants {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='Room']/method[@name='getRemoteParticipants' and count(parameter)=0]"
			[Register ("getRemoteParticipants", "()Ljava/util/List;", "GetGetRemoteParticipantsHandler")]
			get {
				const string __id = "getRemoteParticipants.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::TwilioVideo.RemoteParticipant>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector for getRemoteParticipants.
		/// </summary>
		static Delegate cb_getRemoteParticipants;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached getRemoteParticipants connector, creating it on first use.
		/// </summary>
		static Delegate GetGetRemoteParticipantsHandler ()
		{
			if (cb_getRemoteParticipants == null)
				cb_getRemoteParticipants = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRemoteParticipants);
			return cb_getRemoteParticipants;
		}

		/// <summary>
		/// Turns the managed list from RemoteParticipants into a Java list handle that is returned
		/// to the Java caller as a local reference.
		/// </summary>
		static IntPtr n_GetRemoteParticipants (IntPtr jnienv, IntPtr native__this)
		{
			global::TwilioVideo.Room __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.Room> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::TwilioVideo.RemoteParticipant>.ToLocalJniHandle (__this.RemoteParticipants);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls getSid on each read, with the same string conversion and null handling as Name.
		/// </summary>
		public virtual unsafe string Sid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='Room']/method[@name='getSid' and count(parameter)=0]"
			[Register ("getSid", "()Ljava/lang/String;", "GetGetSidHandler")]
			get {
				const string __id = "getSid.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector for getSid.
		/// </summary>
		static Delegate cb_getSid;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached getSid connector, creating it on first use.
		/// </summary>
		static Delegate GetGetSidHandler ()
		{
			if (cb_getSid == null)
				cb_getSid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSid);
			return cb_getSid;
		}

		/// <summary>
		/// Returns the managed Sid as a new Java string reference.
		/// </summary>
		static IntPtr n_GetSid (IntPtr jnienv, IntPtr native__this)
		{
			global::TwilioVideo.Room __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.Room> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Sid);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='Room']/method[@name='disconnect' and count(parameter)=0]"
		[Register ("disconnect", "()V", "GetDisconnectHandler")]
		public virtual unsafe void Disconnect ()
		{
			// Invokes Java disconnect with no arguments. Any resulting state change is reported to
			// the listener through the Java side, not here.
			const string __id = "disconnect.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Connector for disconnect, used when Java calls it on a managed Room.
		/// </summary>
		static Delegate cb_disconnect;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached disconnect connector, creating it on first use.
		/// </summary>
		static Delegate GetDisconnectHandler ()
		{
			if (cb_disconnect == null)
				cb_disconnect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Disconnect);
			return cb_disconnect;
		}

		/// <summary>
		/// Wraps the Java this and runs the managed Disconnect, which may be an override.
		/// </summary>
		static void n_Disconnect (IntPtr jnienv, IntPtr native__this)
		{
			global::TwilioVideo.Room __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.Room> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Disconnect ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='Room']/method[@name='getState' and count(parameter)=0]"
		[Register ("getState", "()Lcom/twilio/video/Room$State;", "GetGetStateHandler")]
		public virtual unsafe global::TwilioVideo.Room.State GetState ()
		{
			// Returns the Java state as a State wrapper that owns the returned local reference.
			// Compare it with State.Connected and the other constants rather than by name.
			const string __id = "getState.()Lcom/twilio/video/Room$State;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::TwilioVideo.Room.State> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Connector for getState.
		/// </summary>
		static Delegate cb_getState;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached getState connector, creating it on first use.
		/// </summary>
		static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetState);
			return cb_getState;
		}

		/// <summary>
		/// Hands the managed GetState result back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			global::TwilioVideo.Room __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.Room> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetState ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='Room']/method[@name='getStats' and count(parameter)=1 and parameter[1][@type='com.twilio.video.StatsListener']]"
		[Register ("getStats", "(Lcom/twilio/video/StatsListener;)V", "GetGetStats_Lcom_twilio_video_StatsListener_Handler")]
		public virtual unsafe void GetStats (global::TwilioVideo.IStatsListener statsListener)
		{
			// Java getStats takes a StatsListener and returns void, so results reach the listener
			// rather than the return value.
			const string __id = "getStats.(Lcom/twilio/video/StatsListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as IntPtr.Zero. A non-null one is cast to
				// Java.Lang.Object to reach its handle, so an IStatsListener that is not a
				// Java.Lang.Object throws InvalidCastException here.
				__args [0] = new JniArgumentValue ((statsListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) statsListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper reachable until the Java call has taken its
				// reference.
				global::System.GC.KeepAlive (statsListener);
			}
		}

		/// <summary>
		/// Connector for getStats.
		/// </summary>
		static Delegate cb_getStats_Lcom_twilio_video_StatsListener_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached getStats connector, creating it on first use.
		/// </summary>
		static Delegate GetGetStats_Lcom_twilio_video_StatsListener_Handler ()
		{
			if (cb_getStats_Lcom_twilio_video_StatsListener_ == null)
				cb_getStats_Lcom_twilio_video_StatsListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetStats_Lcom_twilio_video_StatsListener_);
			return cb_getStats_Lcom_twilio_video_StatsListener_;
		}

		/// <summary>
		/// Wraps both the Room and the borrowed listener reference, then calls the managed
		/// GetStats. A zero listener handle becomes null.
		/// </summary>
		static void n_GetStats_Lcom_twilio_video_StatsListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_statsListener)
		{
			global::TwilioVideo.Room __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.Room> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::TwilioVideo.IStatsListener statsListener = global::Java.Lang.Object.GetObject<global::TwilioVideo.IStatsListener> (native_statsListener, JniHandleOwnership.DoNotTransfer)!;
			__this.GetStats (statsListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='Room']/method[@name='isAudioProcessorSupported' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isAudioProcessorSupported", "(Ljava/lang/String;)Z", "GetIsAudioProcessorSupported_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsAudioProcessorSupported (string audioProcessorName)
		{
			// Implements IAudioProcessorSupportCheck by asking Java whether the named audio
			// processor is supported and returning its boolean.
			const string __id = "isAudioProcessorSupported.(Ljava/lang/String;)Z";
			// The name becomes a Java string local reference. The finally deletes it even if Java
			// throws.
			IntPtr native_audioProcessorName = JNIEnv.NewString (audioProcessorName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_audioProcessorName);
				// A boolean result needs no reference cleanup. The return inside try still runs
				// the finally before control leaves.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Releases the argument string created above.
				JNIEnv.DeleteLocalRef (native_audioProcessorName);
			}
		}

		/// <summary>
		/// Connector for isAudioProcessorSupported.
		/// </summary>
		static Delegate cb_isAudioProcessorSupported_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached isAudioProcessorSupported connector, creating it on first use.
		/// </summary>
		static Delegate GetIsAudioProcessorSupported_Ljava_lang_String_Handler ()
		{
			if (cb_isAudioProcessorSupported_Ljava_lang_String_ == null)
				cb_isAudioProcessorSupported_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsAudioProcessorSupported_Ljava_lang_String_);
			return cb_isAudioProcessorSupported_Ljava_lang_String_;
		}

		/// <summary>
		/// Called when Java asks a managed Room whether a processor is supported. The answer comes
		/// from the managed, possibly overridden, method.
		/// </summary>
		static bool n_IsAudioProcessorSupported_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_audioProcessorName)
		{
			global::TwilioVideo.Room __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.Room> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer, because the string reference belongs to the Java caller. Only a
			// managed copy is kept, and a zero handle gives null.
			string audioProcessorName = JNIEnv.GetString (native_audioProcessorName, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsAudioProcessorSupported (audioProcessorName);
		}
#pragma warning restore 0169

	}
}
