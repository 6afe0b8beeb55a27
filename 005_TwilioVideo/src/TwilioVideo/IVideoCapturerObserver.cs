using System;
using Android.Runtime;
using Java.Interop;

namespace TwilioVideo {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.twilio.video']/interface[@name='VideoCapturerObserver']"
	[Register ("com/twilio/video/VideoCapturerObserver", "", "TwilioVideo.IVideoCapturerObserverInvoker")]
	public partial interface IVideoCapturerObserver : IJavaObject, IJavaPeerable {
	}
}
