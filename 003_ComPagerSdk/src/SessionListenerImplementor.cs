/*
 * Turns the three SessionListener callbacks into .NET event-handler calls. Each event-args class
 * carries its callback's arguments unchanged, exposed as P0 and P1. ISessionListenerImplementor is
 * a Java-visible object: when Java invokes a callback, it calls the matching handler field with
 * the sender stored at construction. __IsEmpty reports whether no handler is attached.
 */
using System;
using Android.Runtime;

namespace Com.Pager.Sdk {

	public class CreateEncounterEventArgs : global::System.EventArgs
	{
		public CreateEncounterEventArgs (PagerSession p0, Encounter p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		PagerSession p0;
		public PagerSession P0 {
			get { return p0; }
		}

		Encounter p1;
		public Encounter P1 {
			get { return p1; }
		}
	}

	public class SessionInvalidEventArgs : global::System.EventArgs
	{
		public SessionInvalidEventArgs (PagerSession p0)
		{
			this.p0 = p0;
		}

		PagerSession p0;
		public PagerSession P0 {
			get { return p0; }
		}
	}

	public class UpdateEncounterEventArgs : global::System.EventArgs
	{
		public UpdateEncounterEventArgs (PagerSession p0, Encounter p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		PagerSession p0;
		public PagerSession P0 {
			get { return p0; }
		}

		Encounter p1;
		public Encounter P1 {
			get { return p1; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/pager/sdk/SessionListenerImplementor")]
	internal sealed unsafe class ISessionListenerImplementor : global::Java.Lang.Object, global::Com.Pager.Sdk.ISessionListener {
		/// <summary>
		/// Passed as the first argument to every handler call.
		/// </summary>
		object sender;

		public EventHandler<CreateEncounterEventArgs> OnCreateEncounterHandler;
		public EventHandler<SessionInvalidEventArgs> OnSessionInvalidHandler;
		public EventHandler<UpdateEncounterEventArgs> OnUpdateEncounterHandler;

		public ISessionListenerImplementor (object sender) :
			base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already present means the Java instance exists; construction returns here,
			// before sender is stored.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Creates the Java object through its no-argument constructor, takes ownership of the
			// returned local reference, then completes the peer registration.
			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);

			this.sender = sender;
		}

		public void OnCreateEncounter (global::Com.Pager.Sdk.PagerSession p0, global::Com.Pager.Sdk.Encounter p1)
		{
			// Reading the field into a local first means a handler cleared on another thread
			// between the check and the call cannot cause a NullReferenceException.
			var __h = OnCreateEncounterHandler;
			if (__h != null)
				__h (sender, new CreateEncounterEventArgs (p0, p1));
		}

		public void OnSessionInvalid (global::Com.Pager.Sdk.PagerSession p0)
		{
			var __h = OnSessionInvalidHandler;
			if (__h != null)
				__h (sender, new SessionInvalidEventArgs (p0));
		}

		public void OnUpdateEncounter (global::Com.Pager.Sdk.PagerSession p0, global::Com.Pager.Sdk.Encounter p1)
		{
			var __h = OnUpdateEncounterHandler;
			if (__h != null)
				__h (sender, new UpdateEncounterEventArgs (p0, p1));
		}

		/// <summary>
		/// True only when all three handler fields are null; a single attached handler makes it
		/// false.
		/// </summary>
		internal static bool __IsEmpty (ISessionListenerImplementor value)
		{
			return value.OnCreateEncounterHandler == null && value.OnSessionInvalidHandler == null && value.OnUpdateEncounterHandler == null;
		}
	}
}
