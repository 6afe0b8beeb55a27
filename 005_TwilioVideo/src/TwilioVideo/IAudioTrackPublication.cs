/*
 * Exposes the Java AudioTrackPublication interface to C# as read-only properties, each getter tied
 * by its Register attribute to a Java method name and JNI signature. Calls on a Java object go
 * through IAudioTrackPublicationInvoker, and the connector handlers named here live in the
 * Pager.Maui.Twilio.Android assembly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TwilioVideo {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.twilio.video']/interface[@name='AudioTrackPublication']"
	[Register ("com/twilio/video/AudioTrackPublication", "", "TwilioVideo.IAudioTrackPublicationInvoker")]
	public partial interface IAudioTrackPublication : global::TwilioVideo.ITrackPublication {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/interface[@name='AudioTrackPublication']/method[@name='getAudioTrack']"
		global::TwilioVideo.AudioTrack AudioTrack {
			// The signature "()Lcom/twilio/video/AudioTrack;" means no arguments and an AudioTrack
			// result; it must match the Java method exactly, or the lookup fails at run time.
			[Register ("getAudioTrack", "()Lcom/twilio/video/AudioTrack;", "GetGetAudioTrackHandler:TwilioVideo.IAudioTrackPublicationInvoker, Pager.Maui.Twilio.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/interface[@name='AudioTrackPublication']/method[@name='isTrackEnabled']"
		bool IsTrackEnabled {
			// "()Z" is the JNI form of a no-argument method returning a Java boolean.
			[Register ("isTrackEnabled", "()Z", "GetIsTrackEnabledHandler:TwilioVideo.IAudioTrackPublicationInvoker, Pager.Maui.Twilio.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/interface[@name='AudioTrackPublication']/method[@name='getTrackName']"
		string TrackName {
			[Register ("getTrackName", "()Ljava/lang/String;", "GetGetTrackNameHandler:TwilioVideo.IAudioTrackPublicationInvoker, Pager.Maui.Twilio.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/interface[@name='AudioTrackPublication']/method[@name='getTrackSid']"
		string TrackSid {
			[Register ("getTrackSid", "()Ljava/lang/String;", "GetGetTrackSidHandler:TwilioVideo.IAudioTrackPublicationInvoker, Pager.Maui.Twilio.Android")] get;
		}
	}
}
