using System;
using Android.Runtime;
using Java.Interop;

namespace TwilioVideo {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.twilio.video']/interface[@name='Track']"
	[Register ("com/twilio/video/Track", "", "TwilioVideo.ITrackInvoker")]
	public partial interface ITrack : IJavaObject, IJavaPeerable {
	}
}
