using System;
using Android.Runtime;
using Java.Interop;

namespace TwilioVideo {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.twilio.video']/interface[@name='VideoTrackPublication']"
	[Register ("com/twilio/video/VideoTrackPublication", "", "TwilioVideo.IVideoTrackPublicationInvoker")]
	public partial interface IVideoTrackPublication : IJavaObject, IJavaPeerable {
	}
}
