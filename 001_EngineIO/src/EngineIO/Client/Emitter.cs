/*
 * Managed peer for the Java class io/socket/emitter/Emitter; it only wraps existing Java
 * instances, and class_ref supplies its JNI class handle.
 */
using System;
using Android.Runtime;

namespace EngineIO.Client {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.socket.emitter']/class[@name='Emitter']"
	[global::Android.Runtime.Register ("io/socket/emitter/Emitter", DoNotGenerateAcw=true)]
	public class Emitter : global::Java.Lang.Object {

		/// <summary>
		/// Starts as zero; FindClass fills it on first use and returns the cached reference
		/// afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/socket/emitter/Emitter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Emitter); }
		}

		protected Emitter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
