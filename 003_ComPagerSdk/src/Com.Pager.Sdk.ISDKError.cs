using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pager.sdk']/interface[@name='SDKError']"
	[Register ("com/pager/sdk/SDKError", "", "Com.Pager.Sdk.ISDKErrorInvoker")]
	public partial interface ISDKError : IJavaObject, IJavaPeerable {
	}
}
