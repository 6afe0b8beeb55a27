using System;
using Android.Runtime;
using Java.Interop;

namespace Tvi.Webrtc {

	// Metadata.xml XPath interface reference: path="/api/package[@name='tvi.webrtc']/interface[@name='RTCStatsCollectorCallback']"
	[Register ("tvi/webrtc/RTCStatsCollectorCallback", "", "Tvi.Webrtc.IRTCStatsCollectorCallbackInvoker")]
	public partial interface IRTCStatsCollectorCallback : IJavaObject, IJavaPeerable {
	}
}
