using Android.Runtime;
using Java.Interop;

namespace Tvi.Webrtc {
	// Metadata.xml XPath interface reference: path="/api/package[@name='tvi.webrtc']/interface[@name='AudioEncoderFactoryFactory']"
	[Register ("tvi/webrtc/AudioEncoderFactoryFactory", "", "Tvi.Webrtc.IAudioEncoderFactoryFactoryInvoker")]
	public interface IAudioEncoderFactoryFactory : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='tvi.webrtc']/interface[@name='AudioEncoderFactoryFactory']/method[@name='createNativeAudioEncoderFactory' and count(parameter)=0]"
		[Register ("createNativeAudioEncoderFactory", "()J", "GetCreateNativeAudioEncoderFactoryHandler:Tvi.Webrtc.IAudioEncoderFactoryFactoryInvoker, Pager.Maui.Twilio.Android")]
		long CreateNativeAudioEncoderFactory ();
	}

}
