/*
 * Lets the Java interop runtime map classes in two Java packages to managed binding types.
 * RegisterPackages gives TypeManager each package prefix together with a lookup delegate. When
 * TypeManager calls a delegate with a Java class name, the delegate builds that package's static
 * table on first use. It then resolves the name through the shared Lookup helper, which turns the
 * table entry's managed type name into a Type.
 */
using System;
using Android.Runtime;

namespace Java.Interop {

	/// <summary>
	/// Holds the per-package name tables and the delegates that TypeManager calls back into after
	/// RegisterPackages has run.
	/// </summary>
	internal class __TypeRegistrations {

		/// <summary>
		/// Stays null until the first lookup in the com/twilio/video package. Each entry is the
		/// Java name, a colon, then the managed name, for example
		/// "com/twilio/video/Room:TwilioVideo.Room".
		/// </summary>
		static string[] package_com_twilio_video_mappings;
		/// <summary>
		/// Lazily filled table for the tvi/webrtc package, in the same colon-separated format as
		/// the other table.
		/// </summary>
		static string[] package_tvi_webrtc_mappings;

		/// <summary>
		/// The two arrays are paired by index: prefix 0 goes with the first delegate and prefix 1
		/// with the second. Adding or reordering a package in one array without the other would
		/// send lookups to the wrong table.
		/// </summary>
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[]{
						"com/twilio/video",
						"tvi/webrtc",
					},
					new Converter<string, Type>[]{
						lookup_com_twilio_video_package,
						lookup_tvi_webrtc_package,
					});
		}

		/// <summary>
		/// Silences the trimming analyzer's IL2057 warning, which is raised because Type.GetType
		/// below receives a type name computed at run time rather than a constant.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2057")]
		static Type Lookup (string[] mappings, string javaType)
		{
			// Finds the entry whose Java name matches javaType and yields the managed name after
			// the colon, or null when the table has no such Java name.
			var managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			// An unlisted Java class ends here with null, so Type.GetType is never called with a
			// null name.
			if (managedType == null)
				return null;
			// The name is not assembly-qualified, so Type.GetType searches the calling assembly
			// and the core library. It returns null instead of throwing when no such type is found
			// there.
			return Type.GetType (managedType);
		}

		/// <summary>
		/// Delegate registered for the "com/twilio/video" prefix. It receives a Java class name
		/// such as "com/twilio/video/Room$State" and returns the bound Type, or null.
		/// </summary>
		static Type lookup_com_twilio_video_package (string klass)
		{
			// The table is allocated once; later calls skip this block and reuse the same array.
			if (package_com_twilio_video_mappings == null) {
				// Nested Java classes use '$' and their managed names use '/'. For example,
				// "com/twilio/video/Room$State" maps to "TwilioVideo.Room/State", and
				// "ConnectOptions$Builder" maps to "TwilioVideo.ConnectOptions/Builder".
				package_com_twilio_video_mappings = new string[]{
					"com/twilio/video/AudioCodec:TwilioVideo.AudioCodec",
					"com/twilio/video/AudioDeviceContext:TwilioVideo.AudioDeviceContext",
					"com/twilio/video/AudioFormat:TwilioVideo.AudioFormat",
					"com/twilio/video/AudioOptions:TwilioVideo.AudioOptions",
					"com/twilio/video/AudioOptions$Builder:TwilioVideo.AudioOptions/Builder",
					"com/twilio/video/AudioTrack:TwilioVideo.AudioTrack",
					"com/twilio/video/BandwidthProfileMode:TwilioVideo.BandwidthProfileMode",
					"com/twilio/video/BandwidthProfileOptions:TwilioVideo.BandwidthProfileOptions",
					"com/twilio/video/BaseTrackStats:TwilioVideo.BaseTrackStats",
					"com/twilio/video/BuildConfig:TwilioVideo.BuildConfig",
					"com/twilio/video/ClientTrackSwitchOffControl:TwilioVideo.ClientTrackSwitchOffControl",
					"com/twilio/video/ConnectOptions:TwilioVideo.ConnectOptions",
					"com/twilio/video/ConnectOptions$Builder:TwilioVideo.ConnectOptions/Builder",
					"com/twilio/video/DataTrack:TwilioVideo.DataTrack",
					"com/twilio/video/DataTrackOptions:TwilioVideo.DataTrackOptions",
					"com/twilio/video/DataTrackOptions$Builder:TwilioVideo.DataTrackOptions/Builder",
					"com/twilio/video/DefaultAudioDevice:TwilioVideo.DefaultAudioDevice",
					"com/twilio/video/EncodingParameters:TwilioVideo.EncodingParameters",
					"com/twilio/video/G722Codec:TwilioVideo.G722Codec",
					"com/twilio/video/H264Codec:TwilioVideo.H264Codec",
					"com/twilio/video/IceCandidatePairState:TwilioVideo.IceCandidatePairState",
					"com/twilio/video/IceCandidatePairStats:TwilioVideo.IceCandidatePairStats",
					"com/twilio/video/IceCandidateStats:TwilioVideo.IceCandidateStats",
					"com/twilio/video/IceOptions:TwilioVideo.IceOptions",
					"com/twilio/video/IceOptions$Builder:TwilioVideo.IceOptions/Builder",
					"com/twilio/video/IceServer:TwilioVideo.IceServer",
					"com/twilio/video/IceTransportPolicy:TwilioVideo.IceTransportPolicy",
					"com/twilio/video/IsacCodec:TwilioVideo.IsacCodec",
					"com/twilio/video/LocalAudioTrack:TwilioVideo.LocalAudioTrack",
					"com/twilio/video/LocalAudioTrackPublication:TwilioVideo.LocalAudioTrackPublication",
					"com/twilio/video/LocalAudioTrackStats:TwilioVideo.LocalAudioTrackStats",
					"com/twilio/video/LocalDataTrack:TwilioVideo.LocalDataTrack",
					"com/twilio/video/LocalDataTrackPublication:TwilioVideo.LocalDataTrackPublication",
					"com/twilio/video/LocalTrackPublicationOptions:TwilioVideo.LocalTrackPublicationOptions",
					"com/twilio/video/LocalTrackStats:TwilioVideo.LocalTrackStats",
					"com/twilio/video/LocalVideoTrack:TwilioVideo.LocalVideoTrack",
					"com/twilio/video/LocalVideoTrackPublication:TwilioVideo.LocalVideoTrackPublication",
					"com/twilio/video/LocalVideoTrackStats:TwilioVideo.LocalVideoTrackStats",
					"com/twilio/video/LogLevel:TwilioVideo.LogLevel",
					"com/twilio/video/LogModule:TwilioVideo.LogModule",
					"com/twilio/video/NetworkQualityConfiguration:TwilioVideo.NetworkQualityConfiguration",
					"com/twilio/video/NetworkQualityLevel:TwilioVideo.NetworkQualityLevel",
					"com/twilio/video/NetworkQualityVerbosity:TwilioVideo.NetworkQualityVerbosity",
					"com/twilio/video/OpusCodec:TwilioVideo.OpusCodec",
					"com/twilio/video/PcmaCodec:TwilioVideo.PcmaCodec",
					"com/twilio/video/PcmuCodec:TwilioVideo.PcmuCodec",
					"com/twilio/video/RemoteAudioTrack:TwilioVideo.RemoteAudioTrack",
					"com/twilio/video/RemoteAudioTrackPublication:TwilioVideo.RemoteAudioTrackPublication",
					"com/twilio/video/RemoteAudioTrackStats:TwilioVideo.RemoteAudioTrackStats",
					"com/twilio/video/RemoteDataTrack:TwilioVideo.RemoteDataTrack",
					"com/twilio/video/RemoteDataTrackPublication:TwilioVideo.RemoteDataTrackPublication",
					"com/twilio/video/RemoteParticipant:TwilioVideo.RemoteParticipant",
					"com/twilio/video/RemoteTrackStats:TwilioVideo.RemoteTrackStats",
					"com/twilio/video/RemoteVideoTrack:TwilioVideo.RemoteVideoTrack",
					"com/twilio/video/RemoteVideoTrackPublication:TwilioVideo.RemoteVideoTrackPublication",
					"com/twilio/video/RemoteVideoTrackStats:TwilioVideo.RemoteVideoTrackStats",
					"com/twilio/video/Rgba8888Buffer:TwilioVideo.Rgba8888Buffer",
					"com/twilio/video/Room:TwilioVideo.Room",
					"com/twilio/video/Room$State:TwilioVideo.Room/State",
					"com/twilio/video/RtcStatsAdapter:TwilioVideo.RtcStatsAdapter",
					"com/twilio/video/StatsReport:TwilioVideo.StatsReport",
					"com/twilio/video/TrackPriority:TwilioVideo.TrackPriority",
					"com/twilio/video/TrackSwitchOffMode:TwilioVideo.TrackSwitchOffMode",
					"com/twilio/video/TwilioException:TwilioVideo.TwilioException",
					"com/twilio/video/UtilKt:TwilioVideo.UtilKt",
					"com/twilio/video/Video:TwilioVideo.Video",
					"com/twilio/video/VideoBandwidthProfileOptions:TwilioVideo.VideoBandwidthProfileOptions",
					"com/twilio/video/VideoBandwidthProfileOptions$Builder:TwilioVideo.VideoBandwidthProfileOptions/Builder",
					"com/twilio/video/VideoCodec:TwilioVideo.VideoCodec",
					"com/twilio/video/VideoContentPreferences:TwilioVideo.VideoContentPreferences",
					"com/twilio/video/VideoContentPreferencesMode:TwilioVideo.VideoContentPreferencesMode",
					"com/twilio/video/VideoDimensions:TwilioVideo.VideoDimensions",
					"com/twilio/video/VideoEncodingMode:TwilioVideo.VideoEncodingMode",
					"com/twilio/video/VideoFormat:TwilioVideo.VideoFormat",
					"com/twilio/video/VideoScaleType:TwilioVideo.VideoScaleType",
					"com/twilio/video/VideoSink:TwilioVideo.VideoSink",
					"com/twilio/video/VideoTextureView:TwilioVideo.VideoTextureView",
					"com/twilio/video/VideoTrack:TwilioVideo.VideoTrack",
					"com/twilio/video/VideoView:TwilioVideo.VideoView",
					"com/twilio/video/Vp8Codec:TwilioVideo.Vp8Codec",
					"com/twilio/video/Vp9Codec:TwilioVideo.Vp9Codec",
				};
			}
			// Runs on every call, including the first, once the table is ready.
			return Lookup (package_com_twilio_video_mappings, klass);
		}

		/// <summary>
		/// Delegate registered for the "tvi/webrtc" prefix; it works the same way as the Twilio
		/// video lookup but uses its own table.
		/// </summary>
		static Type lookup_tvi_webrtc_package (string klass)
		{
			// Built on the first call only, so the table costs nothing until a tvi/webrtc type is
			// first resolved.
			if (package_tvi_webrtc_mappings == null) {
				// Every Java name here is a nested class, and the managed names do not simply
				// mirror them. Outer Java interfaces gain an "I" prefix, as in
				// "CameraSession$FailureType" becoming "Tvi.Webrtc.ICameraSession/FailureType".
				// "StatsReport$Value" becomes "StatsReport/StatsReportValue". The two-level
				// "VideoFrame$TextureBuffer$Type" collapses to "Tvi.Webrtc.VideoFrame/Type".
				package_tvi_webrtc_mappings = new string[]{
					"tvi/webrtc/CameraSession$FailureType:Tvi.Webrtc.ICameraSession/FailureType",
					"tvi/webrtc/CameraVideoCapturer$CameraStatistics:Tvi.Webrtc.ICameraVideoCapturer/CameraStatistics",
					"tvi/webrtc/EglBase$ConfigBuilder:Tvi.Webrtc.IEglBase/ConfigBuilder",
					"tvi/webrtc/NetworkChangeDetector$ConnectionType:Tvi.Webrtc.INetworkChangeDetector/ConnectionType",
					"tvi/webrtc/NetworkChangeDetector$IPAddress:Tvi.Webrtc.INetworkChangeDetector/IPAddress",
					"tvi/webrtc/NetworkChangeDetector$NetworkInformation:Tvi.Webrtc.INetworkChangeDetector/NetworkInformation",
					"tvi/webrtc/NetworkChangeDetector$Observer:Tvi.Webrtc.INetworkChangeDetector/Observer",
					"tvi/webrtc/StatsReport$Value:Tvi.Webrtc.StatsReport/StatsReportValue",
					"tvi/webrtc/VideoDecoder$DecodeInfo:Tvi.Webrtc.IVideoDecoder/DecodeInfo",
					"tvi/webrtc/VideoDecoder$Settings:Tvi.Webrtc.IVideoDecoder/Settings",
					"tvi/webrtc/VideoFrame$TextureBuffer$Type:Tvi.Webrtc.VideoFrame/Type",
					"tvi/webrtc/VideoProcessor$FrameAdaptationParameters:Tvi.Webrtc.IVideoProcessor/FrameAdaptationParameters",
				};
			}
			// A Java class in this package that has no entry in the table yields null from Lookup
			// rather than a Type.
			return Lookup (package_tvi_webrtc_mappings, klass);
		}
	}
}
