using System;
using Android.Runtime;
using Java.Interop;

namespace TwilioVideo {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.twilio.video']/interface[@name='CameraParameterUpdater']"
	[Register ("com/twilio/video/CameraParameterUpdater", "", "TwilioVideo.ICameraParameterUpdaterInvoker")]
	public partial interface ICameraParameterUpdater : IJavaObject, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/interface[@name='CameraParameterUpdater']/method[@name='apply']"
		[Register ("apply", "(Landroid/hardware/Camera$Parameters;)V", "GetApply_Landroid_hardware_Camera_Parameters_Handler:TwilioVideo.ICameraParameterUpdaterInvoker, Pager.Maui.Twilio.Android")]
		void Apply (global::Android.Hardware.Camera.Parameters p0);
	}
}
