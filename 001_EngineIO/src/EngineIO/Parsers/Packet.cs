/*
 * Managed peer for the generic Java class io/socket/engineio/parser/Packet; the type parameter T
 * is kept only as metadata, so the managed class stays non-generic and just wraps existing Java
 * instances.
 */
using System;
using Android.Runtime;

namespace EngineIO.Parsers {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.socket.engineio.parser']/class[@name='Packet']"
	[global::Android.Runtime.Register ("io/socket/engineio/parser/Packet", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public class Packet : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/socket/engineio/parser/Packet", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Packet); }
		}

		// Protected, so subclasses elsewhere can wrap Java references too.
		protected Packet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
