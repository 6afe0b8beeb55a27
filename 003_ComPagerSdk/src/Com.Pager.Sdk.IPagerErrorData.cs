using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pager.sdk']/interface[@name='PagerErrorData']"
	[Register ("com/pager/sdk/PagerErrorData", "", "Com.Pager.Sdk.IPagerErrorDataInvoker")]
	public partial interface IPagerErrorData : IJavaObject, IJavaPeerable {
	}
}
