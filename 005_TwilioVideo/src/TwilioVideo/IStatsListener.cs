using System;
using Android.Runtime;
using Java.Interop;

namespace TwilioVideo {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.twilio.video']/interface[@name='StatsListener']"
	[Register ("com/twilio/video/StatsListener", "", "TwilioVideo.IStatsListenerInvoker")]
	public partial interface IStatsListener : IJavaObject, IJavaPeerable {
	}
}
