using Android.Runtime;
using Java.Interop;

namespace Tvi.Webrtc {
	// Metadata.xml XPath interface reference: path="/api/package[@name='tvi.webrtc']/interface[@name='AudioProcessingFactory']"
	[Register ("tvi/webrtc/AudioProcessingFactory", "", "Tvi.Webrtc.IAudioProcessingFactoryInvoker")]
	public interface IAudioProcessingFactory : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='tvi.webrtc']/interface[@name='AudioProcessingFactory']/method[@name='createNative' and count(parameter)=0]"
		[Register ("createNative", "()J", "GetCreateNativeHandler:Tvi.Webrtc.IAudioProcessingFactoryInvoker, Pager.Maui.Twilio.Android")]
		long CreateNative ();
	}

}
