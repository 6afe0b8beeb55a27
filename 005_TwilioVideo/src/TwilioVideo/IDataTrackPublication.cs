using System;
using Android.Runtime;
using Java.Interop;

namespace TwilioVideo {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.twilio.video']/interface[@name='DataTrackPublication']"
	[Register ("com/twilio/video/DataTrackPublication", "", "TwilioVideo.IDataTrackPublicationInvoker")]
	public partial interface IDataTrackPublication : IJavaObject, IJavaPeerable {
	}
}
