using System;
using Android.Runtime;
using Java.Interop;

namespace Tvi.Webrtc {
	// Metadata.xml XPath interface reference: path="/api/package[@name='tvi.webrtc']/interface[@name='CalledByNativeUnchecked']"
	[Register ("tvi/webrtc/CalledByNativeUnchecked", "", "Tvi.Webrtc.ICalledByNativeUncheckedInvoker")]
	public interface ICalledByNativeUnchecked : Java.Lang.Annotation.IAnnotation {
		// Metadata.xml XPath method reference: path="/api/package[@name='tvi.webrtc']/interface[@name='CalledByNativeUnchecked']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/String;", "GetValueHandler:Tvi.Webrtc.ICalledByNativeUncheckedInvoker, Pager.Maui.Twilio.Android")]
		string? Value ();
	}

}
