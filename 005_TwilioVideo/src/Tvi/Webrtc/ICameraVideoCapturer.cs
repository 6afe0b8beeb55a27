using System;
using Android.Runtime;
using Java.Interop;

namespace Tvi.Webrtc {

	// Metadata.xml XPath interface reference: path="/api/package[@name='tvi.webrtc']/interface[@name='CameraVideoCapturer']"
	[Register ("tvi/webrtc/CameraVideoCapturer", "", "Tvi.Webrtc.ICameraVideoCapturerInvoker")]
	public partial interface ICameraVideoCapturer : global::Tvi.Webrtc.IVideoCapturer {
		// Metadata.xml XPath interface reference: path="/api/package[@name='tvi.webrtc']/interface[@name='CameraVideoCapturer.CameraEventsHandler']"
		[Register ("tvi/webrtc/CameraVideoCapturer$CameraEventsHandler", "", "Tvi.Webrtc.ICameraVideoCapturer/ICameraEventsHandlerInvoker")]
		public partial interface ICameraEventsHandler : IJavaObject, IJavaPeerable {
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='tvi.webrtc']/interface[@name='CameraVideoCapturer.CameraSwitchHandler']"
		[Register ("tvi/webrtc/CameraVideoCapturer$CameraSwitchHandler", "", "Tvi.Webrtc.ICameraVideoCapturer/ICameraSwitchHandlerInvoker")]
		public partial interface ICameraSwitchHandler : IJavaObject, IJavaPeerable {
		}
	}
}
