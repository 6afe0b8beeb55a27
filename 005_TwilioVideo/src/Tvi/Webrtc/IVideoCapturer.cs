using System;
using Android.Runtime;
using Java.Interop;

namespace Tvi.Webrtc {

	// Metadata.xml XPath interface reference: path="/api/package[@name='tvi.webrtc']/interface[@name='VideoCapturer']"
	[Register ("tvi/webrtc/VideoCapturer", "", "Tvi.Webrtc.IVideoCapturerInvoker")]
	public partial interface IVideoCapturer : IJavaObject, IJavaPeerable {
	}
}
