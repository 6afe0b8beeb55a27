using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Org.Json;

namespace Xam.Plugin.Mixpanel.Android.MPMetrics
{
    /// <summary>
    /// Binds the Java class named in the attribute. DoNotGenerateAcw keeps the build from producing
    /// a Java callable wrapper for this type, because the Java class already exists and is used as
    /// is. Every instance member is virtual, so a managed subclass can override it; such overrides
    /// are what the n_ callbacks and Get...Handler connectors below serve.
    /// </summary>
    [Register("com/mixpanel/android/mpmetrics/MixpanelAPI", DoNotGenerateAcw = true)]
    public class MixpanelAPI : Java.Lang.Object
    {
        /// <summary>
        /// Managed view of the nested Java interface People. The third attribute argument names
        /// IPeopleInvoker as the type that wraps any Java object returned under this interface,
        /// such as the value of the People property or the result of WithIdentity. In each member's
        /// Register attribute the second string is the JNI signature and the third has the form
        /// "handler:type, assembly", pointing at a static connector inside IPeopleInvoker.
        /// </summary>
        [Register("com/mixpanel/android/mpmetrics/MixpanelAPI$People", "", "Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IPeopleInvoker")]
        public interface IPeople : IJavaObject, System.IDisposable, IJavaPeerable
        {
            /// <summary>
            /// Carries Obsolete, so C# code that calls it gets an obsolete warning. Its signature
            /// (Ljava/lang/String;)V reads as one java.lang.String argument and a void return.
            /// </summary>
            [Obsolete("deprecated")]
            [Register("identify", "(Ljava/lang/String;)V", "GetIdentify_Ljava_lang_String_Handler:Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IPeopleInvoker, Pager.Maui.Mixpanel.Android")]
            void Identify(string p0);

            /// <summary>
            /// Both Set overloads map to the Java name "set" and are told apart only by their JNI
            /// signatures: this one takes a whole JSONObject, the next one a key and a single
            /// value.
            /// </summary>
            [Register("set", "(Lorg/json/JSONObject;)V", "GetSet_Lorg_json_JSONObject_Handler:Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IPeopleInvoker, Pager.Maui.Mixpanel.Android")]
            void Set(JSONObject p0);

            /// <summary>
            /// The value parameter is Java.Lang.Object, so any bound Java value fits; the invoker
            /// passes a null value as a zero handle.
            /// </summary>
            [Register("set", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetSet_Ljava_lang_String_Ljava_lang_Object_Handler:Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IPeopleInvoker, Pager.Maui.Mixpanel.Android")]
            void Set(string p0, Java.Lang.Object p1);

            /// <summary>
            /// SetOnce mirrors Set, with the same two shapes (a JSONObject, or a key and a value),
            /// under the Java name "setOnce".
            /// </summary>
            [Register("setOnce", "(Lorg/json/JSONObject;)V", "GetSetOnce_Lorg_json_JSONObject_Handler:Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IPeopleInvoker, Pager.Maui.Mixpanel.Android")]
            void SetOnce(JSONObject p0);

            [Register("setOnce", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetSetOnce_Ljava_lang_String_Ljava_lang_Object_Handler:Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IPeopleInvoker, Pager.Maui.Mixpanel.Android")]
            void SetOnce(string p0, Java.Lang.Object p1);

            /// <summary>
            /// The Map overloads take a C# dictionary; the invoker turns it into a java.util.Map
            /// handle before the call and deletes that handle after it, matching the
            /// Ljava/util/Map; in the signature.
            /// </summary>
            [Register("setMap", "(Ljava/util/Map;)V", "GetSetMap_Ljava_util_Map_Handler:Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IPeopleInvoker, Pager.Maui.Mixpanel.Android")]
            void SetMap(IDictionary<string, Java.Lang.Object> p0);

            [Register("setOnceMap", "(Ljava/util/Map;)V", "GetSetOnceMap_Ljava_util_Map_Handler:Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IPeopleInvoker, Pager.Maui.Mixpanel.Android")]
            void SetOnceMap(IDictionary<string, Java.Lang.Object> p0);

            /// <summary>
            /// Map values are typed Java.Lang.Number so any boxed Java number fits; the single-key
            /// overload below takes a plain double instead, which is the D in its signature.
            /// </summary>
            [Register("increment", "(Ljava/util/Map;)V", "GetIncrement_Ljava_util_Map_Handler:Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IPeopleInvoker, Pager.Maui.Mixpanel.Android")]
            void Increment(IDictionary<string, Java.Lang.Number> p0);

            [Register("increment", "(Ljava/lang/String;D)V", "GetIncrement_Ljava_lang_String_DHandler:Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IPeopleInvoker, Pager.Maui.Mixpanel.Android")]
            void Increment(string p0, double p1);

            /// <summary>
            /// Append, Merge, Union and Remove each take a string key followed by one Java value,
            /// differing only in the value's Java type: Object, JSONObject, JSONArray and Object.
            /// </summary>
            [Register("append", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetAppend_Ljava_lang_String_Ljava_lang_Object_Handler:Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IPeopleInvoker, Pager.Maui.Mixpanel.Android")]
            void Append(string p0, Java.Lang.Object p1);

            [Register("merge", "(Ljava/lang/String;Lorg/json/JSONObject;)V", "GetMerge_Ljava_lang_String_Lorg_json_JSONObject_Handler:Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IPeopleInvoker, Pager.Maui.Mixpanel.Android")]
            void Merge(string p0, JSONObject p1);

            /// <summary>
            /// The values travel as a Java JSONArray handle, not as a C# collection, so callers
            /// build an Org.Json.JSONArray first.
            /// </summary>
            [Register("union", "(Ljava/lang/String;Lorg/json/JSONArray;)V", "GetUnion_Ljava_lang_String_Lorg_json_JSONArray_Handler:Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IPeopleInvoker, Pager.Maui.Mixpanel.Android")]
            void Union(string p0, JSONArray p1);

            [Register("remove", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetRemove_Ljava_lang_String_Ljava_lang_Object_Handler:Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IPeopleInvoker, Pager.Maui.Mixpanel.Android")]
            void Remove(string p0, Java.Lang.Object p1);

            /// <summary>
            /// Takes only the key; like every key argument here it becomes a fresh Java string
            /// handle inside the invoker.
            /// </summary>
            [Register("unset", "(Ljava/lang/String;)V", "GetUnset_Ljava_lang_String_Handler:Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IPeopleInvoker, Pager.Maui.Mixpanel.Android")]
            void Unset(string p0);

            /// <summary>
            /// In (DLorg/json/JSONObject;)V the double comes first: a JNI signature reads left to
            /// right, so an amount of 9.99 and a properties object map to D and then to the
            /// JSONObject reference, the same order as the C# parameters.
            /// </summary>
            [Register("trackCharge", "(DLorg/json/JSONObject;)V", "GetTrackCharge_DLorg_json_JSONObject_Handler:Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IPeopleInvoker, Pager.Maui.Mixpanel.Android")]
            void TrackCharge(double p0, JSONObject p1);

            [Register("clearCharges", "()V", "GetClearChargesHandler:Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IPeopleInvoker, Pager.Maui.Mixpanel.Android")]
            void ClearCharges();

            /// <summary>
            /// Takes no arguments and returns nothing, written ()V, so the invoker calls it without
            /// an argument array.
            /// </summary>
            [Register("deleteUser", "()V", "GetDeleteUserHandler:Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IPeopleInvoker, Pager.Maui.Mixpanel.Android")]
            void DeleteUser();

            /// <summary>
            /// A read-only property: the Register attribute sits on the get accessor because the
            /// Java side is a method isIdentified with return type Z, the JNI boolean.
            /// </summary>
            bool IsIdentified
            {
                [Register("isIdentified", "()Z", "GetIsIdentifiedHandler:Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IPeopleInvoker, Pager.Maui.Mixpanel.Android")]
                get;
            }

            /// <summary>
            /// Mapped to the Java getter getDistinctId, which returns a java.lang.String that the
            /// invoker turns into a C# string.
            /// </summary>
            string DistinctId
            {
                [Register("getDistinctId", "()Ljava/lang/String;", "GetGetDistinctIdHandler:Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IPeopleInvoker, Pager.Maui.Mixpanel.Android")]
                get;
            }

            /// <summary>
            /// Returns another People object; the return type follows the closing parenthesis and
            /// uses a dollar sign, the JNI spelling of a nested class.
            /// </summary>
            [Register("withIdentity", "(Ljava/lang/String;)Lcom/mixpanel/android/mpmetrics/MixpanelAPI$People;", "GetWithIdentity_Ljava_lang_String_Handler:Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IPeopleInvoker, Pager.Maui.Mixpanel.Android")]
            IPeople WithIdentity(string p0);
        }

        /// <summary>
        /// Managed view of the nested Java interface Group; IGroupInvoker, named in the attribute,
        /// wraps Java objects returned under this type, such as the result of GetGroup. Its members
        /// share names and signatures with People where both have them.
        /// </summary>
        [Register("com/mixpanel/android/mpmetrics/MixpanelAPI$Group", "", "Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IGroupInvoker")]
        public interface IGroup : IJavaObject, System.IDisposable, IJavaPeerable
        {
            /// <summary>
            /// The key-and-value Set; a null value reaches Java as null because the invoker passes
            /// a zero handle for it.
            /// </summary>
            [Register("set", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetSet_Ljava_lang_String_Ljava_lang_Object_Handler:Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IGroupInvoker, Pager.Maui.Mixpanel.Android")]
            void Set(string p0, Java.Lang.Object p1);

            [Register("set", "(Lorg/json/JSONObject;)V", "GetSet_Lorg_json_JSONObject_Handler:Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IGroupInvoker, Pager.Maui.Mixpanel.Android")]
            void Set(JSONObject p0);

            /// <summary>
            /// Same Map conversion as People.SetMap: the dictionary becomes a java.util.Map handle
            /// for the duration of the call.
            /// </summary>
            [Register("setMap", "(Ljava/util/Map;)V", "GetSetMap_Ljava_util_Map_Handler:Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IGroupInvoker, Pager.Maui.Mixpanel.Android")]
            void SetMap(IDictionary<string, Java.Lang.Object> p0);

            [Register("setOnce", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetSetOnce_Ljava_lang_String_Ljava_lang_Object_Handler:Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IGroupInvoker, Pager.Maui.Mixpanel.Android")]
            void SetOnce(string p0, Java.Lang.Object p1);

            [Register("setOnce", "(Lorg/json/JSONObject;)V", "GetSetOnce_Lorg_json_JSONObject_Handler:Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IGroupInvoker, Pager.Maui.Mixpanel.Android")]
            void SetOnce(JSONObject p0);

            [Register("setOnceMap", "(Ljava/util/Map;)V", "GetSetOnceMap_Ljava_util_Map_Handler:Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IGroupInvoker, Pager.Maui.Mixpanel.Android")]
            void SetOnceMap(IDictionary<string, Java.Lang.Object> p0);

            /// <summary>
            /// No arguments and a void return, ()V; the invoker needs only the cached method ID and
            /// the object handle.
            /// </summary>
            [Register("deleteGroup", "()V", "GetDeleteGroupHandler:Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IGroupInvoker, Pager.Maui.Mixpanel.Android")]
            void DeleteGroup();

            /// <summary>
            /// Takes a JSONArray; the invoker passes its handle as is and creates only the key's
            /// string handle.
            /// </summary>
            [Register("union", "(Ljava/lang/String;Lorg/json/JSONArray;)V", "GetUnion_Ljava_lang_String_Lorg_json_JSONArray_Handler:Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IGroupInvoker, Pager.Maui.Mixpanel.Android")]
            void Union(string p0, JSONArray p1);

            [Register("remove", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetRemove_Ljava_lang_String_Ljava_lang_Object_Handler:Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IGroupInvoker, Pager.Maui.Mixpanel.Android")]
            void Remove(string p0, Java.Lang.Object p1);

            [Register("unset", "(Ljava/lang/String;)V", "GetUnset_Ljava_lang_String_Handler:Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IGroupInvoker, Pager.Maui.Mixpanel.Android")]
            void Unset(string p0);
        }

        /// <summary>
        /// Register("VERSION") ties this constant to the Java static field of that name. Being a C#
        /// const, its value is built into calling code when that code compiles, rather than read
        /// from Java at run time.
        /// </summary>
        [Register("VERSION")]
        public const string Version = "7.0.0";

        /// <summary>
        /// Shared table of JNI data for the Java class: it resolves the class and keeps the method
        /// IDs it looks up, keyed by strings such as "track.(Ljava/lang/String;)V". Every member of
        /// MixpanelAPI calls through it instead of looking up IDs by hand; the string keys must
        /// match the Java names and signatures exactly.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/mixpanel/android/mpmetrics/MixpanelAPI", typeof(MixpanelAPI));

        /// <summary>
        /// Raw JNI handle of the Java class object held by _members; internal, so other code in
        /// this assembly can use it in direct JNI calls.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the Java.Lang.Object base this class's member table, so the base's own JNI work
        /// targets com/mixpanel/android/mpmetrics/MixpanelAPI rather than java.lang.Object.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Together with ThresholdType below, tells the base class which Java class and which
        /// managed type this binding stands for; both come from the same _members table, so they
        /// always describe the same pair.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The managed type registered for the Java class, here MixpanelAPI itself, as passed to
        /// XAPeerMembers above.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java object: javaReference is its JNI handle and transfer says whether
        /// this wrapper takes over that reference and must release it, or leaves it with the
        /// caller. Being protected, it is reached by the runtime and by subclasses; other code
        /// obtains instances through GetInstance.
        /// </summary>
        protected MixpanelAPI(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Holds the delegate built for the getAnonymousId callback. Keeping it in a static field
        /// means it is built once and stays reachable for as long as native code may call it.
        /// </summary>
        private static Delegate cb_getAnonymousId;
        /// <summary>
        /// Connector named as the third argument of the Register attribute on AnonymousId; the
        /// runtime calls it when a managed subclass overrides the property and Java needs a native
        /// entry point. The cast to _JniMarshal_PP_L fixes the native shape: parameters P and P
        /// (JNI environment, Java this) and, after the underscore, an L reference result.
        /// </summary>
        private static Delegate GetGetAnonymousIdHandler()
        {
            // The first call wraps n_GetAnonymousId through JNINativeWrapper and stores the
            // result; every later call returns the stored delegate.
            if (cb_getAnonymousId == null)
                cb_getAnonymousId = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetAnonymousId);
            return cb_getAnonymousId;
        }

        /// <summary>
        /// Runs when Java calls getAnonymousId on an object whose managed type overrides the
        /// property. DoNotTransfer leaves the this reference with the JVM, and NewString turns the
        /// managed result into a new Java string handle that is returned to the Java caller.
        /// </summary>
        private static IntPtr n_GetAnonymousId(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(Java.Lang.Object.GetObject<MixpanelAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).AnonymousId);
        }

        /// <summary>
        /// Calls getAnonymousId on the Java object. Virtual, so a subclass may override it; Java
        /// code calling the method on such an object then reaches the override through
        /// n_GetAnonymousId.
        /// </summary>
        public virtual unsafe string AnonymousId
        {
            [global::Android.Runtime.Register("getAnonymousId", "()Ljava/lang/String;", "GetGetAnonymousIdHandler")]
            get
            {
                // The null argument pointer matches the empty parentheses in the signature.
                // TransferLocalRef lets GetString release the returned local reference once it has
                // read the text.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getAnonymousId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for getDeviceInfo, filled by the connector below on first request.
        /// </summary>
        private static Delegate cb_getDeviceInfo;
        private static Delegate GetGetDeviceInfoHandler()
        {
            if (cb_getDeviceInfo == null)
                cb_getDeviceInfo = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetDeviceInfo);
            return cb_getDeviceInfo;
        }

        /// <summary>
        /// Returns a Map to Java: ToLocalJniHandle gives a local java.util.Map handle for the
        /// dictionary the managed override produced.
        /// </summary>
        private static IntPtr n_GetDeviceInfo(IntPtr jnienv, IntPtr native__this)
        {
            return JavaDictionary<string, string>.ToLocalJniHandle(Java.Lang.Object.GetObject<MixpanelAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).DeviceInfo);
        }

        /// <summary>
        /// Exposes the Java Map&lt;String,String&gt; as IDictionary&lt;string,string&gt;; keys and
        /// values are both treated as strings on the C# side.
        /// </summary>
        public virtual unsafe IDictionary<string, string> DeviceInfo
        {
            [global::Android.Runtime.Register("getDeviceInfo", "()Ljava/util/Map;", "GetGetDeviceInfoHandler")]
            get
            {
                // FromJniHandle wraps the returned Map handle as a dictionary; with
                // TransferLocalRef the wrapper takes over the local reference, so nothing is
                // deleted here.
                return JavaDictionary<string, string>.FromJniHandle(_members.InstanceMethods.InvokeVirtualObjectMethod("getDeviceInfo.()Ljava/util/Map;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for getDistinctId on MixpanelAPI, separate from the same-named field
        /// inside IPeopleInvoker.
        /// </summary>
        private static Delegate cb_getDistinctId;
        private static Delegate GetGetDistinctIdHandler()
        {
            if (cb_getDistinctId == null)
                cb_getDistinctId = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetDistinctId);
            return cb_getDistinctId;
        }

        /// <summary>
        /// Same string-return path as n_GetAnonymousId: find the managed peer without taking the
        /// this reference, read the possibly overridden property, hand Java a new string handle.
        /// </summary>
        private static IntPtr n_GetDistinctId(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(Java.Lang.Object.GetObject<MixpanelAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).DistinctId);
        }

        /// <summary>
        /// Reads the Java getDistinctId result as a C# string; the JNI key differs from AnonymousId
        /// only in the method name.
        /// </summary>
        public virtual unsafe string DistinctId
        {
            [global::Android.Runtime.Register("getDistinctId", "()Ljava/lang/String;", "GetGetDistinctIdHandler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getDistinctId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Getter and setter of FlushBatchSize have separate delegate caches and connectors,
        /// because Java sees them as two methods, getFlushBatchSize and setFlushBatchSize.
        /// </summary>
        private static Delegate cb_getFlushBatchSize;
        private static Delegate GetGetFlushBatchSizeHandler()
        {
            // _JniMarshal_PP_I: environment and this in, a Java int out.
            if (cb_getFlushBatchSize == null)
                cb_getFlushBatchSize = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetFlushBatchSize);
            return cb_getFlushBatchSize;
        }

        /// <summary>
        /// An int crosses JNI as a plain value, so unlike the string getters no handle is created
        /// for the result.
        /// </summary>
        private static int n_GetFlushBatchSize(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<MixpanelAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).FlushBatchSize;
        }

        private static Delegate cb_setFlushBatchSize_I;
        private static Delegate GetSetFlushBatchSize_IHandler()
        {
            // _JniMarshal_PPI_V: environment, this and one int in, nothing returned.
            if (cb_setFlushBatchSize_I == null)
                cb_setFlushBatchSize_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetFlushBatchSize_I);
            return cb_setFlushBatchSize_I;
        }

        /// <summary>
        /// The new size arrives already converted from the JNI int; the callback passes it to the
        /// setter, which may itself be overridden.
        /// </summary>
        private static void n_SetFlushBatchSize_I(IntPtr jnienv, IntPtr native__this, int flushBatchSize)
        {
            Java.Lang.Object.GetObject<MixpanelAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).FlushBatchSize = flushBatchSize;
        }

        /// <summary>
        /// One property over two Java methods: the get accessor's attribute names getFlushBatchSize
        /// with signature ()I, the set accessor's names setFlushBatchSize with (I)V.
        /// </summary>
        public virtual unsafe int FlushBatchSize
        {
            [global::Android.Runtime.Register("getFlushBatchSize", "()I", "GetGetFlushBatchSizeHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualInt32Method("getFlushBatchSize.()I", this, null);
            }
            [global::Android.Runtime.Register("setFlushBatchSize", "(I)V", "GetSetFlushBatchSize_IHandler")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setFlushBatchSize.(I)V", this, __args);
            }
        }

        /// <summary>
        /// Delegate cache for the hasOptedOutTracking callback, whose native shape _JniMarshal_PP_Z
        /// returns a Z, a boolean.
        /// </summary>
        private static Delegate cb_hasOptedOutTracking;
        private static Delegate GetHasOptedOutTrackingHandler()
        {
            if (cb_hasOptedOutTracking == null)
                cb_hasOptedOutTracking = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_HasOptedOutTracking);
            return cb_hasOptedOutTracking;
        }

        /// <summary>
        /// A JNI boolean arrives here as a C# bool; no conversion call is needed in either
        /// direction.
        /// </summary>
        private static bool n_HasOptedOutTracking(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<MixpanelAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).HasOptedOutTracking;
        }

        /// <summary>
        /// Read-only: only a getter is registered, so there is no setter for Java to call back
        /// into.
        /// </summary>
        public virtual unsafe bool HasOptedOutTracking
        {
            [global::Android.Runtime.Register("hasOptedOutTracking", "()Z", "GetHasOptedOutTrackingHandler")]
            get
            {
                // InvokeVirtualBooleanMethod matches the Z return in ()Z; using the Int32 or
                // Object variant with this key would not match the Java return type.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("hasOptedOutTracking.()Z", this, null);
            }
        }

        /// <summary>
        /// Delegate cache for isAppInForeground; follows the same boolean-getter path as
        /// hasOptedOutTracking.
        /// </summary>
        private static Delegate cb_isAppInForeground;
        private static Delegate GetIsAppInForegroundHandler()
        {
            if (cb_isAppInForeground == null)
                cb_isAppInForeground = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsAppInForeground);
            return cb_isAppInForeground;
        }

        /// <summary>
        /// Reads the managed property and returns it to Java as a JNI boolean.
        /// </summary>
        private static bool n_IsAppInForeground(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<MixpanelAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsAppInForeground;
        }

        /// <summary>
        /// Reads the Java isAppInForeground result directly; the value is fetched from Java on
        /// every read, not stored in C#.
        /// </summary>
        public virtual unsafe bool IsAppInForeground
        {
            [global::Android.Runtime.Register("isAppInForeground", "()Z", "GetIsAppInForegroundHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("isAppInForeground.()Z", this, null);
            }
        }

        /// <summary>
        /// Getter cache for MaximumDatabaseLimit; the setter has its own cache two fields below.
        /// </summary>
        private static Delegate cb_getMaximumDatabaseLimit;
        private static Delegate GetGetMaximumDatabaseLimitHandler()
        {
            if (cb_getMaximumDatabaseLimit == null)
                cb_getMaximumDatabaseLimit = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetMaximumDatabaseLimit);
            return cb_getMaximumDatabaseLimit;
        }

        /// <summary>
        /// Int result returned to Java as a plain value, like n_GetFlushBatchSize.
        /// </summary>
        private static int n_GetMaximumDatabaseLimit(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<MixpanelAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).MaximumDatabaseLimit;
        }

        /// <summary>
        /// Setter cache for MaximumDatabaseLimit, built around n_SetMaximumDatabaseLimit_I with the
        /// PPI_V shape.
        /// </summary>
        private static Delegate cb_setMaximumDatabaseLimit_I;
        private static Delegate GetSetMaximumDatabaseLimit_IHandler()
        {
            if (cb_setMaximumDatabaseLimit_I == null)
                cb_setMaximumDatabaseLimit_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetMaximumDatabaseLimit_I);
            return cb_setMaximumDatabaseLimit_I;
        }

        /// <summary>
        /// Forwards the int from Java to the managed setter on the peer found without taking
        /// ownership of the this reference.
        /// </summary>
        private static void n_SetMaximumDatabaseLimit_I(IntPtr jnienv, IntPtr native__this, int maximumDatabaseLimit)
        {
            Java.Lang.Object.GetObject<MixpanelAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).MaximumDatabaseLimit = maximumDatabaseLimit;
        }

        public virtual unsafe int MaximumDatabaseLimit
        {
            [global::Android.Runtime.Register("getMaximumDatabaseLimit", "()I", "GetGetMaximumDatabaseLimitHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualInt32Method("getMaximumDatabaseLimit.()I", this, null);
            }
            [global::Android.Runtime.Register("setMaximumDatabaseLimit", "(I)V", "GetSetMaximumDatabaseLimit_IHandler")]
            set
            {
                // Same single-argument pattern as the FlushBatchSize setter: the value goes into
                // slot 0 and is passed with the key setMaximumDatabaseLimit.(I)V.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setMaximumDatabaseLimit.(I)V", this, __args);
            }
        }

        /// <summary>
        /// Delegate cache for getPeople, whose result is an object reference (L).
        /// </summary>
        private static Delegate cb_getPeople;
        private static Delegate GetGetPeopleHandler()
        {
            if (cb_getPeople == null)
                cb_getPeople = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetPeople);
            return cb_getPeople;
        }

        /// <summary>
        /// ToLocalJniHandle returns a new local reference to the Java peer of the People object the
        /// managed override produced, so Java receives that underlying object.
        /// </summary>
        private static IntPtr n_GetPeople(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<MixpanelAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).People);
        }

        /// <summary>
        /// Returns the People interface for this instance; the result type is IPeople, so objects
        /// come back wrapped by IPeopleInvoker when a new wrapper is needed.
        /// </summary>
        public virtual unsafe MixpanelAPI.IPeople People
        {
            [global::Android.Runtime.Register("getPeople", "()Lcom/mixpanel/android/mpmetrics/MixpanelAPI$People;", "GetGetPeopleHandler")]
            get
            {
                // GetObject<IPeople> wraps the returned handle and, through TransferLocalRef,
                // takes over the local reference, so it is not deleted here.
                return Java.Lang.Object.GetObject<MixpanelAPI.IPeople>(_members.InstanceMethods.InvokeVirtualObjectMethod("getPeople.()Lcom/mixpanel/android/mpmetrics/MixpanelAPI$People;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for getSuperProperties, returning a JSONObject reference.
        /// </summary>
        private static Delegate cb_getSuperProperties;
        private static Delegate GetGetSuperPropertiesHandler()
        {
            if (cb_getSuperProperties == null)
                cb_getSuperProperties = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetSuperProperties);
            return cb_getSuperProperties;
        }

        /// <summary>
        /// Converts the managed JSONObject back into a local handle for the Java caller.
        /// </summary>
        private static IntPtr n_GetSuperProperties(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<MixpanelAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SuperProperties);
        }

        /// <summary>
        /// Returns the Java JSONObject as a bound Org.Json.JSONObject wrapper rather than as text.
        /// </summary>
        public virtual unsafe JSONObject SuperProperties
        {
            [global::Android.Runtime.Register("getSuperProperties", "()Lorg/json/JSONObject;", "GetGetSuperPropertiesHandler")]
            get
            {
                // The returned local reference is passed to GetObject with TransferLocalRef,
                // making the new wrapper its owner.
                return Java.Lang.Object.GetObject<Org.Json.JSONObject>(_members.InstanceMethods.InvokeVirtualObjectMethod("getSuperProperties.()Lorg/json/JSONObject;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for getTrackAutomaticEvents, whose result is a reference because the Java
        /// return type is a boxed Boolean.
        /// </summary>
        private static Delegate cb_getTrackAutomaticEvents;
        private static Delegate GetGetTrackAutomaticEventsHandler()
        {
            if (cb_getTrackAutomaticEvents == null)
                cb_getTrackAutomaticEvents = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetTrackAutomaticEvents);
            return cb_getTrackAutomaticEvents;
        }

        private static IntPtr n_GetTrackAutomaticEvents(IntPtr jnienv, IntPtr native__this)
        {
            // ToLocalJniHandle gives Java a local handle to the Boolean the override returned.
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<MixpanelAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).TrackAutomaticEvents);
        }

        /// <summary>
        /// Keeps Java's boxed java.lang.Boolean type instead of bool, because the Java signature
        /// returns Ljava/lang/Boolean; rather than Z.
        /// </summary>
        public virtual unsafe Java.Lang.Boolean TrackAutomaticEvents
        {
            [global::Android.Runtime.Register("getTrackAutomaticEvents", "()Ljava/lang/Boolean;", "GetGetTrackAutomaticEventsHandler")]
            get
            {
                // GetObject<Java.Lang.Boolean> wraps the returned handle and takes over its local
                // reference.
                return Java.Lang.Object.GetObject<Java.Lang.Boolean>(_members.InstanceMethods.InvokeVirtualObjectMethod("getTrackAutomaticEvents.()Ljava/lang/Boolean;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for getUserId; the property it serves is protected, but Java can still
        /// call back into a subclass override through it.
        /// </summary>
        private static Delegate cb_getUserId;
        private static Delegate GetGetUserIdHandler()
        {
            if (cb_getUserId == null)
                cb_getUserId = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetUserId);
            return cb_getUserId;
        }

        /// <summary>
        /// Same string-return path as the other string getters.
        /// </summary>
        private static IntPtr n_GetUserId(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(Java.Lang.Object.GetObject<MixpanelAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).UserId);
        }

        /// <summary>
        /// Protected, so only subclasses can read it from C#; otherwise the same call as DistinctId
        /// with the key getUserId.()Ljava/lang/String;.
        /// </summary>
        protected virtual unsafe string UserId
        {
            [global::Android.Runtime.Register("getUserId", "()Ljava/lang/String;", "GetGetUserIdHandler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getUserId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for addGroup; _JniMarshal_PPLL_V below reads as environment, this, two
        /// references, void.
        /// </summary>
        private static Delegate cb_addGroup_Ljava_lang_String_Ljava_lang_Object_;
        private static Delegate GetAddGroup_Ljava_lang_String_Ljava_lang_Object_Handler()
        {
            if (cb_addGroup_Ljava_lang_String_Ljava_lang_Object_ == null)
                cb_addGroup_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_AddGroup_Ljava_lang_String_Ljava_lang_Object_);
            return cb_addGroup_Ljava_lang_String_Ljava_lang_Object_;
        }

        /// <summary>
        /// Unpacks both arguments without taking ownership: the key becomes a C# string, the ID a
        /// Java.Lang.Object wrapper, and then the possibly overridden AddGroup runs.
        /// </summary>
        private static void n_AddGroup_Ljava_lang_String_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_groupKey, IntPtr native_groupID)
        {
            MixpanelAPI __this = Java.Lang.Object.GetObject<MixpanelAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string groupKey = JNIEnv.GetString(native_groupKey, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Object groupID = Java.Lang.Object.GetObject<Java.Lang.Object>(native_groupID, JniHandleOwnership.DoNotTransfer);
            __this.AddGroup(groupKey, groupID);
        }

        /// <summary>
        /// groupID is a Java.Lang.Object, so any bound Java value (a Java.Lang.Integer or a
        /// Java.Lang.String, for example) can serve as the group identifier.
        /// </summary>
        [global::Android.Runtime.Register("addGroup", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetAddGroup_Ljava_lang_String_Ljava_lang_Object_Handler")]
        public virtual unsafe void AddGroup(string groupKey, Java.Lang.Object groupID)
        {
            // The key is turned into a Java string before the try block, so the finally block
            // always has that handle to delete.
            IntPtr native_groupKey = JNIEnv.NewString(groupKey);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_groupKey);
                // A null groupID is passed as IntPtr.Zero, which Java receives as null; otherwise
                // the wrapper's existing handle is passed.
                __args[1] = new JniArgumentValue(groupID == null ? IntPtr.Zero : groupID.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("addGroup.(Ljava/lang/String;Ljava/lang/Object;)V", this, __args);
            }
            finally
            {
                // Deleting the local string reference at once keeps the JNI local reference table
                // from growing when many calls run inside one native frame; KeepAlive stops
                // groupID's wrapper, and so its handle, from being finalized before the Java call
                // returns.
                JNIEnv.DeleteLocalRef(native_groupKey);
                GC.KeepAlive(groupID);
            }
        }

        /// <summary>
        /// Delegate cache for alias, which takes two strings.
        /// </summary>
        private static Delegate cb_alias_Ljava_lang_String_Ljava_lang_String_;
        private static Delegate GetAlias_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_alias_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_alias_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_Alias_Ljava_lang_String_Ljava_lang_String_);
            return cb_alias_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Both Java strings are read into C# strings without taking their references, then passed
        /// to the possibly overridden Alias in the same order.
        /// </summary>
        private static void n_Alias_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_alias, IntPtr native_original)
        {
            MixpanelAPI __this = Java.Lang.Object.GetObject<MixpanelAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string alias = JNIEnv.GetString(native_alias, JniHandleOwnership.DoNotTransfer);
            string original = JNIEnv.GetString(native_original, JniHandleOwnership.DoNotTransfer);
            __this.Alias(alias, original);
        }

        /// <summary>
        /// Passes alias first and original second, the order of the two Ljava/lang/String; entries
        /// in the signature; swapping the arguments compiles and runs but gives Java the values the
        /// other way round.
        /// </summary>
        [global::Android.Runtime.Register("alias", "(Ljava/lang/String;Ljava/lang/String;)V", "GetAlias_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void Alias(string alias, string original)
        {
            // Both string handles are made before the try block so that the finally block can
            // delete each of them.
            IntPtr native_alias = JNIEnv.NewString(alias);
            IntPtr native_original = JNIEnv.NewString(original);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_alias);
                __args[1] = new JniArgumentValue(native_original);
                _members.InstanceMethods.InvokeVirtualVoidMethod("alias.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                // Each of the two handles made above is deleted; no KeepAlive is needed because no
                // managed wrapper was passed.
                JNIEnv.DeleteLocalRef(native_alias);
                JNIEnv.DeleteLocalRef(native_original);
            }
        }

        /// <summary>
        /// Delegate cache for clearSuperProperties, a no-argument void method (PP_V).
        /// </summary>
        private static Delegate cb_clearSuperProperties;
        private static Delegate GetClearSuperPropertiesHandler()
        {
            if (cb_clearSuperProperties == null)
                cb_clearSuperProperties = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_ClearSuperProperties);
            return cb_clearSuperProperties;
        }

        /// <summary>
        /// Forwards a Java call to the possibly overridden ClearSuperProperties on the managed
        /// peer.
        /// </summary>
        private static void n_ClearSuperProperties(IntPtr jnienv, IntPtr native__this)
        {
            Java.Lang.Object.GetObject<MixpanelAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ClearSuperProperties();
        }

        [global::Android.Runtime.Register("clearSuperProperties", "()V", "GetClearSuperPropertiesHandler")]
        public virtual unsafe void ClearSuperProperties()
        {
            // No arguments, so null is passed as the argument pointer, matching ()V; there is
            // nothing to clean up afterwards.
            _members.InstanceMethods.InvokeVirtualVoidMethod("clearSuperProperties.()V", this, null);
        }

        /// <summary>
        /// Delegate cache for clearTimedEvent, one string in and void out (PPL_V).
        /// </summary>
        private static Delegate cb_clearTimedEvent_Ljava_lang_String_;
        private static Delegate GetClearTimedEvent_Ljava_lang_String_Handler()
        {
            if (cb_clearTimedEvent_Ljava_lang_String_ == null)
                cb_clearTimedEvent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_ClearTimedEvent_Ljava_lang_String_);
            return cb_clearTimedEvent_Ljava_lang_String_;
        }

        /// <summary>
        /// Reads the event name from Java without taking its reference and forwards it.
        /// </summary>
        private static void n_ClearTimedEvent_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_eventName)
        {
            MixpanelAPI __this = Java.Lang.Object.GetObject<MixpanelAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string eventName = JNIEnv.GetString(native_eventName, JniHandleOwnership.DoNotTransfer);
            __this.ClearTimedEvent(eventName);
        }

        [global::Android.Runtime.Register("clearTimedEvent", "(Ljava/lang/String;)V", "GetClearTimedEvent_Ljava_lang_String_Handler")]
        public virtual unsafe void ClearTimedEvent(string eventName)
        {
            // Same single-string pattern used by TimeEvent, Track and UnregisterSuperProperty:
            // create the Java string, call, delete the string in finally.
            IntPtr native_eventName = JNIEnv.NewString(eventName);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_eventName);
                _members.InstanceMethods.InvokeVirtualVoidMethod("clearTimedEvent.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_eventName);
            }
        }

        /// <summary>
        /// Delegate cache for clearTimedEvents, the no-argument form.
        /// </summary>
        private static Delegate cb_clearTimedEvents;
        private static Delegate GetClearTimedEventsHandler()
        {
            if (cb_clearTimedEvents == null)
                cb_clearTimedEvents = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_ClearTimedEvents);
            return cb_clearTimedEvents;
        }

        private static void n_ClearTimedEvents(IntPtr jnienv, IntPtr native__this)
        {
            // Forwards to the managed ClearTimedEvents, which a subclass may override.
            Java.Lang.Object.GetObject<MixpanelAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ClearTimedEvents();
        }

        [global::Android.Runtime.Register("clearTimedEvents", "()V", "GetClearTimedEventsHandler")]
        public virtual unsafe void ClearTimedEvents()
        {
            // Calls clearTimedEvents with no arguments; distinct from ClearTimedEvent by name and
            // signature, ()V versus (Ljava/lang/String;)V.
            _members.InstanceMethods.InvokeVirtualVoidMethod("clearTimedEvents.()V", this, null);
        }

        /// <summary>
        /// Delegate cache for eventElapsedTime; _JniMarshal_PPL_D is environment, this and one
        /// reference in, a double out.
        /// </summary>
        private static Delegate cb_eventElapsedTime_Ljava_lang_String_;
        private static Delegate GetEventElapsedTime_Ljava_lang_String_Handler()
        {
            if (cb_eventElapsedTime_Ljava_lang_String_ == null)
                cb_eventElapsedTime_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_D)n_EventElapsedTime_Ljava_lang_String_);
            return cb_eventElapsedTime_Ljava_lang_String_;
        }

        /// <summary>
        /// Returns the managed result straight to Java as a JNI double.
        /// </summary>
        private static double n_EventElapsedTime_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_eventName)
        {
            MixpanelAPI __this = Java.Lang.Object.GetObject<MixpanelAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string eventName = JNIEnv.GetString(native_eventName, JniHandleOwnership.DoNotTransfer);
            return __this.EventElapsedTime(eventName);
        }

        /// <summary>
        /// Returns a double computed on the Java side for the given event name; the name is passed
        /// as a fresh Java string like the other event-name methods.
        /// </summary>
        [global::Android.Runtime.Register("eventElapsedTime", "(Ljava/lang/String;)D", "GetEventElapsedTime_Ljava_lang_String_Handler")]
        public virtual unsafe double EventElapsedTime(string eventName)
        {
            IntPtr native_eventName = JNIEnv.NewString(eventName);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_eventName);
                // The double is returned from inside try; the finally block still runs and deletes
                // the event-name handle before the value reaches the caller.
                return _members.InstanceMethods.InvokeVirtualDoubleMethod("eventElapsedTime.(Ljava/lang/String;)D", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_eventName);
            }
        }

        /// <summary>
        /// Delegate cache for flush, a no-argument void method.
        /// </summary>
        private static Delegate cb_flush;
        private static Delegate GetFlushHandler()
        {
            if (cb_flush == null)
                cb_flush = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_Flush);
            return cb_flush;
        }

        /// <summary>
        /// Forwards a Java call to the possibly overridden Flush.
        /// </summary>
        private static void n_Flush(IntPtr jnienv, IntPtr native__this)
        {
            Java.Lang.Object.GetObject<MixpanelAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Flush();
        }

        [global::Android.Runtime.Register("flush", "()V", "GetFlushHandler")]
        public virtual unsafe void Flush()
        {
            // Calls flush with no arguments; the call returns when the Java method returns.
            _members.InstanceMethods.InvokeVirtualVoidMethod("flush.()V", this, null);
        }

        /// <summary>
        /// Delegate cache for getGroup; _JniMarshal_PPLL_L takes two references and returns one.
        /// </summary>
        private static Delegate cb_getGroup_Ljava_lang_String_Ljava_lang_Object_;
        private static Delegate GetGetGroup_Ljava_lang_String_Ljava_lang_Object_Handler()
        {
            if (cb_getGroup_Ljava_lang_String_Ljava_lang_Object_ == null)
                cb_getGroup_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_L)n_GetGroup_Ljava_lang_String_Ljava_lang_Object_);
            return cb_getGroup_Ljava_lang_String_Ljava_lang_Object_;
        }

        /// <summary>
        /// Unpacks the key and ID like n_AddGroup, then turns the IGroup result back into a local
        /// handle for Java.
        /// </summary>
        private static IntPtr n_GetGroup_Ljava_lang_String_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_groupKey, IntPtr native_groupID)
        {
            MixpanelAPI __this = Java.Lang.Object.GetObject<MixpanelAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string groupKey = JNIEnv.GetString(native_groupKey, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Object groupID = Java.Lang.Object.GetObject<Java.Lang.Object>(native_groupID, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetGroup(groupKey, groupID));
        }

        /// <summary>
        /// Returns the Group for one key and ID pair. The ID is any Java.Lang.Object, passed by
        /// handle or as zero when null.
        /// </summary>
        [global::Android.Runtime.Register("getGroup", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/mixpanel/android/mpmetrics/MixpanelAPI$Group;", "GetGetGroup_Ljava_lang_String_Ljava_lang_Object_Handler")]
        public virtual unsafe MixpanelAPI.IGroup GetGroup(string groupKey, Java.Lang.Object groupID)
        {
            IntPtr native_groupKey = JNIEnv.NewString(groupKey);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_groupKey);
                __args[1] = new JniArgumentValue(groupID == null ? IntPtr.Zero : groupID.Handle);
                // The result arrives as a local reference held in __rm.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getGroup.(Ljava/lang/String;Ljava/lang/Object;)Lcom/mixpanel/android/mpmetrics/MixpanelAPI$Group;", this, __args);
                // GetObject<IGroup> wraps the result, using IGroupInvoker when a new wrapper is
                // needed, and takes over the local reference, so the finally block does not delete
                // it.
                return Java.Lang.Object.GetObject<MixpanelAPI.IGroup>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Only the key handle is deleted here; groupID is kept alive until the Java call
                // is complete.
                JNIEnv.DeleteLocalRef(native_groupKey);
                GC.KeepAlive(groupID);
            }
        }

        /// <summary>
        /// Static factory. The empty connector string means no callback is registered, since a
        /// managed subclass cannot override a Java static method. The token becomes a Java string,
        /// the context passes its handle or zero when null, and the boolean goes in as Z.
        /// </summary>
        [global::Android.Runtime.Register("getInstance", "(Landroid/content/Context;Ljava/lang/String;Z)Lcom/mixpanel/android/mpmetrics/MixpanelAPI;", "")]
        public static unsafe MixpanelAPI GetInstance(global::Android.Content.Context context, string token, bool trackAutomaticEvents)
        {
            // Only the token needs a new Java handle; the context already has one and the boolean
            // is a plain value.
            IntPtr native_token = JNIEnv.NewString(token);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                // Context is cast to Java.Lang.Object only to reach its Handle; a null context
                // becomes a zero handle.
                __args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(native_token);
                __args[2] = new JniArgumentValue(trackAutomaticEvents);
                // StaticMethods calls the Java class method without a receiver; the result is a
                // local reference to a Java MixpanelAPI.
                var __rm = _members.StaticMethods.InvokeObjectMethod("getInstance.(Landroid/content/Context;Ljava/lang/String;Z)Lcom/mixpanel/android/mpmetrics/MixpanelAPI;", __args);
                // GetObject<MixpanelAPI> wraps that reference and takes ownership of it, so only
                // the token is released below.
                return Java.Lang.Object.GetObject<MixpanelAPI>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Releases the token's local string and keeps the context wrapper alive until the
                // Java call has returned.
                JNIEnv.DeleteLocalRef(native_token);
                GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// Adds optOutTrackingDefault before trackAutomaticEvents; both are Z in the signature, so
        /// a call GetInstance(ctx, token, true, false) puts true in slot 2 and false in slot 3.
        /// </summary>
        [global::Android.Runtime.Register("getInstance", "(Landroid/content/Context;Ljava/lang/String;ZZ)Lcom/mixpanel/android/mpmetrics/MixpanelAPI;", "")]
        public static unsafe MixpanelAPI GetInstance(global::Android.Content.Context context, string token, bool optOutTrackingDefault, bool trackAutomaticEvents)
        {
            IntPtr native_token = JNIEnv.NewString(token);
            try
            {
                // Four slots for (Context, String, Z, Z); the slot count and order must match the
                // signature string passed below.
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(native_token);
                __args[2] = new JniArgumentValue(optOutTrackingDefault);
                __args[3] = new JniArgumentValue(trackAutomaticEvents);
                var __rm = _members.StaticMethods.InvokeObjectMethod("getInstance.(Landroid/content/Context;Ljava/lang/String;ZZ)Lcom/mixpanel/android/mpmetrics/MixpanelAPI;", __args);
                // The returned local reference is owned by the new wrapper, as in the
                // three-argument overload.
                return Java.Lang.Object.GetObject<MixpanelAPI>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_token);
                GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// Slots follow the JNI signature in order: Context, String, Z, String, Z. Swapping the two
        /// strings or the two booleans still compiles but hands Java the wrong values.
        /// </summary>
        [global::Android.Runtime.Register("getInstance", "(Landroid/content/Context;Ljava/lang/String;ZLjava/lang/String;Z)Lcom/mixpanel/android/mpmetrics/MixpanelAPI;", "")]
        public static unsafe MixpanelAPI GetInstance(global::Android.Content.Context context, string token, bool optOutTrackingDefault, string instanceName, bool trackAutomaticEvents)
        {
            // Two Java strings are made here, token and instanceName, and both are deleted in the
            // finally block.
            IntPtr native_token = JNIEnv.NewString(token);
            IntPtr native_instanceName = JNIEnv.NewString(instanceName);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                __args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(native_token);
                __args[2] = new JniArgumentValue(optOutTrackingDefault);
                __args[3] = new JniArgumentValue(native_instanceName);
                __args[4] = new JniArgumentValue(trackAutomaticEvents);
                // Static call with five arguments; the key lists them in the same order as the
                // slots above.
                var __rm = _members.StaticMethods.InvokeObjectMethod("getInstance.(Landroid/content/Context;Ljava/lang/String;ZLjava/lang/String;Z)Lcom/mixpanel/android/mpmetrics/MixpanelAPI;", __args);
                return Java.Lang.Object.GetObject<MixpanelAPI>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Deletes both string handles and keeps the context alive; the booleans need no
                // cleanup.
                JNIEnv.DeleteLocalRef(native_token);
                JNIEnv.DeleteLocalRef(native_instanceName);
                GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// The widest overload, with six slots: Context, String, Z, JSONObject, String, Z. The
        /// JSONObject passes its existing handle, or zero when null.
        /// </summary>
        [global::Android.Runtime.Register("getInstance", "(Landroid/content/Context;Ljava/lang/String;ZLorg/json/JSONObject;Ljava/lang/String;Z)Lcom/mixpanel/android/mpmetrics/MixpanelAPI;", "")]
        public static unsafe MixpanelAPI GetInstance(global::Android.Content.Context context, string token, bool optOutTrackingDefault, global::Org.Json.JSONObject superProperties, string instanceName, bool trackAutomaticEvents)
        {
            IntPtr native_token = JNIEnv.NewString(token);
            IntPtr native_instanceName = JNIEnv.NewString(instanceName);
            try
            {
                // Six stack slots, one per entry in the signature below.
                JniArgumentValue* __args = stackalloc JniArgumentValue[6];
                __args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(native_token);
                __args[2] = new JniArgumentValue(optOutTrackingDefault);
                // superProperties is cast to Java.Lang.Object to reach its handle; null becomes a
                // zero handle.
                __args[3] = new JniArgumentValue(superProperties == null ? IntPtr.Zero : ((global::Java.Lang.Object)superProperties).Handle);
                __args[4] = new JniArgumentValue(native_instanceName);
                __args[5] = new JniArgumentValue(trackAutomaticEvents);
                // The key pairs the Java name getInstance with the full six-argument signature;
                // overloads are told apart only by this string.
                var __rm = _members.StaticMethods.InvokeObjectMethod("getInstance.(Landroid/content/Context;Ljava/lang/String;ZLorg/json/JSONObject;Ljava/lang/String;Z)Lcom/mixpanel/android/mpmetrics/MixpanelAPI;", __args);
                return Java.Lang.Object.GetObject<MixpanelAPI>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Deletes the two strings made above and keeps both wrapper arguments, the context
                // and the JSONObject, alive until after the call.
                JNIEnv.DeleteLocalRef(native_token);
                JNIEnv.DeleteLocalRef(native_instanceName);
                GC.KeepAlive(context);
                GC.KeepAlive(superProperties);
            }
        }

        /// <summary>
        /// Overload with an instance name but no opt-out flag: (Context, String, String, Z). A C#
        /// call with two strings and one bool binds here rather than to the form with two bools.
        /// </summary>
        [global::Android.Runtime.Register("getInstance", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Z)Lcom/mixpanel/android/mpmetrics/MixpanelAPI;", "")]
        public static unsafe MixpanelAPI GetInstance(global::Android.Content.Context context, string token, string instanceName, bool trackAutomaticEvents)
        {
            IntPtr native_token = JNIEnv.NewString(token);
            IntPtr native_instanceName = JNIEnv.NewString(instanceName);
            try
            {
                // Four slots: context handle, token, instance name, then the boolean.
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(native_token);
                __args[2] = new JniArgumentValue(native_instanceName);
                __args[3] = new JniArgumentValue(trackAutomaticEvents);
                // The key's signature lacks the first Z of the opt-out overloads, so the Java
                // method called here is a different overload.
                var __rm = _members.StaticMethods.InvokeObjectMethod("getInstance.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Z)Lcom/mixpanel/android/mpmetrics/MixpanelAPI;", __args);
                return Java.Lang.Object.GetObject<MixpanelAPI>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Both string handles created above are released; the context is kept alive.
                JNIEnv.DeleteLocalRef(native_token);
                JNIEnv.DeleteLocalRef(native_instanceName);
                GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// Overload with a JSONObject of super properties and no instance name: (Context, String,
        /// JSONObject, Z).
        /// </summary>
        [global::Android.Runtime.Register("getInstance", "(Landroid/content/Context;Ljava/lang/String;Lorg/json/JSONObject;Z)Lcom/mixpanel/android/mpmetrics/MixpanelAPI;", "")]
        public static unsafe MixpanelAPI GetInstance(global::Android.Content.Context context, string token, global::Org.Json.JSONObject superProperties, bool trackAutomaticEvents)
        {
            IntPtr native_token = JNIEnv.NewString(token);
            try
            {
                // Four slots; the JSONObject sits in slot 2, before the boolean.
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(native_token);
                __args[2] = new JniArgumentValue(superProperties == null ? IntPtr.Zero : ((global::Java.Lang.Object)superProperties).Handle);
                __args[3] = new JniArgumentValue(trackAutomaticEvents);
                // Static call whose result is wrapped and owned by the returned MixpanelAPI.
                var __rm = _members.StaticMethods.InvokeObjectMethod("getInstance.(Landroid/content/Context;Ljava/lang/String;Lorg/json/JSONObject;Z)Lcom/mixpanel/android/mpmetrics/MixpanelAPI;", __args);
                return Java.Lang.Object.GetObject<MixpanelAPI>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // One string to release and two wrappers, the context and the JSONObject, to keep
                // alive.
                JNIEnv.DeleteLocalRef(native_token);
                GC.KeepAlive(context);
                GC.KeepAlive(superProperties);
            }
        }

        /// <summary>
        /// Overload with both a JSONObject and an instance name but no opt-out flag: (Context,
        /// String, JSONObject, String, Z).
        /// </summary>
        [global::Android.Runtime.Register("getInstance", "(Landroid/content/Context;Ljava/lang/String;Lorg/json/JSONObject;Ljava/lang/String;Z)Lcom/mixpanel/android/mpmetrics/MixpanelAPI;", "")]
        public static unsafe MixpanelAPI GetInstance(global::Android.Content.Context context, string token, global::Org.Json.JSONObject superProperties, string instanceName, bool trackAutomaticEvents)
        {
            IntPtr native_token = JNIEnv.NewString(token);
            IntPtr native_instanceName = JNIEnv.NewString(instanceName);
            try
            {
                // Five slots in signature order; superProperties precedes instanceName here, the
                // reverse of nothing else, so the C# parameter order matches the Java one.
                JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                __args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(native_token);
                __args[2] = new JniArgumentValue(superProperties == null ? IntPtr.Zero : ((global::Java.Lang.Object)superProperties).Handle);
                __args[3] = new JniArgumentValue(native_instanceName);
                __args[4] = new JniArgumentValue(trackAutomaticEvents);
                // Key and slots agree on five arguments; the result is wrapped with
                // TransferLocalRef as in the other overloads.
                var __rm = _members.StaticMethods.InvokeObjectMethod("getInstance.(Landroid/content/Context;Ljava/lang/String;Lorg/json/JSONObject;Ljava/lang/String;Z)Lcom/mixpanel/android/mpmetrics/MixpanelAPI;", __args);
                return Java.Lang.Object.GetObject<MixpanelAPI>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Releases token and instanceName and keeps context and superProperties alive.
                JNIEnv.DeleteLocalRef(native_token);
                JNIEnv.DeleteLocalRef(native_instanceName);
                GC.KeepAlive(context);
                GC.KeepAlive(superProperties);
            }
        }

        /// <summary>
        /// Delegate cache for the one-argument identify on MixpanelAPI; the two-argument form has
        /// its own cache below.
        /// </summary>
        private static Delegate cb_identify_Ljava_lang_String_;
        private static Delegate GetIdentify_Ljava_lang_String_Handler()
        {
            if (cb_identify_Ljava_lang_String_ == null)
                cb_identify_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_Identify_Ljava_lang_String_);
            return cb_identify_Ljava_lang_String_;
        }

        /// <summary>
        /// Forwards the distinct ID string from Java to the possibly overridden Identify(string).
        /// </summary>
        private static void n_Identify_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_distinctId)
        {
            MixpanelAPI __this = Java.Lang.Object.GetObject<MixpanelAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string distinctId = JNIEnv.GetString(native_distinctId, JniHandleOwnership.DoNotTransfer);
            __this.Identify(distinctId);
        }

        /// <summary>
        /// Passes one Java string; distinct from the People interface's identify, which lives on
        /// another Java type.
        /// </summary>
        [global::Android.Runtime.Register("identify", "(Ljava/lang/String;)V", "GetIdentify_Ljava_lang_String_Handler")]
        public virtual unsafe void Identify(string distinctId)
        {
            // The ID string handle is created before try and released in finally.
            IntPtr native_distinctId = JNIEnv.NewString(distinctId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_distinctId);
                _members.InstanceMethods.InvokeVirtualVoidMethod("identify.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_distinctId);
            }
        }

        /// <summary>
        /// Delegate cache for identify with a boolean; _JniMarshal_PPLZ_V reads as environment,
        /// this, a String reference, a boolean, void.
        /// </summary>
        private static Delegate cb_identify_Ljava_lang_String_Z;
        private static Delegate GetIdentify_Ljava_lang_String_ZHandler()
        {
            if (cb_identify_Ljava_lang_String_Z == null)
                cb_identify_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_V)n_Identify_Ljava_lang_String_Z);
            return cb_identify_Ljava_lang_String_Z;
        }

        /// <summary>
        /// usePeople arrives as a C# bool; only the string needs reading from a handle.
        /// </summary>
        private static void n_Identify_Ljava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_distinctId, bool usePeople)
        {
            MixpanelAPI __this = Java.Lang.Object.GetObject<MixpanelAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string distinctId = JNIEnv.GetString(native_distinctId, JniHandleOwnership.DoNotTransfer);
            __this.Identify(distinctId, usePeople);
        }

        /// <summary>
        /// Two-argument form: the ID as a Java string in slot 0 and usePeople as Z in slot 1,
        /// matching (Ljava/lang/String;Z)V.
        /// </summary>
        [global::Android.Runtime.Register("identify", "(Ljava/lang/String;Z)V", "GetIdentify_Ljava_lang_String_ZHandler")]
        public virtual unsafe void Identify(string distinctId, bool usePeople)
        {
            IntPtr native_distinctId = JNIEnv.NewString(distinctId);
            try
            {
                // Two slots: a handle and a boolean; only the handle needs releasing afterwards.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_distinctId);
                __args[1] = new JniArgumentValue(usePeople);
                _members.InstanceMethods.InvokeVirtualVoidMethod("identify.(Ljava/lang/String;Z)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_distinctId);
            }
        }

        /// <summary>
        /// Delegate cache for the no-argument optInTracking; the overloads below each have their
        /// own cache and connector.
        /// </summary>
        private static Delegate cb_optInTracking;
        private static Delegate GetOptInTrackingHandler()
        {
            if (cb_optInTracking == null)
                cb_optInTracking = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_OptInTracking);
            return cb_optInTracking;
        }

        /// <summary>
        /// Forwards to the no-argument OptInTracking on the managed peer.
        /// </summary>
        private static void n_OptInTracking(IntPtr jnienv, IntPtr native__this)
        {
            Java.Lang.Object.GetObject<MixpanelAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OptInTracking();
        }

        /// <summary>
        /// First of three OptInTracking overloads, each mapped to the same Java name with a
        /// different signature.
        /// </summary>
        [global::Android.Runtime.Register("optInTracking", "()V", "GetOptInTrackingHandler")]
        public virtual unsafe void OptInTracking()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("optInTracking.()V", this, null);
        }

        /// <summary>
        /// Delegate cache for optInTracking with a distinct ID.
        /// </summary>
        private static Delegate cb_optInTracking_Ljava_lang_String_;
        private static Delegate GetOptInTracking_Ljava_lang_String_Handler()
        {
            if (cb_optInTracking_Ljava_lang_String_ == null)
                cb_optInTracking_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_OptInTracking_Ljava_lang_String_);
            return cb_optInTracking_Ljava_lang_String_;
        }

        /// <summary>
        /// Reads the distinct ID without taking its reference and forwards it.
        /// </summary>
        private static void n_OptInTracking_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_distinctId)
        {
            MixpanelAPI __this = Java.Lang.Object.GetObject<MixpanelAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string distinctId = JNIEnv.GetString(native_distinctId, JniHandleOwnership.DoNotTransfer);
            __this.OptInTracking(distinctId);
        }

        /// <summary>
        /// Opt-in with a distinct ID passed as a fresh Java string.
        /// </summary>
        [global::Android.Runtime.Register("optInTracking", "(Ljava/lang/String;)V", "GetOptInTracking_Ljava_lang_String_Handler")]
        public virtual unsafe void OptInTracking(string distinctId)
        {
            IntPtr native_distinctId = JNIEnv.NewString(distinctId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_distinctId);
                _members.InstanceMethods.InvokeVirtualVoidMethod("optInTracking.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_distinctId);
            }
        }

        /// <summary>
        /// Delegate cache for optInTracking with an ID and a JSONObject (two references).
        /// </summary>
        private static Delegate cb_optInTracking_Ljava_lang_String_Lorg_json_JSONObject_;
        private static Delegate GetOptInTracking_Ljava_lang_String_Lorg_json_JSONObject_Handler()
        {
            if (cb_optInTracking_Ljava_lang_String_Lorg_json_JSONObject_ == null)
                cb_optInTracking_Ljava_lang_String_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_OptInTracking_Ljava_lang_String_Lorg_json_JSONObject_);
            return cb_optInTracking_Ljava_lang_String_Lorg_json_JSONObject_;
        }

        /// <summary>
        /// Wraps both Java arguments without taking ownership: a C# string and a JSONObject
        /// wrapper.
        /// </summary>
        private static void n_OptInTracking_Ljava_lang_String_Lorg_json_JSONObject_(IntPtr jnienv, IntPtr native__this, IntPtr native_distinctId, IntPtr native_properties)
        {
            MixpanelAPI __this = Java.Lang.Object.GetObject<MixpanelAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string distinctId = JNIEnv.GetString(native_distinctId, JniHandleOwnership.DoNotTransfer);
            JSONObject properties = Java.Lang.Object.GetObject<Org.Json.JSONObject>(native_properties, JniHandleOwnership.DoNotTransfer);
            __this.OptInTracking(distinctId, properties);
        }

        /// <summary>
        /// The ID becomes a new Java string; properties passes its handle or zero when null.
        /// </summary>
        [global::Android.Runtime.Register("optInTracking", "(Ljava/lang/String;Lorg/json/JSONObject;)V", "GetOptInTracking_Ljava_lang_String_Lorg_json_JSONObject_Handler")]
        public virtual unsafe void OptInTracking(string distinctId, JSONObject properties)
        {
            IntPtr native_distinctId = JNIEnv.NewString(distinctId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_distinctId);
                __args[1] = new JniArgumentValue(properties == null ? IntPtr.Zero : ((global::Java.Lang.Object)properties).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("optInTracking.(Ljava/lang/String;Lorg/json/JSONObject;)V", this, __args);
            }
            finally
            {
                // Releases the ID string and keeps the properties wrapper alive until Java
                // returns.
                JNIEnv.DeleteLocalRef(native_distinctId);
                GC.KeepAlive(properties);
            }
        }

        /// <summary>
        /// Delegate cache for optOutTracking, a no-argument void method.
        /// </summary>
        private static Delegate cb_optOutTracking;
        private static Delegate GetOptOutTrackingHandler()
        {
            if (cb_optOutTracking == null)
                cb_optOutTracking = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_OptOutTracking);
            return cb_optOutTracking;
        }

        /// <summary>
        /// Forwards a Java call to the possibly overridden OptOutTracking.
        /// </summary>
        private static void n_OptOutTracking(IntPtr jnienv, IntPtr native__this)
        {
            Java.Lang.Object.GetObject<MixpanelAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OptOutTracking();
        }

        [global::Android.Runtime.Register("optOutTracking", "()V", "GetOptOutTrackingHandler")]
        public virtual unsafe void OptOutTracking()
        {
            // No arguments and no cleanup, like ClearSuperProperties.
            _members.InstanceMethods.InvokeVirtualVoidMethod("optOutTracking.()V", this, null);
        }

        /// <summary>
        /// Delegate cache for registerSuperProperties taking a JSONObject.
        /// </summary>
        private static Delegate cb_registerSuperProperties_Lorg_json_JSONObject_;
        private static Delegate GetRegisterSuperProperties_Lorg_json_JSONObject_Handler()
        {
            if (cb_registerSuperProperties_Lorg_json_JSONObject_ == null)
                cb_registerSuperProperties_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_RegisterSuperProperties_Lorg_json_JSONObject_);
            return cb_registerSuperProperties_Lorg_json_JSONObject_;
        }

        /// <summary>
        /// Wraps the incoming JSONObject without taking its reference and forwards it.
        /// </summary>
        private static void n_RegisterSuperProperties_Lorg_json_JSONObject_(IntPtr jnienv, IntPtr native__this, IntPtr native_superProperties)
        {
            MixpanelAPI __this = Java.Lang.Object.GetObject<MixpanelAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            JSONObject superProperties = Java.Lang.Object.GetObject<Org.Json.JSONObject>(native_superProperties, JniHandleOwnership.DoNotTransfer);
            __this.RegisterSuperProperties(superProperties);
        }

        [global::Android.Runtime.Register("registerSuperProperties", "(Lorg/json/JSONObject;)V", "GetRegisterSuperProperties_Lorg_json_JSONObject_Handler")]
        public virtual unsafe void RegisterSuperProperties(JSONObject superProperties)
        {
            // No string is created, so the finally block only holds the KeepAlive; the JSONObject
            // is passed by its existing handle.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null superProperties is passed as a zero handle.
                __args[0] = new JniArgumentValue(superProperties == null ? IntPtr.Zero : ((global::Java.Lang.Object)superProperties).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("registerSuperProperties.(Lorg/json/JSONObject;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(superProperties);
            }
        }

        /// <summary>
        /// Delegate cache for registerSuperPropertiesMap, the dictionary form of registering super
        /// properties.
        /// </summary>
        private static Delegate cb_registerSuperPropertiesMap_Ljava_util_Map_;
        private static Delegate GetRegisterSuperPropertiesMap_Ljava_util_Map_Handler()
        {
            if (cb_registerSuperPropertiesMap_Ljava_util_Map_ == null)
                cb_registerSuperPropertiesMap_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_RegisterSuperPropertiesMap_Ljava_util_Map_);
            return cb_registerSuperPropertiesMap_Ljava_util_Map_;
        }

        private static void n_RegisterSuperPropertiesMap_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_superProperties)
        {
            MixpanelAPI __this = Java.Lang.Object.GetObject<MixpanelAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // FromJniHandle with DoNotTransfer wraps the incoming Map as a dictionary without
            // owning the Java caller's reference.
            IDictionary<string, Java.Lang.Object> superProperties = JavaDictionary<string, Java.Lang.Object>.FromJniHandle(native_superProperties, JniHandleOwnership.DoNotTransfer);
            __this.RegisterSuperPropertiesMap(superProperties);
        }

        [global::Android.Runtime.Register("registerSuperPropertiesMap", "(Ljava/util/Map;)V", "GetRegisterSuperPropertiesMap_Ljava_util_Map_Handler")]
        public virtual unsafe void RegisterSuperPropertiesMap(IDictionary<string, Java.Lang.Object> superProperties)
        {
            // ToLocalJniHandle gives a local java.util.Map handle for the dictionary; it is made
            // before try and deleted in finally like a string handle.
            IntPtr native_superProperties = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle(superProperties);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_superProperties);
                _members.InstanceMethods.InvokeVirtualVoidMethod("registerSuperPropertiesMap.(Ljava/util/Map;)V", this, __args);
            }
            finally
            {
                // Deletes the Map handle and keeps the managed dictionary alive until the call
                // ends.
                JNIEnv.DeleteLocalRef(native_superProperties);
                GC.KeepAlive(superProperties);
            }
        }

        /// <summary>
        /// Delegate cache for registerSuperPropertiesOnce with a JSONObject.
        /// </summary>
        private static Delegate cb_registerSuperPropertiesOnce_Lorg_json_JSONObject_;
        private static Delegate GetRegisterSuperPropertiesOnce_Lorg_json_JSONObject_Handler()
        {
            if (cb_registerSuperPropertiesOnce_Lorg_json_JSONObject_ == null)
                cb_registerSuperPropertiesOnce_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_RegisterSuperPropertiesOnce_Lorg_json_JSONObject_);
            return cb_registerSuperPropertiesOnce_Lorg_json_JSONObject_;
        }

        /// <summary>
        /// Same unpacking as n_RegisterSuperProperties, forwarding to the Once variant.
        /// </summary>
        private static void n_RegisterSuperPropertiesOnce_Lorg_json_JSONObject_(IntPtr jnienv, IntPtr native__this, IntPtr native_superProperties)
        {
            MixpanelAPI __this = Java.Lang.Object.GetObject<MixpanelAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            JSONObject superProperties = Java.Lang.Object.GetObject<Org.Json.JSONObject>(native_superProperties, JniHandleOwnership.DoNotTransfer);
            __this.RegisterSuperPropertiesOnce(superProperties);
        }

        [global::Android.Runtime.Register("registerSuperPropertiesOnce", "(Lorg/json/JSONObject;)V", "GetRegisterSuperPropertiesOnce_Lorg_json_JSONObject_Handler")]
        public virtual unsafe void RegisterSuperPropertiesOnce(JSONObject superProperties)
        {
            // Passes the JSONObject by handle; only a KeepAlive is needed afterwards.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(superProperties == null ? IntPtr.Zero : ((global::Java.Lang.Object)superProperties).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("registerSuperPropertiesOnce.(Lorg/json/JSONObject;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(superProperties);
            }
        }

        /// <summary>
        /// Delegate cache for registerSuperPropertiesOnceMap.
        /// </summary>
        private static Delegate cb_registerSuperPropertiesOnceMap_Ljava_util_Map_;
        private static Delegate GetRegisterSuperPropertiesOnceMap_Ljava_util_Map_Handler()
        {
            if (cb_registerSuperPropertiesOnceMap_Ljava_util_Map_ == null)
                cb_registerSuperPropertiesOnceMap_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_RegisterSuperPropertiesOnceMap_Ljava_util_Map_);
            return cb_registerSuperPropertiesOnceMap_Ljava_util_Map_;
        }

        /// <summary>
        /// Wraps the Java Map as a dictionary view and forwards it to the possibly overridden
        /// method.
        /// </summary>
        private static void n_RegisterSuperPropertiesOnceMap_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_superProperties)
        {
            MixpanelAPI __this = Java.Lang.Object.GetObject<MixpanelAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IDictionary<string, Java.Lang.Object> superProperties = JavaDictionary<string, Java.Lang.Object>.FromJniHandle(native_superProperties, JniHandleOwnership.DoNotTransfer);
            __this.RegisterSuperPropertiesOnceMap(superProperties);
        }

        [global::Android.Runtime.Register("registerSuperPropertiesOnceMap", "(Ljava/util/Map;)V", "GetRegisterSuperPropertiesOnceMap_Ljava_util_Map_Handler")]
        public virtual unsafe void RegisterSuperPropertiesOnceMap(IDictionary<string, Java.Lang.Object> superProperties)
        {
            // Dictionary to local Map handle, released in finally, as in
            // RegisterSuperPropertiesMap.
            IntPtr native_superProperties = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle(superProperties);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_superProperties);
                _members.InstanceMethods.InvokeVirtualVoidMethod("registerSuperPropertiesOnceMap.(Ljava/util/Map;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_superProperties);
                GC.KeepAlive(superProperties);
            }
        }

        /// <summary>
        /// Delegate cache for removeGroup, with the same two-reference shape as addGroup.
        /// </summary>
        private static Delegate cb_removeGroup_Ljava_lang_String_Ljava_lang_Object_;
        private static Delegate GetRemoveGroup_Ljava_lang_String_Ljava_lang_Object_Handler()
        {
            if (cb_removeGroup_Ljava_lang_String_Ljava_lang_Object_ == null)
                cb_removeGroup_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_RemoveGroup_Ljava_lang_String_Ljava_lang_Object_);
            return cb_removeGroup_Ljava_lang_String_Ljava_lang_Object_;
        }

        /// <summary>
        /// Reads the key and wraps the ID without taking either reference, then forwards.
        /// </summary>
        private static void n_RemoveGroup_Ljava_lang_String_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_groupKey, IntPtr native_groupID)
        {
            MixpanelAPI __this = Java.Lang.Object.GetObject<MixpanelAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string groupKey = JNIEnv.GetString(native_groupKey, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Object groupID = Java.Lang.Object.GetObject<Java.Lang.Object>(native_groupID, JniHandleOwnership.DoNotTransfer);
            __this.RemoveGroup(groupKey, groupID);
        }

        /// <summary>
        /// Same argument handling as AddGroup: the key as a fresh Java string, the ID by handle or
        /// zero.
        /// </summary>
        [global::Android.Runtime.Register("removeGroup", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetRemoveGroup_Ljava_lang_String_Ljava_lang_Object_Handler")]
        public virtual unsafe void RemoveGroup(string groupKey, Java.Lang.Object groupID)
        {
            IntPtr native_groupKey = JNIEnv.NewString(groupKey);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_groupKey);
                __args[1] = new JniArgumentValue(groupID == null ? IntPtr.Zero : groupID.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("removeGroup.(Ljava/lang/String;Ljava/lang/Object;)V", this, __args);
            }
            finally
            {
                // Releases the key string and keeps groupID alive until Java returns.
                JNIEnv.DeleteLocalRef(native_groupKey);
                GC.KeepAlive(groupID);
            }
        }

        /// <summary>
        /// Delegate cache for reset, a no-argument void method.
        /// </summary>
        private static Delegate cb_reset;
        private static Delegate GetResetHandler()
        {
            if (cb_reset == null)
                cb_reset = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_Reset);
            return cb_reset;
        }

        /// <summary>
        /// Forwards a Java call to the possibly overridden Reset.
        /// </summary>
        private static void n_Reset(IntPtr jnienv, IntPtr native__this)
        {
            Java.Lang.Object.GetObject<MixpanelAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Reset();
        }

        [global::Android.Runtime.Register("reset", "()V", "GetResetHandler")]
        public virtual unsafe void Reset()
        {
            // Calls reset with no arguments; nothing is created, so nothing is freed.
            _members.InstanceMethods.InvokeVirtualVoidMethod("reset.()V", this, null);
        }

        /// <summary>
        /// Delegate cache for setEnableLogging; _JniMarshal_PPZ_V takes one boolean after
        /// environment and this.
        /// </summary>
        private static Delegate cb_setEnableLogging_Z;
        private static Delegate GetSetEnableLogging_ZHandler()
        {
            if (cb_setEnableLogging_Z == null)
                cb_setEnableLogging_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_V)n_SetEnableLogging_Z);
            return cb_setEnableLogging_Z;
        }

        /// <summary>
        /// Forwards the boolean from Java to the managed method.
        /// </summary>
        private static void n_SetEnableLogging_Z(IntPtr jnienv, IntPtr native__this, bool enableLogging)
        {
            Java.Lang.Object.GetObject<MixpanelAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetEnableLogging(enableLogging);
        }

        [global::Android.Runtime.Register("setEnableLogging", "(Z)V", "GetSetEnableLogging_ZHandler")]
        public virtual unsafe void SetEnableLogging(bool enableLogging)
        {
            // No references are created, so no try/finally is needed: the bool goes straight into
            // the single argument slot.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(enableLogging);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setEnableLogging.(Z)V", this, __args);
        }

        /// <summary>
        /// Delegate cache for the setGroup overload taking one ID object.
        /// </summary>
        private static Delegate cb_setGroup_Ljava_lang_String_Ljava_lang_Object_;
        private static Delegate GetSetGroup_Ljava_lang_String_Ljava_lang_Object_Handler()
        {
            if (cb_setGroup_Ljava_lang_String_Ljava_lang_Object_ == null)
                cb_setGroup_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_SetGroup_Ljava_lang_String_Ljava_lang_Object_);
            return cb_setGroup_Ljava_lang_String_Ljava_lang_Object_;
        }

        /// <summary>
        /// Unpacks key and ID like n_AddGroup and forwards to the single-ID SetGroup.
        /// </summary>
        private static void n_SetGroup_Ljava_lang_String_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_groupKey, IntPtr native_groupID)
        {
            MixpanelAPI __this = Java.Lang.Object.GetObject<MixpanelAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string groupKey = JNIEnv.GetString(native_groupKey, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Object groupID = Java.Lang.Object.GetObject<Java.Lang.Object>(native_groupID, JniHandleOwnership.DoNotTransfer);
            __this.SetGroup(groupKey, groupID);
        }

        /// <summary>
        /// Sets one group ID for a key; the list overload below takes several IDs under the same
        /// Java name.
        /// </summary>
        [global::Android.Runtime.Register("setGroup", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetSetGroup_Ljava_lang_String_Ljava_lang_Object_Handler")]
        public virtual unsafe void SetGroup(string groupKey, Java.Lang.Object groupID)
        {
            IntPtr native_groupKey = JNIEnv.NewString(groupKey);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_groupKey);
                __args[1] = new JniArgumentValue(groupID == null ? IntPtr.Zero : groupID.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setGroup.(Ljava/lang/String;Ljava/lang/Object;)V", this, __args);
            }
            finally
            {
                // Releases the key string and keeps the ID wrapper alive.
                JNIEnv.DeleteLocalRef(native_groupKey);
                GC.KeepAlive(groupID);
            }
        }

        /// <summary>
        /// Delegate cache for the setGroup overload taking a java.util.List.
        /// </summary>
        private static Delegate cb_setGroup_Ljava_lang_String_Ljava_util_List_;
        private static Delegate GetSetGroup_Ljava_lang_String_Ljava_util_List_Handler()
        {
            if (cb_setGroup_Ljava_lang_String_Ljava_util_List_ == null)
                cb_setGroup_Ljava_lang_String_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_SetGroup_Ljava_lang_String_Ljava_util_List_);
            return cb_setGroup_Ljava_lang_String_Ljava_util_List_;
        }

        private static void n_SetGroup_Ljava_lang_String_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_groupKey, IntPtr native_groupIDs)
        {
            MixpanelAPI __this = Java.Lang.Object.GetObject<MixpanelAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string groupKey = JNIEnv.GetString(native_groupKey, JniHandleOwnership.DoNotTransfer);
            // JavaList.FromJniHandle gives an IList view over the Java List for the managed
            // override, without owning the reference.
            IList<Java.Lang.Object> groupIDs = JavaList<Java.Lang.Object>.FromJniHandle(native_groupIDs, JniHandleOwnership.DoNotTransfer);
            __this.SetGroup(groupKey, groupIDs);
        }

        /// <summary>
        /// Overload resolution between the two SetGroup methods is by C# type: an
        /// IList&lt;Java.Lang.Object&gt; argument binds here, a single Java.Lang.Object binds
        /// above.
        /// </summary>
        [global::Android.Runtime.Register("setGroup", "(Ljava/lang/String;Ljava/util/List;)V", "GetSetGroup_Ljava_lang_String_Ljava_util_List_Handler")]
        public virtual unsafe void SetGroup(string groupKey, IList<Java.Lang.Object> groupIDs)
        {
            IntPtr native_groupKey = JNIEnv.NewString(groupKey);
            // The list becomes a local java.util.List handle, made before try so the finally block
            // can delete it.
            IntPtr native_groupIDs = JavaList<Java.Lang.Object>.ToLocalJniHandle(groupIDs);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_groupKey);
                __args[1] = new JniArgumentValue(native_groupIDs);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setGroup.(Ljava/lang/String;Ljava/util/List;)V", this, __args);
            }
            finally
            {
                // Three cleanups: the key handle, the list handle, and a KeepAlive on the managed
                // list.
                JNIEnv.DeleteLocalRef(native_groupKey);
                JNIEnv.DeleteLocalRef(native_groupIDs);
                GC.KeepAlive(groupIDs);
            }
        }

        /// <summary>
        /// Delegate cache for setServerURL, one string in.
        /// </summary>
        private static Delegate cb_setServerURL_Ljava_lang_String_;
        private static Delegate GetSetServerURL_Ljava_lang_String_Handler()
        {
            if (cb_setServerURL_Ljava_lang_String_ == null)
                cb_setServerURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetServerURL_Ljava_lang_String_);
            return cb_setServerURL_Ljava_lang_String_;
        }

        /// <summary>
        /// Reads the URL string from Java and forwards it.
        /// </summary>
        private static void n_SetServerURL_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_serverURL)
        {
            MixpanelAPI __this = Java.Lang.Object.GetObject<MixpanelAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string serverURL = JNIEnv.GetString(native_serverURL, JniHandleOwnership.DoNotTransfer);
            __this.SetServerURL(serverURL);
        }

        [global::Android.Runtime.Register("setServerURL", "(Ljava/lang/String;)V", "GetSetServerURL_Ljava_lang_String_Handler")]
        public virtual unsafe void SetServerURL(string serverURL)
        {
            // The URL is passed as a fresh Java string; its content is not checked on the C# side.
            IntPtr native_serverURL = JNIEnv.NewString(serverURL);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_serverURL);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setServerURL.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_serverURL);
            }
        }

        /// <summary>
        /// Delegate cache for setUseIpAddressForGeolocation, one boolean in.
        /// </summary>
        private static Delegate cb_setUseIpAddressForGeolocation_Z;
        private static Delegate GetSetUseIpAddressForGeolocation_ZHandler()
        {
            if (cb_setUseIpAddressForGeolocation_Z == null)
                cb_setUseIpAddressForGeolocation_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_V)n_SetUseIpAddressForGeolocation_Z);
            return cb_setUseIpAddressForGeolocation_Z;
        }

        /// <summary>
        /// Forwards the boolean flag to the managed method.
        /// </summary>
        private static void n_SetUseIpAddressForGeolocation_Z(IntPtr jnienv, IntPtr native__this, bool useIpAddressForGeolocation)
        {
            Java.Lang.Object.GetObject<MixpanelAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetUseIpAddressForGeolocation(useIpAddressForGeolocation);
        }

        [global::Android.Runtime.Register("setUseIpAddressForGeolocation", "(Z)V", "GetSetUseIpAddressForGeolocation_ZHandler")]
        public virtual unsafe void SetUseIpAddressForGeolocation(bool useIpAddressForGeolocation)
        {
            // Value-only argument, so the call needs no cleanup.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(useIpAddressForGeolocation);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setUseIpAddressForGeolocation.(Z)V", this, __args);
        }

        /// <summary>
        /// Delegate cache for timeEvent, one string in.
        /// </summary>
        private static Delegate cb_timeEvent_Ljava_lang_String_;
        private static Delegate GetTimeEvent_Ljava_lang_String_Handler()
        {
            if (cb_timeEvent_Ljava_lang_String_ == null)
                cb_timeEvent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_TimeEvent_Ljava_lang_String_);
            return cb_timeEvent_Ljava_lang_String_;
        }

        /// <summary>
        /// Reads the event name and forwards it to the possibly overridden TimeEvent.
        /// </summary>
        private static void n_TimeEvent_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_eventName)
        {
            MixpanelAPI __this = Java.Lang.Object.GetObject<MixpanelAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string eventName = JNIEnv.GetString(native_eventName, JniHandleOwnership.DoNotTransfer);
            __this.TimeEvent(eventName);
        }

        [global::Android.Runtime.Register("timeEvent", "(Ljava/lang/String;)V", "GetTimeEvent_Ljava_lang_String_Handler")]
        public virtual unsafe void TimeEvent(string eventName)
        {
            // Shares the event-name string handling of EventElapsedTime and ClearTimedEvent:
            // create, call, delete in finally.
            IntPtr native_eventName = JNIEnv.NewString(eventName);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_eventName);
                _members.InstanceMethods.InvokeVirtualVoidMethod("timeEvent.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_eventName);
            }
        }

        /// <summary>
        /// Delegate cache for the one-argument track.
        /// </summary>
        private static Delegate cb_track_Ljava_lang_String_;
        private static Delegate GetTrack_Ljava_lang_String_Handler()
        {
            if (cb_track_Ljava_lang_String_ == null)
                cb_track_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_Track_Ljava_lang_String_);
            return cb_track_Ljava_lang_String_;
        }

        /// <summary>
        /// Forwards the event name to Track(string).
        /// </summary>
        private static void n_Track_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_eventName)
        {
            MixpanelAPI __this = Java.Lang.Object.GetObject<MixpanelAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string eventName = JNIEnv.GetString(native_eventName, JniHandleOwnership.DoNotTransfer);
            __this.Track(eventName);
        }

        [global::Android.Runtime.Register("track", "(Ljava/lang/String;)V", "GetTrack_Ljava_lang_String_Handler")]
        public virtual unsafe void Track(string eventName)
        {
            // The simplest Track: only the event name is sent, as a fresh Java string.
            IntPtr native_eventName = JNIEnv.NewString(eventName);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_eventName);
                _members.InstanceMethods.InvokeVirtualVoidMethod("track.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_eventName);
            }
        }

        /// <summary>
        /// Delegate cache for track with an event name and a JSONObject of properties.
        /// </summary>
        private static Delegate cb_track_Ljava_lang_String_Lorg_json_JSONObject_;
        private static Delegate GetTrack_Ljava_lang_String_Lorg_json_JSONObject_Handler()
        {
            if (cb_track_Ljava_lang_String_Lorg_json_JSONObject_ == null)
                cb_track_Ljava_lang_String_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_Track_Ljava_lang_String_Lorg_json_JSONObject_);
            return cb_track_Ljava_lang_String_Lorg_json_JSONObject_;
        }

        /// <summary>
        /// Wraps the name and properties without taking ownership and forwards them to the
        /// two-argument Track.
        /// </summary>
        private static void n_Track_Ljava_lang_String_Lorg_json_JSONObject_(IntPtr jnienv, IntPtr native__this, IntPtr native_eventName, IntPtr native_properties)
        {
            MixpanelAPI __this = Java.Lang.Object.GetObject<MixpanelAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string eventName = JNIEnv.GetString(native_eventName, JniHandleOwnership.DoNotTransfer);
            JSONObject properties = Java.Lang.Object.GetObject<Org.Json.JSONObject>(native_properties, JniHandleOwnership.DoNotTransfer);
            __this.Track(eventName, properties);
        }

        [global::Android.Runtime.Register("track", "(Ljava/lang/String;Lorg/json/JSONObject;)V", "GetTrack_Ljava_lang_String_Lorg_json_JSONObject_Handler")]
        public virtual unsafe void Track(string eventName, JSONObject properties)
        {
            // Name as a new Java string; properties by handle, or zero when null.
            IntPtr native_eventName = JNIEnv.NewString(eventName);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_eventName);
                __args[1] = new JniArgumentValue(properties == null ? IntPtr.Zero : ((global::Java.Lang.Object)properties).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("track.(Ljava/lang/String;Lorg/json/JSONObject;)V", this, __args);
            }
            finally
            {
                // Releases the name and keeps the properties wrapper alive until Java returns.
                JNIEnv.DeleteLocalRef(native_eventName);
                GC.KeepAlive(properties);
            }
        }

        /// <summary>
        /// Delegate cache for the three-argument track; _JniMarshal_PPLLZ_V reads as two references
        /// and a boolean.
        /// </summary>
        private static Delegate cb_track_Ljava_lang_String_Lorg_json_JSONObject_Z;
        private static Delegate GetTrack_Ljava_lang_String_Lorg_json_JSONObject_ZHandler()
        {
            if (cb_track_Ljava_lang_String_Lorg_json_JSONObject_Z == null)
                cb_track_Ljava_lang_String_Lorg_json_JSONObject_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLZ_V)n_Track_Ljava_lang_String_Lorg_json_JSONObject_Z);
            return cb_track_Ljava_lang_String_Lorg_json_JSONObject_Z;
        }

        /// <summary>
        /// Forwards all three arguments to the protected Track overload, which a subclass may
        /// override.
        /// </summary>
        private static void n_Track_Ljava_lang_String_Lorg_json_JSONObject_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_eventName, IntPtr native_properties, bool isAutomaticEvent)
        {
            MixpanelAPI __this = Java.Lang.Object.GetObject<MixpanelAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string eventName = JNIEnv.GetString(native_eventName, JniHandleOwnership.DoNotTransfer);
            JSONObject properties = Java.Lang.Object.GetObject<Org.Json.JSONObject>(native_properties, JniHandleOwnership.DoNotTransfer);
            __this.Track(eventName, properties, isAutomaticEvent);
        }

        /// <summary>
        /// Protected overload whose third argument maps to the Z in the signature; only subclasses
        /// can call it from C#, while the two public overloads above leave it out.
        /// </summary>
        [global::Android.Runtime.Register("track", "(Ljava/lang/String;Lorg/json/JSONObject;Z)V", "GetTrack_Ljava_lang_String_Lorg_json_JSONObject_ZHandler")]
        protected virtual unsafe void Track(string eventName, JSONObject properties, bool isAutomaticEvent)
        {
            IntPtr native_eventName = JNIEnv.NewString(eventName);
            try
            {
                // Three slots: name handle, properties handle or zero, then the boolean.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_eventName);
                __args[1] = new JniArgumentValue(properties == null ? IntPtr.Zero : ((global::Java.Lang.Object)properties).Handle);
                __args[2] = new JniArgumentValue(isAutomaticEvent);
                _members.InstanceMethods.InvokeVirtualVoidMethod("track.(Ljava/lang/String;Lorg/json/JSONObject;Z)V", this, __args);
            }
            finally
            {
                // Same cleanup as the two-argument Track; the boolean needs none.
                JNIEnv.DeleteLocalRef(native_eventName);
                GC.KeepAlive(properties);
            }
        }

        /// <summary>
        /// Delegate cache for trackMap, which takes properties as a Map instead of a JSONObject.
        /// </summary>
        private static Delegate cb_trackMap_Ljava_lang_String_Ljava_util_Map_;
        private static Delegate GetTrackMap_Ljava_lang_String_Ljava_util_Map_Handler()
        {
            if (cb_trackMap_Ljava_lang_String_Ljava_util_Map_ == null)
                cb_trackMap_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_TrackMap_Ljava_lang_String_Ljava_util_Map_);
            return cb_trackMap_Ljava_lang_String_Ljava_util_Map_;
        }

        /// <summary>
        /// Wraps the name and the Java Map without taking either reference, then forwards.
        /// </summary>
        private static void n_TrackMap_Ljava_lang_String_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_eventName, IntPtr native_properties)
        {
            MixpanelAPI __this = Java.Lang.Object.GetObject<MixpanelAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string eventName = JNIEnv.GetString(native_eventName, JniHandleOwnership.DoNotTransfer);
            IDictionary<string, Java.Lang.Object> properties = JavaDictionary<string, Java.Lang.Object>.FromJniHandle(native_properties, JniHandleOwnership.DoNotTransfer);
            __this.TrackMap(eventName, properties);
        }

        [global::Android.Runtime.Register("trackMap", "(Ljava/lang/String;Ljava/util/Map;)V", "GetTrackMap_Ljava_lang_String_Ljava_util_Map_Handler")]
        public virtual unsafe void TrackMap(string eventName, IDictionary<string, Java.Lang.Object> properties)
        {
            // Two local handles are made here, the event name and the Map of properties, and both
            // are freed in finally.
            IntPtr native_eventName = JNIEnv.NewString(eventName);
            IntPtr native_properties = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle(properties);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_eventName);
                __args[1] = new JniArgumentValue(native_properties);
                _members.InstanceMethods.InvokeVirtualVoidMethod("trackMap.(Ljava/lang/String;Ljava/util/Map;)V", this, __args);
            }
            finally
            {
                // Deletes both handles and keeps the managed dictionary alive.
                JNIEnv.DeleteLocalRef(native_eventName);
                JNIEnv.DeleteLocalRef(native_properties);
                GC.KeepAlive(properties);
            }
        }

        /// <summary>
        /// Delegate cache for trackWithGroups; _JniMarshal_PPLLL_V takes three references after
        /// environment and this.
        /// </summary>
        private static Delegate cb_trackWithGroups_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_;
        private static Delegate GetTrackWithGroups_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Handler()
        {
            if (cb_trackWithGroups_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ == null)
                cb_trackWithGroups_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLL_V)n_TrackWithGroups_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_);
            return cb_trackWithGroups_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_;
        }

        /// <summary>
        /// Wraps the name and both Maps without taking ownership and forwards all three.
        /// </summary>
        private static void n_TrackWithGroups_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_eventName, IntPtr native_properties, IntPtr native_groups)
        {
            MixpanelAPI __this = Java.Lang.Object.GetObject<MixpanelAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string eventName = JNIEnv.GetString(native_eventName, JniHandleOwnership.DoNotTransfer);
            IDictionary<string, Java.Lang.Object> properties = JavaDictionary<string, Java.Lang.Object>.FromJniHandle(native_properties, JniHandleOwnership.DoNotTransfer);
            IDictionary<string, Java.Lang.Object> groups = JavaDictionary<string, Java.Lang.Object>.FromJniHandle(native_groups, JniHandleOwnership.DoNotTransfer);
            __this.TrackWithGroups(eventName, properties, groups);
        }

        [global::Android.Runtime.Register("trackWithGroups", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;)V", "GetTrackWithGroups_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Handler")]
        public virtual unsafe void TrackWithGroups(string eventName, IDictionary<string, Java.Lang.Object> properties, IDictionary<string, Java.Lang.Object> groups)
        {
            // Three handles are made before try (name, properties Map, groups Map) and all three
            // are deleted in finally; properties and groups are also kept alive.
            IntPtr native_eventName = JNIEnv.NewString(eventName);
            IntPtr native_properties = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle(properties);
            IntPtr native_groups = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle(groups);
            try
            {
                // Slot order follows the signature: String, then the properties Map, then the
                // groups Map; passing the two dictionaries the other way round would still
                // compile.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_eventName);
                __args[1] = new JniArgumentValue(native_properties);
                __args[2] = new JniArgumentValue(native_groups);
                _members.InstanceMethods.InvokeVirtualVoidMethod("trackWithGroups.(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_eventName);
                JNIEnv.DeleteLocalRef(native_properties);
                JNIEnv.DeleteLocalRef(native_groups);
                GC.KeepAlive(properties);
                GC.KeepAlive(groups);
            }
        }

        /// <summary>
        /// Delegate cache for unregisterSuperProperty, one string in.
        /// </summary>
        private static Delegate cb_unregisterSuperProperty_Ljava_lang_String_;
        private static Delegate GetUnregisterSuperProperty_Ljava_lang_String_Handler()
        {
            if (cb_unregisterSuperProperty_Ljava_lang_String_ == null)
                cb_unregisterSuperProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_UnregisterSuperProperty_Ljava_lang_String_);
            return cb_unregisterSuperProperty_Ljava_lang_String_;
        }

        /// <summary>
        /// Reads the property name and forwards it.
        /// </summary>
        private static void n_UnregisterSuperProperty_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_superPropertyName)
        {
            MixpanelAPI __this = Java.Lang.Object.GetObject<MixpanelAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string superPropertyName = JNIEnv.GetString(native_superPropertyName, JniHandleOwnership.DoNotTransfer);
            __this.UnregisterSuperProperty(superPropertyName);
        }

        [global::Android.Runtime.Register("unregisterSuperProperty", "(Ljava/lang/String;)V", "GetUnregisterSuperProperty_Ljava_lang_String_Handler")]
        public virtual unsafe void UnregisterSuperProperty(string superPropertyName)
        {
            // The property name becomes a fresh Java string, released in finally.
            IntPtr native_superPropertyName = JNIEnv.NewString(superPropertyName);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_superPropertyName);
                _members.InstanceMethods.InvokeVirtualVoidMethod("unregisterSuperProperty.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_superPropertyName);
            }
        }

        /// <summary>
        /// Delegate cache for updateSuperProperties, whose argument is a SuperPropertyUpdate
        /// reference.
        /// </summary>
        private static Delegate cb_updateSuperProperties_Lcom_mixpanel_android_mpmetrics_SuperPropertyUpdate_;
        private static Delegate GetUpdateSuperProperties_Lcom_mixpanel_android_mpmetrics_SuperPropertyUpdate_Handler()
        {
            if (cb_updateSuperProperties_Lcom_mixpanel_android_mpmetrics_SuperPropertyUpdate_ == null)
                cb_updateSuperProperties_Lcom_mixpanel_android_mpmetrics_SuperPropertyUpdate_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_UpdateSuperProperties_Lcom_mixpanel_android_mpmetrics_SuperPropertyUpdate_);
            return cb_updateSuperProperties_Lcom_mixpanel_android_mpmetrics_SuperPropertyUpdate_;
        }

        private static void n_UpdateSuperProperties_Lcom_mixpanel_android_mpmetrics_SuperPropertyUpdate_(IntPtr jnienv, IntPtr native__this, IntPtr native_update)
        {
            MixpanelAPI __this = Java.Lang.Object.GetObject<MixpanelAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java argument is wrapped as ISuperPropertyUpdate without taking ownership, then
            // forwarded.
            ISuperPropertyUpdate update = Java.Lang.Object.GetObject<ISuperPropertyUpdate>(native_update, JniHandleOwnership.DoNotTransfer);
            __this.UpdateSuperProperties(update);
        }

        [global::Android.Runtime.Register("updateSuperProperties", "(Lcom/mixpanel/android/mpmetrics/SuperPropertyUpdate;)V", "GetUpdateSuperProperties_Lcom_mixpanel_android_mpmetrics_SuperPropertyUpdate_Handler")]
        public virtual unsafe void UpdateSuperProperties(ISuperPropertyUpdate update)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The explicit cast to Java.Lang.Object reaches the handle; an
                // ISuperPropertyUpdate implementation that is not a Java.Lang.Object makes this
                // cast throw InvalidCastException before the Java call. A null update passes a
                // zero handle.
                __args[0] = new JniArgumentValue(update == null ? IntPtr.Zero : ((global::Java.Lang.Object)update).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateSuperProperties.(Lcom/mixpanel/android/mpmetrics/SuperPropertyUpdate;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(update);
            }
        }

        /// <summary>
        /// Concrete wrapper for Java objects known only as MixpanelAPI$Group. It checks that the
        /// object implements the interface, holds a global reference to the object's own class, and
        /// calls each method through a method ID looked up on that class the first time the method
        /// is used.
        /// </summary>
        [Register("com/mixpanel/android/mpmetrics/MixpanelAPI$Group", DoNotGenerateAcw = true)]
        internal class IGroupInvoker : Java.Lang.Object, IGroup
        {
            /// <summary>
            /// Global reference to the concrete Java class of the wrapped object, created in the
            /// constructor and released in Dispose; every method ID in this invoker is looked up
            /// against it.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Wraps a handle as IGroup through the runtime's GetObject, honoring the given
            /// ownership.
            /// </summary>
            public static IGroup GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return Java.Lang.Object.GetObject<IGroup> (handle, transfer);
            }

            /// <summary>
            /// Runs inside the base constructor call, before the wrapper takes the handle, so an
            /// object that does not implement Group is rejected with InvalidCastException naming
            /// its Java class instead of failing later on a missing method.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                {
                    var ex = new InvalidCastException($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.mixpanel.android.mpmetrics.MixpanelAPI.Group'.");
                    throw ex;
                }
                return handle;
            }

            /// <summary>
            /// The Group interface class taken from _members, used only for the instance check; it
            /// differs from class_ref, which is the wrapped object's concrete class.
            /// </summary>
            static IntPtr java_class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            /// <summary>
            /// Reports the concrete class in class_ref, not the interface class, as this wrapper's
            /// Java class.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            /// <summary>
            /// Reports IGroupInvoker, the type registered in _members below.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Releases the global class reference once: zeroing it after the delete means a second
            /// Dispose skips the delete. The base Dispose then deals with the object reference
            /// itself.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// GetObjectClass yields a local reference, which is promoted to a global one so it
            /// outlives this constructor and then deleted. If the Group is implemented by a Java
            /// class X, class_ref ends up pointing at X.
            /// </summary>
            public IGroupInvoker(IntPtr handle, JniHandleOwnership transfer) : base (Validate(handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
                class_ref = JNIEnv.NewGlobalRef(local_ref);
                JNIEnv.DeleteLocalRef(local_ref);
            }

            /// <summary>
            /// Static callback fields like this one serve Java-to-managed calls on managed IGroup
            /// implementations; they do not depend on any invoker instance.
            /// </summary>
            static Delegate cb_deleteGroup;
            static Delegate GetDeleteGroupHandler()
            {
                if (cb_deleteGroup == null)
                    cb_deleteGroup = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_DeleteGroup);
                return cb_deleteGroup;
            }

            /// <summary>
            /// Finds the managed IGroup for the Java this and calls its DeleteGroup.
            /// </summary>
            static void n_DeleteGroup(IntPtr jnienv, IntPtr native__this)
            {
                Java.Lang.Object.GetObject<MixpanelAPI.IGroup>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).DeleteGroup();
            }

            /// <summary>
            /// Per-instance cache of the method ID, filled on first use; kept per instance because
            /// class_ref may be a different class for each instance.
            /// </summary>
            IntPtr id_deleteGroup;
            public void DeleteGroup()
            {
                // Looks the method up by name and signature on the concrete class; later calls
                // skip the lookup.
                if (id_deleteGroup == IntPtr.Zero)
                    id_deleteGroup = JNIEnv.GetMethodID (class_ref, "deleteGroup", "()V");
                // Calls with no argument array, matching ()V.
                JNIEnv.CallVoidMethod (Handle, id_deleteGroup);
            }

            static Delegate cb_remove_Ljava_lang_String_Ljava_lang_Object_;
            static Delegate GetRemove_Ljava_lang_String_Ljava_lang_Object_Handler()
            {
                if (cb_remove_Ljava_lang_String_Ljava_lang_Object_ == null)
                    cb_remove_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_Remove_Ljava_lang_String_Ljava_lang_Object_);
                return cb_remove_Ljava_lang_String_Ljava_lang_Object_;
            }

            /// <summary>
            /// Reads the key and wraps the value without taking either reference, then forwards to
            /// the managed Remove.
            /// </summary>
            static void n_Remove_Ljava_lang_String_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                MixpanelAPI.IGroup __this = Java.Lang.Object.GetObject<MixpanelAPI.IGroup>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                Java.Lang.Object p1 = Java.Lang.Object.GetObject<Java.Lang.Object>(native_p1, JniHandleOwnership.DoNotTransfer);
                __this.Remove(p0, p1);
            }

            IntPtr id_remove_Ljava_lang_String_Ljava_lang_Object_;
            /// <summary>
            /// Calls through JNIEnv with JValue arguments and the cached method ID instead of
            /// _members, since the receiver's class is known only at run time.
            /// </summary>
            public unsafe void Remove(string p0, Java.Lang.Object p1)
            {
                if (id_remove_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
                    id_remove_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "remove", "(Ljava/lang/String;Ljava/lang/Object;)V");
                // The key becomes a new Java string; the value passes its handle or zero when
                // null.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                JNIEnv.CallVoidMethod(Handle, id_remove_Ljava_lang_String_Ljava_lang_Object_, __args);
                // The key's local reference is deleted once the Java call has returned.
                JNIEnv.DeleteLocalRef (native_p0);
            }

            static Delegate cb_set_Ljava_lang_String_Ljava_lang_Object_;
            static Delegate GetSet_Ljava_lang_String_Ljava_lang_Object_Handler()
            {
                if (cb_set_Ljava_lang_String_Ljava_lang_Object_ == null)
                    cb_set_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_Set_Ljava_lang_String_Ljava_lang_Object_);
                return cb_set_Ljava_lang_String_Ljava_lang_Object_;
            }

            /// <summary>
            /// Unpacks the key and value for a Java call into a managed IGroup's Set.
            /// </summary>
            static void n_Set_Ljava_lang_String_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                MixpanelAPI.IGroup __this = Java.Lang.Object.GetObject<MixpanelAPI.IGroup>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                Java.Lang.Object p1 = Java.Lang.Object.GetObject<Java.Lang.Object>(native_p1, JniHandleOwnership.DoNotTransfer);
                __this.Set(p0, p1);
            }

            IntPtr id_set_Ljava_lang_String_Ljava_lang_Object_;
            /// <summary>
            /// Key-and-value Set; the same lookup, pack, call and delete steps as Remove with the
            /// Java name "set".
            /// </summary>
            public unsafe void Set(string p0, Java.Lang.Object p1)
            {
                if (id_set_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
                    id_set_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "set", "(Ljava/lang/String;Ljava/lang/Object;)V");
                IntPtr native_p0 = JNIEnv.NewString (p0);
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                JNIEnv.CallVoidMethod(Handle, id_set_Ljava_lang_String_Ljava_lang_Object_, __args);
                JNIEnv.DeleteLocalRef (native_p0);
            }

            static Delegate cb_set_Lorg_json_JSONObject_;
            static Delegate GetSet_Lorg_json_JSONObject_Handler()
            {
                if (cb_set_Lorg_json_JSONObject_ == null)
                    cb_set_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_Set_Lorg_json_JSONObject_);
                return cb_set_Lorg_json_JSONObject_;
            }

            /// <summary>
            /// Wraps the incoming JSONObject without ownership and forwards to Set(JSONObject).
            /// </summary>
            static void n_Set_Lorg_json_JSONObject_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                MixpanelAPI.IGroup __this = Java.Lang.Object.GetObject<MixpanelAPI.IGroup>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                JSONObject p0 = Java.Lang.Object.GetObject<JSONObject>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.Set(p0);
            }

            IntPtr id_set_Lorg_json_JSONObject_;
            /// <summary>
            /// No string is created, so there is nothing to delete after the call; a null
            /// JSONObject is sent as a zero handle.
            /// </summary>
            public unsafe void Set(JSONObject p0)
            {
                if (id_set_Lorg_json_JSONObject_ == IntPtr.Zero)
                    id_set_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "set", "(Lorg/json/JSONObject;)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                JNIEnv.CallVoidMethod(Handle, id_set_Lorg_json_JSONObject_, __args);
            }

            static Delegate cb_setMap_Ljava_util_Map_;
            static Delegate GetSetMap_Ljava_util_Map_Handler()
            {
                if (cb_setMap_Ljava_util_Map_ == null)
                    cb_setMap_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetMap_Ljava_util_Map_);
                return cb_setMap_Ljava_util_Map_;
            }

            /// <summary>
            /// Wraps the incoming Map as a dictionary view without ownership and forwards it.
            /// </summary>
            static void n_SetMap_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                MixpanelAPI.IGroup __this = Java.Lang.Object.GetObject<MixpanelAPI.IGroup>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                IDictionary<string, Java.Lang.Object> p0 = JavaDictionary<string, Java.Lang.Object>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.SetMap(p0);
            }

            IntPtr id_setMap_Ljava_util_Map_;
            /// <summary>
            /// The dictionary becomes a local Map handle that is deleted once the Java call
            /// returns.
            /// </summary>
            public unsafe void SetMap(IDictionary<string, Java.Lang.Object> p0)
            {
                if (id_setMap_Ljava_util_Map_ == IntPtr.Zero)
                    id_setMap_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setMap", "(Ljava/util/Map;)V");
                IntPtr native_p0 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p0);
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                JNIEnv.CallVoidMethod(Handle, id_setMap_Ljava_util_Map_, __args);
                JNIEnv.DeleteLocalRef (native_p0);
            }

            static Delegate cb_setOnce_Ljava_lang_String_Ljava_lang_Object_;
            static Delegate GetSetOnce_Ljava_lang_String_Ljava_lang_Object_Handler()
            {
                if (cb_setOnce_Ljava_lang_String_Ljava_lang_Object_ == null)
                    cb_setOnce_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_SetOnce_Ljava_lang_String_Ljava_lang_Object_);
                return cb_setOnce_Ljava_lang_String_Ljava_lang_Object_;
            }

            /// <summary>
            /// Unpacks key and value for setOnce and forwards them to the managed implementation.
            /// </summary>
            static void n_SetOnce_Ljava_lang_String_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                MixpanelAPI.IGroup __this = Java.Lang.Object.GetObject<MixpanelAPI.IGroup>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                Java.Lang.Object p1 = Java.Lang.Object.GetObject<Java.Lang.Object>(native_p1, JniHandleOwnership.DoNotTransfer);
                __this.SetOnce(p0, p1);
            }

            IntPtr id_setOnce_Ljava_lang_String_Ljava_lang_Object_;
            /// <summary>
            /// Same steps as Set with the Java name "setOnce"; its method ID is cached in a field
            /// of its own.
            /// </summary>
            public unsafe void SetOnce(string p0, Java.Lang.Object p1)
            {
                if (id_setOnce_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
                    id_setOnce_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "setOnce", "(Ljava/lang/String;Ljava/lang/Object;)V");
                IntPtr native_p0 = JNIEnv.NewString (p0);
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                JNIEnv.CallVoidMethod(Handle, id_setOnce_Ljava_lang_String_Ljava_lang_Object_, __args);
                JNIEnv.DeleteLocalRef (native_p0);
            }

            static Delegate cb_setOnce_Lorg_json_JSONObject_;
            static Delegate GetSetOnce_Lorg_json_JSONObject_Handler()
            {
                if (cb_setOnce_Lorg_json_JSONObject_ == null)
                    cb_setOnce_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetOnce_Lorg_json_JSONObject_);
                return cb_setOnce_Lorg_json_JSONObject_;
            }

            /// <summary>
            /// Forwards a JSONObject argument to the managed SetOnce.
            /// </summary>
            static void n_SetOnce_Lorg_json_JSONObject_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                MixpanelAPI.IGroup __this = Java.Lang.Object.GetObject<MixpanelAPI.IGroup>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                JSONObject p0 = Java.Lang.Object.GetObject<JSONObject>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.SetOnce(p0);
            }

            IntPtr id_setOnce_Lorg_json_JSONObject_;
            /// <summary>
            /// JSONObject form of setOnce: the object is passed by handle, so no cleanup follows.
            /// </summary>
            public unsafe void SetOnce(JSONObject p0)
            {
                if (id_setOnce_Lorg_json_JSONObject_ == IntPtr.Zero)
                    id_setOnce_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "setOnce", "(Lorg/json/JSONObject;)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                JNIEnv.CallVoidMethod(Handle, id_setOnce_Lorg_json_JSONObject_, __args);
            }

            static Delegate cb_setOnceMap_Ljava_util_Map_;
            static Delegate GetSetOnceMap_Ljava_util_Map_Handler()
            {
                if (cb_setOnceMap_Ljava_util_Map_ == null)
                    cb_setOnceMap_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetOnceMap_Ljava_util_Map_);
                return cb_setOnceMap_Ljava_util_Map_;
            }

            /// <summary>
            /// Forwards a Java Map, wrapped as a dictionary, to the managed SetOnceMap.
            /// </summary>
            static void n_SetOnceMap_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                MixpanelAPI.IGroup __this = Java.Lang.Object.GetObject<MixpanelAPI.IGroup>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                IDictionary<string, Java.Lang.Object> p0 = JavaDictionary<string, Java.Lang.Object>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.SetOnceMap(p0);
            }

            IntPtr id_setOnceMap_Ljava_util_Map_;
            /// <summary>
            /// Dictionary to Map handle, call, then delete the handle, as in SetMap.
            /// </summary>
            public unsafe void SetOnceMap(IDictionary<string, Java.Lang.Object> p0)
            {
                if (id_setOnceMap_Ljava_util_Map_ == IntPtr.Zero)
                    id_setOnceMap_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setOnceMap", "(Ljava/util/Map;)V");
                IntPtr native_p0 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p0);
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                JNIEnv.CallVoidMethod(Handle, id_setOnceMap_Ljava_util_Map_, __args);
                JNIEnv.DeleteLocalRef (native_p0);
            }

            static Delegate cb_union_Ljava_lang_String_Lorg_json_JSONArray_;
            static Delegate GetUnion_Ljava_lang_String_Lorg_json_JSONArray_Handler()
            {
                if (cb_union_Ljava_lang_String_Lorg_json_JSONArray_ == null)
                    cb_union_Ljava_lang_String_Lorg_json_JSONArray_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_Union_Ljava_lang_String_Lorg_json_JSONArray_);
                return cb_union_Ljava_lang_String_Lorg_json_JSONArray_;
            }

            /// <summary>
            /// Reads the key and wraps the JSONArray without ownership, then forwards both.
            /// </summary>
            static void n_Union_Ljava_lang_String_Lorg_json_JSONArray_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                MixpanelAPI.IGroup __this = Java.Lang.Object.GetObject<MixpanelAPI.IGroup>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                JSONArray p1 = Java.Lang.Object.GetObject<JSONArray>(native_p1, JniHandleOwnership.DoNotTransfer);
                __this.Union(p0, p1);
            }

            IntPtr id_union_Ljava_lang_String_Lorg_json_JSONArray_;
            /// <summary>
            /// The key is a new string handle deleted after the call; the JSONArray passes its
            /// existing handle.
            /// </summary>
            public unsafe void Union(string p0, JSONArray p1)
            {
                if (id_union_Ljava_lang_String_Lorg_json_JSONArray_ == IntPtr.Zero)
                    id_union_Ljava_lang_String_Lorg_json_JSONArray_ = JNIEnv.GetMethodID (class_ref, "union", "(Ljava/lang/String;Lorg/json/JSONArray;)V");
                IntPtr native_p0 = JNIEnv.NewString (p0);
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                JNIEnv.CallVoidMethod(Handle, id_union_Ljava_lang_String_Lorg_json_JSONArray_, __args);
                JNIEnv.DeleteLocalRef (native_p0);
            }

            static Delegate cb_unset_Ljava_lang_String_;
            static Delegate GetUnset_Ljava_lang_String_Handler()
            {
                if (cb_unset_Ljava_lang_String_ == null)
                    cb_unset_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_Unset_Ljava_lang_String_);
                return cb_unset_Ljava_lang_String_;
            }

            /// <summary>
            /// Reads the key and forwards it to the managed Unset.
            /// </summary>
            static void n_Unset_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                MixpanelAPI.IGroup __this = Java.Lang.Object.GetObject<MixpanelAPI.IGroup>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.Unset(p0);
            }

            IntPtr id_unset_Ljava_lang_String_;
            /// <summary>
            /// One-string call: create the key handle, call, delete the handle.
            /// </summary>
            public unsafe void Unset(string p0)
            {
                if (id_unset_Ljava_lang_String_ == IntPtr.Zero)
                    id_unset_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "unset", "(Ljava/lang/String;)V");
                IntPtr native_p0 = JNIEnv.NewString (p0);
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                JNIEnv.CallVoidMethod(Handle, id_unset_Ljava_lang_String_, __args);
                JNIEnv.DeleteLocalRef (native_p0);
            }

            /// <summary>
            /// Member table for the Group interface, shared by all IGroupInvoker instances;
            /// java_class_ref and the JniPeerMembers override read it.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/mixpanel/android/mpmetrics/MixpanelAPI$Group", typeof (IGroupInvoker));
        }

        /// <summary>
        /// Concrete wrapper for Java objects known only as MixpanelAPI$People, built the same way
        /// as IGroupInvoker: check the interface, hold the concrete class globally, cache method
        /// IDs per instance.
        /// </summary>
        [Register("com/mixpanel/android/mpmetrics/MixpanelAPI$People", DoNotGenerateAcw = true)]
        internal class IPeopleInvoker : Java.Lang.Object, IPeople
        {
            /// <summary>
            /// Global reference to the wrapped object's own class; set in the constructor, released
            /// in Dispose, and used for every GetMethodID below.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Wraps a handle as IPeople via the runtime's GetObject with the given ownership.
            /// </summary>
            public static IPeople GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return Java.Lang.Object.GetObject<IPeople> (handle, transfer);
            }

            /// <summary>
            /// Rejects, with InvalidCastException, any handle whose object does not implement
            /// People, before the base constructor stores it.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                {
                    var ex = new InvalidCastException($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.mixpanel.android.mpmetrics.MixpanelAPI.People'.");
                    throw ex;
                }
                return handle;
            }

            /// <summary>
            /// The People interface class, used only by Validate's instance check.
            /// </summary>
            static IntPtr java_class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            /// <summary>
            /// Reports the concrete class held in class_ref as this wrapper's Java class.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Deletes the global class reference at most once, then lets the base class release
            /// the object reference.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// Takes the object's class as a local reference, keeps a global copy of the reference
            /// in class_ref and deletes the local one.
            /// </summary>
            public IPeopleInvoker(IntPtr handle, JniHandleOwnership transfer) : base (Validate(handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
                class_ref = JNIEnv.NewGlobalRef(local_ref);
                JNIEnv.DeleteLocalRef(local_ref);
            }

            /// <summary>
            /// Delegate cache for the People getDistinctId callback; the handler and callback carry
            /// Obsolete, so code that names them gets an obsolete warning, while the call path is
            /// the same as for the other getters.
            /// </summary>
            static Delegate cb_getDistinctId;
            [Obsolete]
            static Delegate GetGetDistinctIdHandler()
            {
                if (cb_getDistinctId == null)
                    cb_getDistinctId = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetDistinctId);
                return cb_getDistinctId;
            }

            /// <summary>
            /// Reads DistinctId from the managed IPeople and returns it to Java as a new string
            /// handle.
            /// </summary>
            [Obsolete("deprecated")]
            static IntPtr n_GetDistinctId(IntPtr jnienv, IntPtr native__this)
            {
                return JNIEnv.NewString(Java.Lang.Object.GetObject<MixpanelAPI.IPeople>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).DistinctId);
            }

            /// <summary>
            /// Cached method ID for getDistinctId, looked up on the concrete class at first read.
            /// </summary>
            IntPtr id_getDistinctId;
            public unsafe string DistinctId
            {
                get {
                    if (id_getDistinctId == IntPtr.Zero)
                        id_getDistinctId = JNIEnv.GetMethodID (class_ref, "getDistinctId", "()Ljava/lang/String;");
                    // CallObjectMethod returns a local string reference that GetString consumes
                    // through TransferLocalRef.
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDistinctId), JniHandleOwnership.TransferLocalRef);
                }
            }

            static Delegate cb_isIdentified;
            static Delegate GetIsIdentifiedHandler()
            {
                if (cb_isIdentified == null)
                    cb_isIdentified = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsIdentified);
                return cb_isIdentified;
            }

            /// <summary>
            /// Returns the managed IsIdentified value to Java as a JNI boolean.
            /// </summary>
            static bool n_IsIdentified(IntPtr jnienv, IntPtr native__this)
            {
                return Java.Lang.Object.GetObject<MixpanelAPI.IPeople>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsIdentified;
            }

            IntPtr id_isIdentified;
            /// <summary>
            /// Boolean getter: the result comes back as a plain value, so no reference is created
            /// or freed.
            /// </summary>
            public unsafe bool IsIdentified
            {
                get {
                    if (id_isIdentified == IntPtr.Zero)
                        id_isIdentified = JNIEnv.GetMethodID (class_ref, "isIdentified", "()Z");
                    return JNIEnv.CallBooleanMethod (Handle, id_isIdentified);
                }
            }

            static Delegate cb_append_Ljava_lang_String_Ljava_lang_Object_;
            static Delegate GetAppend_Ljava_lang_String_Ljava_lang_Object_Handler()
            {
                if (cb_append_Ljava_lang_String_Ljava_lang_Object_ == null)
                    cb_append_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_Append_Ljava_lang_String_Ljava_lang_Object_);
                return cb_append_Ljava_lang_String_Ljava_lang_Object_;
            }

            /// <summary>
            /// Unpacks key and value for append and forwards them.
            /// </summary>
            static void n_Append_Ljava_lang_String_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                MixpanelAPI.IPeople __this = Java.Lang.Object.GetObject<MixpanelAPI.IPeople>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                Java.Lang.Object p1 = Java.Lang.Object.GetObject<Java.Lang.Object>(native_p1, JniHandleOwnership.DoNotTransfer);
                __this.Append(p0, p1);
            }

            IntPtr id_append_Ljava_lang_String_Ljava_lang_Object_;
            /// <summary>
            /// Append follows the key-and-value pattern: key as a new string, value by handle or
            /// zero, key deleted after the call.
            /// </summary>
            public unsafe void Append(string p0, Java.Lang.Object p1)
            {
                if (id_append_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
                    id_append_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "append", "(Ljava/lang/String;Ljava/lang/Object;)V");
                IntPtr native_p0 = JNIEnv.NewString (p0);
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                JNIEnv.CallVoidMethod(Handle, id_append_Ljava_lang_String_Ljava_lang_Object_, __args);
                JNIEnv.DeleteLocalRef (native_p0);
            }

            static Delegate cb_clearCharges;
            static Delegate GetClearChargesHandler()
            {
                if (cb_clearCharges == null)
                    cb_clearCharges = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_ClearCharges);
                return cb_clearCharges;
            }

            /// <summary>
            /// Forwards a Java call to the managed ClearCharges.
            /// </summary>
            static void n_ClearCharges(IntPtr jnienv, IntPtr native__this)
            {
                Java.Lang.Object.GetObject<MixpanelAPI.IPeople>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ClearCharges();
            }

            IntPtr id_clearCharges;
            /// <summary>
            /// No-argument call through the cached method ID.
            /// </summary>
            public void ClearCharges()
            {
                if (id_clearCharges == IntPtr.Zero)
                    id_clearCharges = JNIEnv.GetMethodID (class_ref, "clearCharges", "()V");
                JNIEnv.CallVoidMethod (Handle, id_clearCharges);
            }

            static Delegate cb_deleteUser;
            static Delegate GetDeleteUserHandler()
            {
                if (cb_deleteUser == null)
                    cb_deleteUser = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_DeleteUser);
                return cb_deleteUser;
            }

            /// <summary>
            /// Forwards a Java call to the managed DeleteUser.
            /// </summary>
            static void n_DeleteUser(IntPtr jnienv, IntPtr native__this)
            {
                Java.Lang.Object.GetObject<MixpanelAPI.IPeople>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).DeleteUser();
            }

            IntPtr id_deleteUser;
            /// <summary>
            /// No-argument call; like ClearCharges, nothing is created and nothing freed.
            /// </summary>
            public void DeleteUser()
            {
                if (id_deleteUser == IntPtr.Zero)
                    id_deleteUser = JNIEnv.GetMethodID (class_ref, "deleteUser", "()V");
                JNIEnv.CallVoidMethod (Handle, id_deleteUser);
            }

            static Delegate cb_identify_Ljava_lang_String_;
            [Obsolete("deprecated")]
            static Delegate GetIdentify_Ljava_lang_String_Handler()
            {
                if (cb_identify_Ljava_lang_String_ == null)
                    cb_identify_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_Identify_Ljava_lang_String_);
                return cb_identify_Ljava_lang_String_;
            }

            /// <summary>
            /// Obsolete callback forwarding the ID to the managed Identify on IPeople.
            /// </summary>
            [Obsolete("deprecated")]
            static void n_Identify_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                MixpanelAPI.IPeople __this = Java.Lang.Object.GetObject<MixpanelAPI.IPeople>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.Identify(p0);
            }

            IntPtr id_identify_Ljava_lang_String_;
            /// <summary>
            /// Passes the ID as a new Java string and deletes it after the call.
            /// </summary>
            public unsafe void Identify(string p0)
            {
                if (id_identify_Ljava_lang_String_ == IntPtr.Zero)
                    id_identify_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "identify", "(Ljava/lang/String;)V");
                IntPtr native_p0 = JNIEnv.NewString (p0);
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                JNIEnv.CallVoidMethod(Handle, id_identify_Ljava_lang_String_, __args);
                JNIEnv.DeleteLocalRef (native_p0);
            }

            static Delegate cb_increment_Ljava_lang_String_D;
            static Delegate GetIncrement_Ljava_lang_String_DHandler()
            {
                if (cb_increment_Ljava_lang_String_D == null)
                    cb_increment_Ljava_lang_String_D = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLD_V)n_Increment_Ljava_lang_String_D);
                return cb_increment_Ljava_lang_String_D;
            }

            /// <summary>
            /// _JniMarshal_PPLD_V: environment, this, a key reference and a double; the double
            /// arrives as a plain value.
            /// </summary>
            static void n_Increment_Ljava_lang_String_D(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, double p1)
            {
                MixpanelAPI.IPeople __this = Java.Lang.Object.GetObject<MixpanelAPI.IPeople>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.Increment(p0, p1);
            }

            IntPtr id_increment_Ljava_lang_String_D;
            /// <summary>
            /// The double goes into the second JValue as a plain value and only the key needs a
            /// local reference: Increment("logins", 1) sends the handle of "logins" and 1.0.
            /// </summary>
            public unsafe void Increment(string p0, double p1)
            {
                if (id_increment_Ljava_lang_String_D == IntPtr.Zero)
                    id_increment_Ljava_lang_String_D = JNIEnv.GetMethodID (class_ref, "increment", "(Ljava/lang/String;D)V");
                IntPtr native_p0 = JNIEnv.NewString (p0);
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1);
                JNIEnv.CallVoidMethod(Handle, id_increment_Ljava_lang_String_D, __args);
                JNIEnv.DeleteLocalRef (native_p0);
            }

            static Delegate cb_increment_Ljava_util_Map_;
            static Delegate GetIncrement_Ljava_util_Map_Handler()
            {
                if (cb_increment_Ljava_util_Map_ == null)
                    cb_increment_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_Increment_Ljava_util_Map_);
                return cb_increment_Ljava_util_Map_;
            }

            /// <summary>
            /// Wraps the incoming Map as a dictionary of Java.Lang.Number values and forwards it.
            /// </summary>
            static void n_Increment_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                MixpanelAPI.IPeople __this = Java.Lang.Object.GetObject<MixpanelAPI.IPeople>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                IDictionary<string, Java.Lang.Number> p0 = JavaDictionary<string, Java.Lang.Number>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.Increment(p0);
            }

            IntPtr id_increment_Ljava_util_Map_;
            /// <summary>
            /// The dictionary becomes a Map handle whose values are Java numbers; the handle is
            /// deleted after the call.
            /// </summary>
            public unsafe void Increment(IDictionary<string, Java.Lang.Number> p0)
            {
                if (id_increment_Ljava_util_Map_ == IntPtr.Zero)
                    id_increment_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "increment", "(Ljava/util/Map;)V");
                IntPtr native_p0 = JavaDictionary<string, Java.Lang.Number>.ToLocalJniHandle (p0);
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                JNIEnv.CallVoidMethod(Handle, id_increment_Ljava_util_Map_, __args);
                JNIEnv.DeleteLocalRef (native_p0);
            }

            static Delegate cb_merge_Ljava_lang_String_Lorg_json_JSONObject_;
            static Delegate GetMerge_Ljava_lang_String_Lorg_json_JSONObject_Handler()
            {
                if (cb_merge_Ljava_lang_String_Lorg_json_JSONObject_ == null)
                    cb_merge_Ljava_lang_String_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_Merge_Ljava_lang_String_Lorg_json_JSONObject_);
                return cb_merge_Ljava_lang_String_Lorg_json_JSONObject_;
            }

            /// <summary>
            /// Reads the key and wraps the JSONObject, then forwards both to the managed Merge.
            /// </summary>
            static void n_Merge_Ljava_lang_String_Lorg_json_JSONObject_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                MixpanelAPI.IPeople __this = Java.Lang.Object.GetObject<MixpanelAPI.IPeople>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                JSONObject p1 = Java.Lang.Object.GetObject<JSONObject>(native_p1, JniHandleOwnership.DoNotTransfer);
                __this.Merge(p0, p1);
            }

            IntPtr id_merge_Ljava_lang_String_Lorg_json_JSONObject_;
            /// <summary>
            /// Key as a new string handle; the JSONObject is passed by handle, or zero when null.
            /// </summary>
            public unsafe void Merge(string p0, JSONObject p1)
            {
                if (id_merge_Ljava_lang_String_Lorg_json_JSONObject_ == IntPtr.Zero)
                    id_merge_Ljava_lang_String_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "merge", "(Ljava/lang/String;Lorg/json/JSONObject;)V");
                IntPtr native_p0 = JNIEnv.NewString (p0);
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                JNIEnv.CallVoidMethod(Handle, id_merge_Ljava_lang_String_Lorg_json_JSONObject_, __args);
                JNIEnv.DeleteLocalRef (native_p0);
            }

            static Delegate cb_remove_Ljava_lang_String_Ljava_lang_Object_;
            static Delegate GetRemove_Ljava_lang_String_Ljava_lang_Object_Handler()
            {
                if (cb_remove_Ljava_lang_String_Ljava_lang_Object_ == null)
                    cb_remove_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_Remove_Ljava_lang_String_Ljava_lang_Object_);
                return cb_remove_Ljava_lang_String_Ljava_lang_Object_;
            }

            /// <summary>
            /// Unpacks key and value for remove on a managed IPeople.
            /// </summary>
            static void n_Remove_Ljava_lang_String_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                MixpanelAPI.IPeople __this = Java.Lang.Object.GetObject<MixpanelAPI.IPeople>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                Java.Lang.Object p1 = Java.Lang.Object.GetObject<Java.Lang.Object>(native_p1, JniHandleOwnership.DoNotTransfer);
                __this.Remove(p0, p1);
            }

            IntPtr id_remove_Ljava_lang_String_Ljava_lang_Object_;
            /// <summary>
            /// Same steps as Append under the Java name "remove", with a method ID cached in its
            /// own field.
            /// </summary>
            public unsafe void Remove(string p0, Java.Lang.Object p1)
            {
                if (id_remove_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
                    id_remove_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "remove", "(Ljava/lang/String;Ljava/lang/Object;)V");
                IntPtr native_p0 = JNIEnv.NewString (p0);
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                JNIEnv.CallVoidMethod(Handle, id_remove_Ljava_lang_String_Ljava_lang_Object_, __args);
                JNIEnv.DeleteLocalRef (native_p0);
            }

            static Delegate cb_set_Ljava_lang_String_Ljava_lang_Object_;
            static Delegate GetSet_Ljava_lang_String_Ljava_lang_Object_Handler()
            {
                if (cb_set_Ljava_lang_String_Ljava_lang_Object_ == null)
                    cb_set_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_Set_Ljava_lang_String_Ljava_lang_Object_);
                return cb_set_Ljava_lang_String_Ljava_lang_Object_;
            }

            /// <summary>
            /// Unpacks key and value for a Java call into a managed IPeople's Set.
            /// </summary>
            static void n_Set_Ljava_lang_String_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                MixpanelAPI.IPeople __this = Java.Lang.Object.GetObject<MixpanelAPI.IPeople>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                Java.Lang.Object p1 = Java.Lang.Object.GetObject<Java.Lang.Object>(native_p1, JniHandleOwnership.DoNotTransfer);
                __this.Set(p0, p1);
            }

            IntPtr id_set_Ljava_lang_String_Ljava_lang_Object_;
            /// <summary>
            /// Key-and-value Set for People; only the key's handle is freed afterwards.
            /// </summary>
            public unsafe void Set(string p0, Java.Lang.Object p1)
            {
                if (id_set_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
                    id_set_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "set", "(Ljava/lang/String;Ljava/lang/Object;)V");
                IntPtr native_p0 = JNIEnv.NewString (p0);
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                JNIEnv.CallVoidMethod(Handle, id_set_Ljava_lang_String_Ljava_lang_Object_, __args);
                JNIEnv.DeleteLocalRef (native_p0);
            }

            static Delegate cb_set_Lorg_json_JSONObject_;
            static Delegate GetSet_Lorg_json_JSONObject_Handler()
            {
                if (cb_set_Lorg_json_JSONObject_ == null)
                    cb_set_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_Set_Lorg_json_JSONObject_);
                return cb_set_Lorg_json_JSONObject_;
            }

            /// <summary>
            /// Forwards a JSONObject argument to the managed Set.
            /// </summary>
            static void n_Set_Lorg_json_JSONObject_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                MixpanelAPI.IPeople __this = Java.Lang.Object.GetObject<MixpanelAPI.IPeople>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                JSONObject p0 = Java.Lang.Object.GetObject<JSONObject>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.Set(p0);
            }

            IntPtr id_set_Lorg_json_JSONObject_;
            /// <summary>
            /// JSONObject form: passed by handle, nothing to free.
            /// </summary>
            public unsafe void Set(JSONObject p0)
            {
                if (id_set_Lorg_json_JSONObject_ == IntPtr.Zero)
                    id_set_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "set", "(Lorg/json/JSONObject;)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                JNIEnv.CallVoidMethod(Handle, id_set_Lorg_json_JSONObject_, __args);
            }

            static Delegate cb_setMap_Ljava_util_Map_;
            static Delegate GetSetMap_Ljava_util_Map_Handler()
            {
                if (cb_setMap_Ljava_util_Map_ == null)
                    cb_setMap_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetMap_Ljava_util_Map_);
                return cb_setMap_Ljava_util_Map_;
            }

            /// <summary>
            /// Forwards a Java Map, wrapped as a dictionary, to the managed SetMap.
            /// </summary>
            static void n_SetMap_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                MixpanelAPI.IPeople __this = Java.Lang.Object.GetObject<MixpanelAPI.IPeople>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                IDictionary<string, Java.Lang.Object> p0 = JavaDictionary<string, Java.Lang.Object>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.SetMap(p0);
            }

            IntPtr id_setMap_Ljava_util_Map_;
            /// <summary>
            /// Dictionary to Map handle, call, then delete the handle.
            /// </summary>
            public unsafe void SetMap(IDictionary<string, Java.Lang.Object> p0)
            {
                if (id_setMap_Ljava_util_Map_ == IntPtr.Zero)
                    id_setMap_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setMap", "(Ljava/util/Map;)V");
                IntPtr native_p0 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p0);
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                JNIEnv.CallVoidMethod(Handle, id_setMap_Ljava_util_Map_, __args);
                JNIEnv.DeleteLocalRef (native_p0);
            }

            static Delegate cb_setOnce_Ljava_lang_String_Ljava_lang_Object_;
            static Delegate GetSetOnce_Ljava_lang_String_Ljava_lang_Object_Handler()
            {
                if (cb_setOnce_Ljava_lang_String_Ljava_lang_Object_ == null)
                    cb_setOnce_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_SetOnce_Ljava_lang_String_Ljava_lang_Object_);
                return cb_setOnce_Ljava_lang_String_Ljava_lang_Object_;
            }

            /// <summary>
            /// Unpacks key and value for setOnce.
            /// </summary>
            static void n_SetOnce_Ljava_lang_String_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                MixpanelAPI.IPeople __this = Java.Lang.Object.GetObject<MixpanelAPI.IPeople>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                Java.Lang.Object p1 = Java.Lang.Object.GetObject<Java.Lang.Object>(native_p1, JniHandleOwnership.DoNotTransfer);
                __this.SetOnce(p0, p1);
            }

            IntPtr id_setOnce_Ljava_lang_String_Ljava_lang_Object_;
            /// <summary>
            /// Same steps as Set with the Java name "setOnce".
            /// </summary>
            public unsafe void SetOnce(string p0, Java.Lang.Object p1)
            {
                if (id_setOnce_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
                    id_setOnce_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "setOnce", "(Ljava/lang/String;Ljava/lang/Object;)V");
                IntPtr native_p0 = JNIEnv.NewString (p0);
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                JNIEnv.CallVoidMethod(Handle, id_setOnce_Ljava_lang_String_Ljava_lang_Object_, __args);
                JNIEnv.DeleteLocalRef (native_p0);
            }

            static Delegate cb_setOnce_Lorg_json_JSONObject_;
            static Delegate GetSetOnce_Lorg_json_JSONObject_Handler()
            {
                if (cb_setOnce_Lorg_json_JSONObject_ == null)
                    cb_setOnce_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetOnce_Lorg_json_JSONObject_);
                return cb_setOnce_Lorg_json_JSONObject_;
            }

            /// <summary>
            /// Forwards a JSONObject to the managed SetOnce.
            /// </summary>
            static void n_SetOnce_Lorg_json_JSONObject_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                MixpanelAPI.IPeople __this = Java.Lang.Object.GetObject<MixpanelAPI.IPeople>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                JSONObject p0 = Java.Lang.Object.GetObject<JSONObject>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.SetOnce(p0);
            }

            IntPtr id_setOnce_Lorg_json_JSONObject_;
            /// <summary>
            /// JSONObject form of setOnce, passed by handle with no cleanup.
            /// </summary>
            public unsafe void SetOnce(JSONObject p0)
            {
                if (id_setOnce_Lorg_json_JSONObject_ == IntPtr.Zero)
                    id_setOnce_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "setOnce", "(Lorg/json/JSONObject;)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                JNIEnv.CallVoidMethod(Handle, id_setOnce_Lorg_json_JSONObject_, __args);
            }

            static Delegate cb_setOnceMap_Ljava_util_Map_;
            static Delegate GetSetOnceMap_Ljava_util_Map_Handler()
            {
                if (cb_setOnceMap_Ljava_util_Map_ == null)
                    cb_setOnceMap_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetOnceMap_Ljava_util_Map_);
                return cb_setOnceMap_Ljava_util_Map_;
            }

            /// <summary>
            /// Forwards a Java Map to the managed SetOnceMap.
            /// </summary>
            static void n_SetOnceMap_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                MixpanelAPI.IPeople __this = Java.Lang.Object.GetObject<MixpanelAPI.IPeople>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                IDictionary<string, Java.Lang.Object> p0 = JavaDictionary<string, Java.Lang.Object>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.SetOnceMap(p0);
            }

            IntPtr id_setOnceMap_Ljava_util_Map_;
            /// <summary>
            /// Dictionary to Map handle for setOnceMap, deleted once the call returns.
            /// </summary>
            public unsafe void SetOnceMap(IDictionary<string, Java.Lang.Object> p0)
            {
                if (id_setOnceMap_Ljava_util_Map_ == IntPtr.Zero)
                    id_setOnceMap_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setOnceMap", "(Ljava/util/Map;)V");
                IntPtr native_p0 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p0);
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                JNIEnv.CallVoidMethod(Handle, id_setOnceMap_Ljava_util_Map_, __args);
                JNIEnv.DeleteLocalRef (native_p0);
            }

            static Delegate cb_trackCharge_DLorg_json_JSONObject_;
            static Delegate GetTrackCharge_DLorg_json_JSONObject_Handler()
            {
                if (cb_trackCharge_DLorg_json_JSONObject_ == null)
                    cb_trackCharge_DLorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPDL_V)n_TrackCharge_DLorg_json_JSONObject_);
                return cb_trackCharge_DLorg_json_JSONObject_;
            }

            /// <summary>
            /// _JniMarshal_PPDL_V puts the double before the reference, the same order as the Java
            /// signature (DLorg/json/JSONObject;)V.
            /// </summary>
            static void n_TrackCharge_DLorg_json_JSONObject_(IntPtr jnienv, IntPtr native__this, double p0, IntPtr native_p1)
            {
                MixpanelAPI.IPeople __this = Java.Lang.Object.GetObject<MixpanelAPI.IPeople>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                JSONObject p1 = Java.Lang.Object.GetObject<JSONObject>(native_p1, JniHandleOwnership.DoNotTransfer);
                __this.TrackCharge(p0, p1);
            }

            IntPtr id_trackCharge_DLorg_json_JSONObject_;
            /// <summary>
            /// Amount first as a plain double, then the properties handle or zero; no local
            /// reference is created, so nothing is deleted.
            /// </summary>
            public unsafe void TrackCharge(double p0, JSONObject p1)
            {
                if (id_trackCharge_DLorg_json_JSONObject_ == IntPtr.Zero)
                    id_trackCharge_DLorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "trackCharge", "(DLorg/json/JSONObject;)V");
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                JNIEnv.CallVoidMethod(Handle, id_trackCharge_DLorg_json_JSONObject_, __args);
            }

            static Delegate cb_union_Ljava_lang_String_Lorg_json_JSONArray_;
            static Delegate GetUnion_Ljava_lang_String_Lorg_json_JSONArray_Handler()
            {
                if (cb_union_Ljava_lang_String_Lorg_json_JSONArray_ == null)
                    cb_union_Ljava_lang_String_Lorg_json_JSONArray_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_Union_Ljava_lang_String_Lorg_json_JSONArray_);
                return cb_union_Ljava_lang_String_Lorg_json_JSONArray_;
            }

            /// <summary>
            /// Reads the key and wraps the JSONArray, then forwards them to the managed Union.
            /// </summary>
            static void n_Union_Ljava_lang_String_Lorg_json_JSONArray_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                MixpanelAPI.IPeople __this = Java.Lang.Object.GetObject<MixpanelAPI.IPeople>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                JSONArray p1 = Java.Lang.Object.GetObject<JSONArray>(native_p1, JniHandleOwnership.DoNotTransfer);
                __this.Union(p0, p1);
            }

            IntPtr id_union_Ljava_lang_String_Lorg_json_JSONArray_;
            /// <summary>
            /// Key as a new string, deleted after the call; the JSONArray passes its handle.
            /// </summary>
            public unsafe void Union(string p0, JSONArray p1)
            {
                if (id_union_Ljava_lang_String_Lorg_json_JSONArray_ == IntPtr.Zero)
                    id_union_Ljava_lang_String_Lorg_json_JSONArray_ = JNIEnv.GetMethodID (class_ref, "union", "(Ljava/lang/String;Lorg/json/JSONArray;)V");
                IntPtr native_p0 = JNIEnv.NewString (p0);
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                JNIEnv.CallVoidMethod(Handle, id_union_Ljava_lang_String_Lorg_json_JSONArray_, __args);
                JNIEnv.DeleteLocalRef (native_p0);
            }

            static Delegate cb_unset_Ljava_lang_String_;
            static Delegate GetUnset_Ljava_lang_String_Handler()
            {
                if (cb_unset_Ljava_lang_String_ == null)
                    cb_unset_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_Unset_Ljava_lang_String_);
                return cb_unset_Ljava_lang_String_;
            }

            /// <summary>
            /// Reads the key and forwards it to the managed Unset.
            /// </summary>
            static void n_Unset_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                MixpanelAPI.IPeople __this = Java.Lang.Object.GetObject<MixpanelAPI.IPeople>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.Unset(p0);
            }

            IntPtr id_unset_Ljava_lang_String_;
            /// <summary>
            /// Single-key call: create the string handle, call, delete it.
            /// </summary>
            public unsafe void Unset(string p0)
            {
                if (id_unset_Ljava_lang_String_ == IntPtr.Zero)
                    id_unset_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "unset", "(Ljava/lang/String;)V");
                IntPtr native_p0 = JNIEnv.NewString (p0);
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                JNIEnv.CallVoidMethod(Handle, id_unset_Ljava_lang_String_, __args);
                JNIEnv.DeleteLocalRef (native_p0);
            }

            static Delegate cb_withIdentity_Ljava_lang_String_;
            static Delegate GetWithIdentity_Ljava_lang_String_Handler()
            {
                if (cb_withIdentity_Ljava_lang_String_ == null)
                    cb_withIdentity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_WithIdentity_Ljava_lang_String_);
                return cb_withIdentity_Ljava_lang_String_;
            }

            /// <summary>
            /// Converts the IPeople returned by the managed WithIdentity back into a local handle
            /// for Java.
            /// </summary>
            static IntPtr n_WithIdentity_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                MixpanelAPI.IPeople __this = Java.Lang.Object.GetObject<MixpanelAPI.IPeople>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.WithIdentity(p0));
            }

            IntPtr id_withIdentity_Ljava_lang_String_;
            /// <summary>
            /// Calls withIdentity with the key and wraps the returned People object.
            /// </summary>
            public unsafe MixpanelAPI.IPeople WithIdentity(string p0)
            {
                if (id_withIdentity_Ljava_lang_String_ == IntPtr.Zero)
                    id_withIdentity_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "withIdentity", "(Ljava/lang/String;)Lcom/mixpanel/android/mpmetrics/MixpanelAPI$People;");
                IntPtr native_p0 = JNIEnv.NewString (p0);
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                // The result is wrapped before the key's reference is deleted, and the wrapper
                // takes over the returned local reference, so only the key needs freeing.
                var __rm = Java.Lang.Object.GetObject<MixpanelAPI.IPeople> (JNIEnv.CallObjectMethod (Handle, id_withIdentity_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.DeleteLocalRef (native_p0);
                return __rm;
            }

            /// <summary>
            /// Member table for the People interface, shared by every IPeopleInvoker and read by
            /// java_class_ref and JniPeerMembers.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/mixpanel/android/mpmetrics/MixpanelAPI$People", typeof (IPeopleInvoker));
        }
    }
}
