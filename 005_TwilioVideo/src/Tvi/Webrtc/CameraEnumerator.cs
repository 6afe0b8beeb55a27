using System;
using Android.Runtime;
using System.Collections.Generic;
using Java.Interop;

namespace Tvi.Webrtc {

	// Metadata.xml XPath interface reference: path="/api/package[@name='tvi.webrtc']/interface[@name='CameraEnumerator']"
	[Register ("tvi/webrtc/CameraEnumerator", "", "Tvi.Webrtc.ICameraEnumeratorInvoker")]
	public interface ICameraEnumerator : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='tvi.webrtc']/interface[@name='CameraEnumerator']/method[@name='createCapturer' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='tvi.webrtc.CameraVideoCapturer.CameraEventsHandler']]"
		[Register ("createCapturer", "(Ljava/lang/String;Ltvi/webrtc/CameraVideoCapturer$CameraEventsHandler;)Ltvi/webrtc/CameraVideoCapturer;", "GetCreateCapturer_Ljava_lang_String_Ltvi_webrtc_CameraVideoCapturer_CameraEventsHandler_Handler:Tvi.Webrtc.ICameraEnumeratorInvoker, Pager.Maui.Twilio.Android")]
		ICameraVideoCapturer? CreateCapturer (string? p0, ICameraVideoCapturer.ICameraEventsHandler? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='tvi.webrtc']/interface[@name='CameraEnumerator']/method[@name='getDeviceNames' and count(parameter)=0]"
		[Register ("getDeviceNames", "()[Ljava/lang/String;", "GetGetDeviceNamesHandler:Tvi.Webrtc.ICameraEnumeratorInvoker, Pager.Maui.Twilio.Android")]
		string?[]? GetDeviceNames ();

		// Metadata.xml XPath method reference: path="/api/package[@name='tvi.webrtc']/interface[@name='CameraEnumerator']/method[@name='getSupportedFormats' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getSupportedFormats", "(Ljava/lang/String;)Ljava/util/List;", "GetGetSupportedFormats_Ljava_lang_String_Handler:Tvi.Webrtc.ICameraEnumeratorInvoker, Pager.Maui.Twilio.Android")]
		System.Collections.Generic.IList<CameraEnumerationAndroid.CaptureFormat>? GetSupportedFormats (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='tvi.webrtc']/interface[@name='CameraEnumerator']/method[@name='isBackFacing' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isBackFacing", "(Ljava/lang/String;)Z", "GetIsBackFacing_Ljava_lang_String_Handler:Tvi.Webrtc.ICameraEnumeratorInvoker, Pager.Maui.Twilio.Android")]
		bool IsBackFacing (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='tvi.webrtc']/interface[@name='CameraEnumerator']/method[@name='isFrontFacing' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isFrontFacing", "(Ljava/lang/String;)Z", "GetIsFrontFacing_Ljava_lang_String_Handler:Tvi.Webrtc.ICameraEnumeratorInvoker, Pager.Maui.Twilio.Android")]
		bool IsFrontFacing (string? p0);

	}

}
