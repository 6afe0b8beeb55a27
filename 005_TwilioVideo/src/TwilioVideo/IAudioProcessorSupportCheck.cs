using System;
using Android.Runtime;
using Java.Interop;

namespace TwilioVideo {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.twilio.video']/interface[@name='AudioProcessorSupportCheck']"
	[Register ("com/twilio/video/AudioProcessorSupportCheck", "", "TwilioVideo.IAudioProcessorSupportCheckInvoker")]
	public partial interface IAudioProcessorSupportCheck : IJavaObject, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/interface[@name='AudioProcessorSupportCheck']/method[@name='isAudioProcessorSupported']"
		[Register ("isAudioProcessorSupported", "(Ljava/lang/String;)Z", "GetIsAudioProcessorSupported_Ljava_lang_String_Handler:TwilioVideo.IAudioProcessorSupportCheckInvoker, Pager.Maui.Twilio.Android")]
		bool IsAudioProcessorSupported (string? p0);
	}
}
