using System;
using Android.Runtime;
using Java.Interop;

namespace Tvi.Webrtc {
	// Metadata.xml XPath interface reference: path="/api/package[@name='tvi.webrtc']/interface[@name='CalledByNative']"
	[Register ("tvi/webrtc/CalledByNative", "", "Tvi.Webrtc.ICalledByNativeInvoker")]
	public interface ICalledByNative : Java.Lang.Annotation.IAnnotation {
		// Metadata.xml XPath method reference: path="/api/package[@name='tvi.webrtc']/interface[@name='CalledByNative']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/String;", "GetValueHandler:Tvi.Webrtc.ICalledByNativeInvoker, Pager.Maui.Twilio.Android")]
		string? Value ();
	}

}
