using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pager.sdk']/interface[@name='SessionListener']"
	[Register ("com/pager/sdk/SessionListener", "", "Com.Pager.Sdk.ISessionListenerInvoker")]
	public partial interface ISessionListener : IJavaObject, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/interface[@name='SessionListener']/method[@name='onCreateEncounter']"
		[Register ("onCreateEncounter", "(Lcom/pager/sdk/PagerSession;Lcom/pager/sdk/Encounter;)V", "GetOnCreateEncounter_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_Encounter_Handler:Com.Pager.Sdk.ISessionListenerInvoker, Pager.Maui.SDK.Android")]
		void OnCreateEncounter (global::Com.Pager.Sdk.PagerSession p0, global::Com.Pager.Sdk.Encounter p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/interface[@name='SessionListener']/method[@name='onSessionInvalid']"
		[Register ("onSessionInvalid", "(Lcom/pager/sdk/PagerSession;)V", "GetOnSessionInvalid_Lcom_pager_sdk_PagerSession_Handler:Com.Pager.Sdk.ISessionListenerInvoker, Pager.Maui.SDK.Android")]
		void OnSessionInvalid (global::Com.Pager.Sdk.PagerSession p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/interface[@name='SessionListener']/method[@name='onUpdateEncounter']"
		[Register ("onUpdateEncounter", "(Lcom/pager/sdk/PagerSession;Lcom/pager/sdk/Encounter;)V", "GetOnUpdateEncounter_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_Encounter_Handler:Com.Pager.Sdk.ISessionListenerInvoker, Pager.Maui.SDK.Android")]
		void OnUpdateEncounter (global::Com.Pager.Sdk.PagerSession p0, global::Com.Pager.Sdk.Encounter p1);
	}
}
