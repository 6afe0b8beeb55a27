using System;
using Android.Runtime;
using Java.Interop;

namespace TwilioVideo {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.twilio.video']/interface[@name='CaptureRequestUpdater']"
	[Register ("com/twilio/video/CaptureRequestUpdater", "", "TwilioVideo.ICaptureRequestUpdaterInvoker")]
	public partial interface ICaptureRequestUpdater : IJavaObject, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/interface[@name='CaptureRequestUpdater']/method[@name='apply']"
		[Register ("apply", "(Landroid/hardware/camera2/CaptureRequest$Builder;)V", "GetApply_Landroid_hardware_camera2_CaptureRequest_Builder_Handler:TwilioVideo.ICaptureRequestUpdaterInvoker, Pager.Maui.Twilio.Android")]
		void Apply (global::Android.Hardware.Camera2.CaptureRequest.Builder p0);
	}
}
