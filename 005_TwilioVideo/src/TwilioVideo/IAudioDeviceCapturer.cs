/*
 * Binds the Java interface com/twilio/video/AudioDeviceCapturer for managed implementers: a
 * capturer format plus init, start and stop callbacks, each returning a Java boolean as the Z in
 * its JNI signature shows. The Java getter becomes a read-only property, and the start callback
 * receives an AudioDeviceContext that may be null. Each Register entry pairs the Java method name
 * and JNI signature with the connector that routes the Java call into managed code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TwilioVideo {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.twilio.video']/interface[@name='AudioDeviceCapturer']"
	[Register ("com/twilio/video/AudioDeviceCapturer", "", "TwilioVideo.IAudioDeviceCapturerInvoker")]
	public partial interface IAudioDeviceCapturer : IJavaObject, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/interface[@name='AudioDeviceCapturer']/method[@name='getCapturerFormat']"
		global::TwilioVideo.AudioFormat? CapturerFormat {
			// The Java getter getCapturerFormat maps onto this property's get accessor, which may
			// return null.
			[Register ("getCapturerFormat", "()Lcom/twilio/video/AudioFormat;", "GetGetCapturerFormatHandler:TwilioVideo.IAudioDeviceInvoker, Pager.Maui.Twilio.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/interface[@name='AudioDeviceCapturer']/method[@name='onInitCapturer']"
		[Register ("onInitCapturer", "()Z", "GetOnInitCapturerHandler:TwilioVideo.IAudioDeviceInvoker, Pager.Maui.Twilio.Android")]
		bool OnInitCapturer ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/interface[@name='AudioDeviceCapturer']/method[@name='onStartCapturing']"
		[Register ("onStartCapturing", "(Lcom/twilio/video/AudioDeviceContext;)Z", "GetOnStartCapturing_Lcom_twilio_video_AudioDeviceContext_Handler:TwilioVideo.IAudioDeviceInvoker, Pager.Maui.Twilio.Android")]
		bool OnStartCapturing (global::TwilioVideo.AudioDeviceContext? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/interface[@name='AudioDeviceCapturer']/method[@name='onStopCapturing']"
		[Register ("onStopCapturing", "()Z", "GetOnStopCapturingHandler:TwilioVideo.IAudioDeviceInvoker, Pager.Maui.Twilio.Android")]
		bool OnStopCapturing ();
	}
}
