// Stands in for Mono.Android's Java.* (java.lang, java.io, java.net, java.nio, java.util), Javax.*
// and Org.Json bindings. Java.Lang.Object and Throwable carry a handle that stays IntPtr.Zero here,
// since no Java VM creates peers; GetObject therefore yields null, except for static object fields,
// which read back as one stable peer each.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		/// <summary>
		/// Makes no Java instance, so Handle stays IntPtr.Zero in this stub; the default
		/// constructor of Mono.Android's Object creates one through JNI.
		/// </summary>
		public Object () { }
		/// <summary>
		/// The transfer argument is ignored and the handle is kept as given, whereas Mono.Android
		/// takes its own reference and releases the one handed over when the ownership asks it to.
		/// </summary>
		public Object (IntPtr handle, JniHandleOwnership transfer) { Handle = handle; }

		public IntPtr Handle { get; private set; }
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => IntPtr.Zero;
		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) { Handle = value; }

		static readonly System.Collections.Generic.Dictionary<string, IntPtr> staticFields = new ();
		static readonly System.Collections.Generic.Dictionary<IntPtr, object> peers = new ();

		internal static IntPtr StaticFieldHandle (string encodedMember)
		{
			lock (staticFields) {
				if (!staticFields.TryGetValue (encodedMember, out var handle))
					staticFields [encodedMember] = handle = new IntPtr (staticFields.Count + 1);
				return handle;
			}
		}

		// Wraps a handle in its one peer; no handle (what every JNI call returns here) gives null.
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (peers) {
				if (!peers.TryGetValue (handle, out var peer))
					peers [handle] = peer = Activator.CreateInstance (typeof (T), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
				return peer as T;
			}
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => GetObject<T> (handle, transfer);

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		/// <summary>
		/// Only clears Handle in this stub; in Mono.Android, Dispose() releases the JNI reference
		/// itself, and Dispose(bool) is left for subclasses to override.
		/// </summary>
		protected virtual void Dispose (bool disposing) { Handle = IntPtr.Zero; }
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));

		public Throwable () { }
		public Throwable (IntPtr handle, JniHandleOwnership transfer) { Handle = handle; }

		public IntPtr Handle { get; private set; }
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => IntPtr.Zero;
		protected virtual Type ThresholdType => typeof (Throwable);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) { Handle = value; }

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing) { Handle = IntPtr.Zero; }
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable
	{
		public Exception () { }
		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object, Java.IO.ISerializable
	{
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object { }

	[Register ("java/lang/Number", DoNotGenerateAcw = true)]
	public abstract class Number : Object { }

	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed class Boolean : Object { }

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Number { }

	[Register ("java/lang/Float", DoNotGenerateAcw = true)]
	public sealed class Float : Number { }

	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public interface IRunnable : IJavaObject, IJavaPeerable { }
}

namespace Java.Lang.Annotation
{
	[Register ("java/lang/annotation/Annotation", "", "Java.Lang.Annotation.IAnnotationInvoker")]
	public interface IAnnotation : IJavaObject, IJavaPeerable { }
}

namespace Java.IO
{
	[Register ("java/io/Serializable", "", "Java.IO.ISerializableInvoker")]
	public interface ISerializable : IJavaObject, IJavaPeerable { }
}

namespace Java.Net
{
	[Register ("java/net/URI", DoNotGenerateAcw = true)]
	public sealed class URI : Java.Lang.Object { }
}

namespace Java.Nio
{
	[Register ("java/nio/ByteBuffer", DoNotGenerateAcw = true)]
	public abstract class ByteBuffer : Java.Lang.Object { }
}

namespace Java.Util
{
	[Register ("java/util/Locale", DoNotGenerateAcw = true)]
	public sealed class Locale : Java.Lang.Object { }
}

namespace Javax.Net.Ssl
{
	[Register ("javax/net/ssl/SSLSocketFactory", DoNotGenerateAcw = true)]
	public abstract class SSLSocketFactory : Java.Lang.Object { }
}

namespace Org.Json
{
	[Register ("org/json/JSONObject", DoNotGenerateAcw = true)]
	public class JSONObject : Java.Lang.Object { }

	[Register ("org/json/JSONArray", DoNotGenerateAcw = true)]
	public class JSONArray : Java.Lang.Object { }
}
