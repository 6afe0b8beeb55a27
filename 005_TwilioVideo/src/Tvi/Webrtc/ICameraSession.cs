using System;
using Android.Runtime;
using Java.Interop;

namespace Tvi.Webrtc {

	// Metadata.xml XPath interface reference: path="/api/package[@name='tvi.webrtc']/interface[@name='CameraSession']"
	[Register ("tvi/webrtc/CameraSession", "", "Tvi.Webrtc.ICameraSessionInvoker")]
	public partial interface ICameraSession : IJavaObject, IJavaPeerable {
		// Metadata.xml XPath interface reference: path="/api/package[@name='tvi.webrtc']/interface[@name='CameraSession.CreateSessionCallback']"
		[Register ("tvi/webrtc/CameraSession$CreateSessionCallback", "", "Tvi.Webrtc.ICameraSession/ICreateSessionCallbackInvoker")]
		public partial interface ICreateSessionCallback : IJavaObject, IJavaPeerable {
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='tvi.webrtc']/interface[@name='CameraSession.Events']"
		[Register ("tvi/webrtc/CameraSession$Events", "", "Tvi.Webrtc.ICameraSession/IEventsInvoker")]
		public partial interface IEvents : IJavaObject, IJavaPeerable {
		}
	}
}
