// Stands in for Mono.Android's Android.Runtime namespace (JNIEnv, JValue, RegisterAttribute, the
// Java collection wrappers). There is no Java VM here: every JNI call returns its default
// (IntPtr.Zero, null, false, 0), so bound members compile and run without a peer.
using System;
using System.Collections;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime
{
	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumAttribute : Attribute
	{
	}

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) { }
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface) : base (jniPeerTypeName, managedPeerType, isInterface) { }
	}

	public struct JValue
	{
		readonly long value;

		public JValue (IntPtr value) { this.value = (long) value; }
		public JValue (bool value) { this.value = value ? 1 : 0; }
		public JValue (int value) { this.value = value; }
		public JValue (long value) { this.value = value; }
		public JValue (float value) { this.value = BitConverter.SingleToInt32Bits (value); }
		public JValue (double value) { this.value = BitConverter.DoubleToInt64Bits (value); }
		public JValue (IJavaObject value) { this.value = value == null ? 0 : (long) value.Handle; }
	}

	public static class JNINativeWrapper
	{
		// Native callbacks are never registered with a VM here, so the delegate is used as given.
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static unsafe class JNIEnv
	{
		public static IntPtr FindClass (string classname) => IntPtr.Zero;
		/// <summary>
		/// The cached handle comes back unchanged, so a zero cache stays zero, whereas Mono.Android
		/// looks the class up when the cache is zero and stores the handle it finds there.
		/// </summary>
		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle) => cachedJniClassHandle;

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters) => IntPtr.Zero;
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] constructorParameters) => IntPtr.Zero;
		public static IntPtr StartCreateInstance (IntPtr jniClass, IntPtr constructorId, JValue* constructorParameters) => IntPtr.Zero;
		public static IntPtr StartCreateInstance (IntPtr jniClass, IntPtr constructorId, params JValue[] constructorParameters) => IntPtr.Zero;
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters) { }
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters) { }
		public static void FinishCreateInstance (IntPtr instance, IntPtr jniClass, IntPtr constructorId, JValue* constructorParameters) { }
		public static void FinishCreateInstance (IntPtr instance, IntPtr jniClass, IntPtr constructorId, params JValue[] constructorParameters) { }

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => IntPtr.Zero;
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => IntPtr.Zero;
		public static IntPtr GetFieldID (IntPtr kls, string name, string signature) => IntPtr.Zero;
		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => IntPtr.Zero;
		public static IntPtr GetObjectClass (IntPtr jobject) => IntPtr.Zero;
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => false;
		public static string GetClassNameFromInstance (IntPtr jobject) => null;

		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) => IntPtr.Zero;
		public static bool GetBooleanField (IntPtr jobject, IntPtr jfieldID) => false;
		public static int GetIntField (IntPtr jobject, IntPtr jfieldID) => 0;
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => IntPtr.Zero;
		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) { }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, bool val) { }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, int val) { }

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) { }
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { }
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { }
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { }
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => IntPtr.Zero;
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => IntPtr.Zero;
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => IntPtr.Zero;
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => IntPtr.Zero;
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => false;
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => false;
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { }
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod) => IntPtr.Zero;
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => IntPtr.Zero;

		public static IntPtr NewString (string text) => IntPtr.Zero;
		public static string GetString (IntPtr value, JniHandleOwnership transfer) => null;
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;
		/// <summary>
		/// The handle passed in comes back as is; real JNI NewGlobalRef makes a new global
		/// reference that must later go to DeleteGlobalRef.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;
		public static void DeleteLocalRef (IntPtr jobject) { }
		public static void DeleteGlobalRef (IntPtr jobject) { }

		public static IntPtr NewArray (byte[] array) => IntPtr.Zero;
		public static IntPtr NewArray<T> (T[] array) => IntPtr.Zero;
		public static void CopyArray (IntPtr src, byte[] dest) { }
		public static void CopyArray (byte[] src, IntPtr dest) { }
		public static void CopyArray<T> (IntPtr src, T[] dest) { }
		public static void CopyArray<T> (T[] src, IntPtr dest) { }
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) => null;
	}

	public static class JavaList<T>
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
		public static IntPtr ToLocalJniHandle (IList<T> items) => IntPtr.Zero;
	}

	public static class JavaArray<T>
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
		public static IntPtr ToLocalJniHandle (IList<T> value) => IntPtr.Zero;
	}

	public static class JavaDictionary
	{
		public static IDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
		public static IntPtr ToLocalJniHandle (IDictionary dictionary) => IntPtr.Zero;
	}

	public static class JavaDictionary<K, V>
	{
		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary) => IntPtr.Zero;
	}
}
