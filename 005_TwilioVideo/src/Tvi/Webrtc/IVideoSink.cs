using System;
using Android.Runtime;
using Java.Interop;

namespace Tvi.Webrtc {

	// Metadata.xml XPath interface reference: path="/api/package[@name='tvi.webrtc']/interface[@name='VideoSink']"
	[Register ("tvi/webrtc/VideoSink", "", "Tvi.Webrtc.IVideoSinkInvoker")]
	public partial interface IVideoSink : IJavaObject, IJavaPeerable {
	}
}
