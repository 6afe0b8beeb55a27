using System;
using Android.Runtime;
using Java.Interop;

namespace TwilioVideo {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.twilio.video']/interface[@name='TrackPublication']"
	[Register ("com/twilio/video/TrackPublication", "", "TwilioVideo.ITrackPublicationInvoker")]
	public partial interface ITrackPublication : IJavaObject, IJavaPeerable {
	}
}
