using System;
using Android.Runtime;
using Java.Interop;

namespace Tvi.Webrtc {

	// Metadata.xml XPath interface reference: path="/api/package[@name='tvi.webrtc']/interface[@name='CapturerObserver']"
	[Register ("tvi/webrtc/CapturerObserver", "", "Tvi.Webrtc.ICapturerObserverInvoker")]
	public partial interface ICapturerObserver : IJavaObject, IJavaPeerable {
	}
}
