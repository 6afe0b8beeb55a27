/*
 * Binds the Java interface com/twilio/video/AudioDeviceRenderer for managed implementers: a
 * renderer format property plus init, start and stop callbacks, each returning a Java boolean as
 * the Z in its JNI signature shows. Only the start callback takes an argument, a nullable
 * AudioDeviceContext. Each Register entry pairs a Java method name and JNI signature with the
 * connector used to route Java calls into the managed implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TwilioVideo {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.twilio.video']/interface[@name='AudioDeviceRenderer']"
	[Register ("com/twilio/video/AudioDeviceRenderer", "", "TwilioVideo.IAudioDeviceRendererInvoker")]
	public partial interface IAudioDeviceRenderer : IJavaObject, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/interface[@name='AudioDeviceRenderer']/method[@name='getRendererFormat']"
		global::TwilioVideo.AudioFormat? RendererFormat {
			// Java calls getRendererFormat with no arguments and receives the AudioFormat this
			// accessor returns; the nullable type allows null.
			[Register ("getRendererFormat", "()Lcom/twilio/video/AudioFormat;", "GetGetRendererFormatHandler:TwilioVideo.IAudioDeviceInvoker, Pager.Maui.Twilio.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/interface[@name='AudioDeviceRenderer']/method[@name='onInitRenderer']"
		[Register ("onInitRenderer", "()Z", "GetOnInitRendererHandler:TwilioVideo.IAudioDeviceInvoker, Pager.Maui.Twilio.Android")]
		bool OnInitRenderer ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/interface[@name='AudioDeviceRenderer']/method[@name='onStartRendering']"
		[Register ("onStartRendering", "(Lcom/twilio/video/AudioDeviceContext;)Z", "GetOnStartRendering_Lcom_twilio_video_AudioDeviceContext_Handler:TwilioVideo.IAudioDeviceInvoker, Pager.Maui.Twilio.Android")]
		bool OnStartRendering (global::TwilioVideo.AudioDeviceContext? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/interface[@name='AudioDeviceRenderer']/method[@name='onStopRendering']"
		[Register ("onStopRendering", "()Z", "GetOnStopRenderingHandler:TwilioVideo.IAudioDeviceInvoker, Pager.Maui.Twilio.Android")]
		bool OnStopRendering ();
	}
}
