/*
 * Wraps a Java RTMP connection class so that C# can create it, call it and subclass it over JNI.
 * Each Java method has a cached method ID and a managed entry point. The entry point calls Java
 * virtually for plain instances, and non-virtually into the Java base implementation for managed
 * subclasses. Each overridable method also has a static native callback and a handler getter,
 * named in its Register attribute, so that Java calls can reach C# overrides. Strings and byte
 * arrays are converted to JNI references for each call. The local references are released
 * afterwards, and array contents are copied back in the direction the call went.
 */
using System;
using Android.Runtime;

namespace Com.Github.Alnerex.Simplertmp.IO {
    [global::Android.Runtime.Register ("com/github/alnerex/simplertmp/io/RtmpConnection", DoNotGenerateAcw=true)]
    public class RtmpConnection : global::Java.Lang.Object, global::Com.Github.Alnerex.Simplertmp.IRtmpPublisher {

        /// <summary>
        /// Cached JNI class reference, filled on the first FindClass call through the ref parameter
        /// so that later lookups reuse it instead of searching again.
        /// </summary>
        internal static   IntPtr java_class_handle;
        /// <summary>
        /// Every method ID lookup below resolves against this class reference, so the first use of
        /// any member triggers the class lookup.
        /// </summary>
        internal static   IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/github/alnerex/simplertmp/io/RtmpConnection", ref java_class_handle);
            }
        }

        /// <summary>
        /// The runtime compares ThresholdType with GetType() to tell a plain wrapper from a managed
        /// subclass, and uses ThresholdClass as the Java class for non-virtual calls in the
        /// subclass case.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (RtmpConnection); }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java object; the transfer value says whether
        /// this wrapper takes ownership of the incoming reference.
        /// </summary>
        protected RtmpConnection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Method ID for the Java constructor taking an RtmpHandler, resolved lazily on first
        /// construction of this exact type and then reused.
        /// </summary>
        static IntPtr id_ctor_Lcom_github_alnerex_simplertmp_RtmpHandler_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.github.alnerex.simplertmp.io']/class[@name='RtmpConnection']/constructor[@name='RtmpConnection' and count(parameter)=1 and parameter[1][@type='com.github.alnerex.simplertmp.RtmpHandler']]"
        [Register (".ctor", "(Lcom/github/alnerex/simplertmp/RtmpHandler;)V", "")]
        public unsafe RtmpConnection (global::Com.Github.Alnerex.Simplertmp.RtmpHandler handler) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle can already be set when Java itself created the object and is now
            // activating its managed peer; in that case no second Java instance must be created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (handler);
                // A managed subclass needs its own generated Java counterpart, so the instance is
                // created from GetType() with the constructor signature, not from this class's
                // cached constructor ID.
                if (GetType () != typeof (RtmpConnection)) {
                    SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(Lcom/github/alnerex/simplertmp/RtmpHandler;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(Lcom/github/alnerex/simplertmp/RtmpHandler;)V", __args);
                    return;
                }
                // The cached constructor ID is only valid for this exact class, which is why it is
                // looked up after the subclass branch has returned.
                if (id_ctor_Lcom_github_alnerex_simplertmp_RtmpHandler_ == IntPtr.Zero)
                    id_ctor_Lcom_github_alnerex_simplertmp_RtmpHandler_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/github/alnerex/simplertmp/RtmpHandler;)V");
                // TransferLocalRef lets SetHandle take over the local reference from
                // StartCreateInstance; the object is then finished by running the Java constructor
                // with the handler argument.
                SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_github_alnerex_simplertmp_RtmpHandler_, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_github_alnerex_simplertmp_RtmpHandler_, __args);
            } finally {
            }
        }

        static IntPtr id_getServerId;
        /// <summary>
        /// Like ServerIpAddr and ServerPid, this getter has no callback handler, so it always calls
        /// the Java method directly and cannot be overridden from C#.
        /// </summary>
        public unsafe int ServerId {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp.io']/class[@name='RtmpConnection']/method[@name='getServerId' and count(parameter)=0]"
            [Register ("getServerId", "()I", "GetGetServerIdHandler")]
            get {
                if (id_getServerId == IntPtr.Zero)
                    id_getServerId = JNIEnv.GetMethodID (class_ref, "getServerId", "()I");
                // Reads a Java int over JNI on every access; nothing is cached on the managed
                // side.
                return JNIEnv.CallIntMethod  (Handle, id_getServerId);
            }
        }

        static IntPtr id_getServerIpAddr;
        public unsafe string ServerIpAddr {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp.io']/class[@name='RtmpConnection']/method[@name='getServerIpAddr' and count(parameter)=0]"
            [Register ("getServerIpAddr", "()Ljava/lang/String;", "GetGetServerIpAddrHandler")]
            get {
                if (id_getServerIpAddr == IntPtr.Zero)
                    id_getServerIpAddr = JNIEnv.GetMethodID (class_ref, "getServerIpAddr", "()Ljava/lang/String;");
                // The returned Java string is converted to a C# string, and its local reference is
                // released because ownership is transferred; a null Java string gives null.
                return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getServerIpAddr), JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr id_getServerPid;
        public unsafe int ServerPid {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp.io']/class[@name='RtmpConnection']/method[@name='getServerPid' and count(parameter)=0]"
            [Register ("getServerPid", "()I", "GetGetServerPidHandler")]
            get {
                if (id_getServerPid == IntPtr.Zero)
                    id_getServerPid = JNIEnv.GetMethodID (class_ref, "getServerPid", "()I");
                return JNIEnv.CallIntMethod  (Handle, id_getServerPid);
            }
        }

        /// <summary>
        /// Cached delegate that lets Java call into a C# override of VideoFrameCacheNumber; it is
        /// created once, on first request.
        /// </summary>
        static Delegate cb_getVideoFrameCacheNumber;
#pragma warning disable 0169
        static Delegate GetGetVideoFrameCacheNumberHandler ()
        {
            if (cb_getVideoFrameCacheNumber == null)
                cb_getVideoFrameCacheNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVideoFrameCacheNumber);
            return cb_getVideoFrameCacheNumber;
        }

        /// <summary>
        /// Java calls this when the getter runs on a managed subclass instance. It looks up the C#
        /// peer without taking ownership of the incoming reference, because Java still owns it.
        /// </summary>
        static IntPtr n_GetVideoFrameCacheNumber (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<RtmpConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed AtomicInteger is handed back to Java as a new local reference, which
            // Java then owns.
            return JNIEnv.ToLocalJniHandle (__this.VideoFrameCacheNumber);
        }
#pragma warning restore 0169

        static IntPtr id_getVideoFrameCacheNumber;
        /// <summary>
        /// Returns a wrapper around the Java AtomicInteger, so increments done in Java or through
        /// this wrapper act on the same counter object.
        /// </summary>
        public virtual unsafe global::Java.Util.Concurrent.Atomic.AtomicInteger VideoFrameCacheNumber {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp.io']/class[@name='RtmpConnection']/method[@name='getVideoFrameCacheNumber' and count(parameter)=0]"
            [Register ("getVideoFrameCacheNumber", "()Ljava/util/concurrent/atomic/AtomicInteger;", "GetGetVideoFrameCacheNumberHandler")]
            get {
                if (id_getVideoFrameCacheNumber == IntPtr.Zero)
                    id_getVideoFrameCacheNumber = JNIEnv.GetMethodID (class_ref, "getVideoFrameCacheNumber", "()Ljava/util/concurrent/atomic/AtomicInteger;");
                // A plain instance dispatches virtually. A subclass calls Java's own
                // implementation non-virtually, so a C# override that calls base does not loop
                // back into itself through Java.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.Atomic.AtomicInteger> (JNIEnv.CallObjectMethod  (Handle, id_getVideoFrameCacheNumber), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.Atomic.AtomicInteger> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVideoFrameCacheNumber", "()Ljava/util/concurrent/atomic/AtomicInteger;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_close;
#pragma warning disable 0169
        static Delegate GetCloseHandler ()
        {
            if (cb_close == null)
                cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
            return cb_close;
        }

        /// <summary>
        /// Native callback for close: it resolves the managed peer and runs its Close, which may be
        /// a C# override.
        /// </summary>
        static void n_Close (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<RtmpConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Close ();
        }
#pragma warning restore 0169

        static IntPtr id_close;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp.io']/class[@name='RtmpConnection']/method[@name='close' and count(parameter)=0]"
        [Register ("close", "()V", "GetCloseHandler")]
        public virtual unsafe void Close ()
        {
            if (id_close == IntPtr.Zero)
                id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
            // Same dispatch split as the other virtual members. The method ID for the subclass
            // path is looked up again on each call, because it belongs to ThresholdClass and is
            // not cached.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_close);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
        }

        static Delegate cb_connect_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetConnect_Ljava_lang_String_Handler ()
        {
            if (cb_connect_Ljava_lang_String_ == null)
                cb_connect_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Connect_Ljava_lang_String_);
            return cb_connect_Ljava_lang_String_;
        }

        /// <summary>
        /// Callback for Java-side calls of connect on a managed subclass; the boolean result of the
        /// C# override is returned to Java unchanged.
        /// </summary>
        static bool n_Connect_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
        {
            var __this = global::Java.Lang.Object.GetObject<RtmpConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The URL reference stays owned by Java (DoNotTransfer); only its text is copied into
            // a C# string.
            var url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.Connect (url);
            return __ret;
        }
#pragma warning restore 0169

        static IntPtr id_connect_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp.io']/class[@name='RtmpConnection']/method[@name='connect' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("connect", "(Ljava/lang/String;)Z", "GetConnect_Ljava_lang_String_Handler")]
        public virtual unsafe bool Connect (string url)
        {
            if (id_connect_Ljava_lang_String_ == IntPtr.Zero)
                id_connect_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "connect", "(Ljava/lang/String;)Z");
            // A new local Java string is created for each call and must be deleted afterwards, or
            // repeated connects would fill the JNI local reference table of the thread.
            IntPtr native_url = JNIEnv.NewString (url);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_url);
                // The boolean result comes straight from the Java connect method in both branches.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_connect_Ljava_lang_String_, __args);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "connect", "(Ljava/lang/String;)Z"), __args);
            } finally {
                // Runs even when the Java call throws, so the string reference created above is
                // always released.
                JNIEnv.DeleteLocalRef (native_url);
            }
        }

        static Delegate cb_publish_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetPublish_Ljava_lang_String_Handler ()
        {
            if (cb_publish_Ljava_lang_String_ == null)
                cb_publish_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Publish_Ljava_lang_String_);
            return cb_publish_Ljava_lang_String_;
        }

        static bool n_Publish_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
        {
            var __this = global::Java.Lang.Object.GetObject<RtmpConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the Java publish type string to C# without taking ownership, then passes it
            // to the possibly overridden Publish.
            var type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.Publish (type);
            return __ret;
        }
#pragma warning restore 0169

        static IntPtr id_publish_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp.io']/class[@name='RtmpConnection']/method[@name='publish' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("publish", "(Ljava/lang/String;)Z", "GetPublish_Ljava_lang_String_Handler")]
        public virtual unsafe bool Publish (string type)
        {
            if (id_publish_Ljava_lang_String_ == IntPtr.Zero)
                id_publish_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "publish", "(Ljava/lang/String;)Z");
            // As in Connect, the type string gets a per-call local reference that the finally
            // block deletes.
            IntPtr native_type = JNIEnv.NewString (type);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_type);
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_publish_Ljava_lang_String_, __args);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "publish", "(Ljava/lang/String;)Z"), __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_type);
            }
        }

        static Delegate cb_publishAudioData_arrayBII;
#pragma warning disable 0169
        static Delegate GetPublishAudioData_arrayBIIHandler ()
        {
            if (cb_publishAudioData_arrayBII == null)
                cb_publishAudioData_arrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_PublishAudioData_arrayBII);
            return cb_publishAudioData_arrayBII;
        }

        /// <summary>
        /// Callback for Java calls of publishAudioData on a managed subclass. The Java byte array
        /// is copied into a managed array before the override runs.
        /// </summary>
        static void n_PublishAudioData_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int size, int dts)
        {
            var __this = global::Java.Lang.Object.GetObject<RtmpConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A copy, not a shared buffer: changes the override makes to data only reach Java
            // through the CopyArray below.
            var data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.PublishAudioData (data, size, dts);
            // Writes the managed array back into the Java array so that Java sees any changes the
            // override made; a null array skips the copy.
            if (data != null)
                JNIEnv.CopyArray (data, native_data);
        }
#pragma warning restore 0169

        static IntPtr id_publishAudioData_arrayBII;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp.io']/class[@name='RtmpConnection']/method[@name='publishAudioData' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register ("publishAudioData", "([BII)V", "GetPublishAudioData_arrayBIIHandler")]
        public virtual unsafe void PublishAudioData (byte[] data, int size, int dts)
        {
            if (id_publishAudioData_arrayBII == IntPtr.Zero)
                id_publishAudioData_arrayBII = JNIEnv.GetMethodID (class_ref, "publishAudioData", "([BII)V");
            // Copies the managed bytes into a new Java byte array, so Java works on its own copy
            // of the whole array, whatever size says.
            IntPtr native_data = JNIEnv.NewArray (data);
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (native_data);
                // size and dts are passed to Java unchanged; their meaning and range are decided
                // by the Java method.
                __args [1] = new JValue (size);
                __args [2] = new JValue (dts);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_publishAudioData_arrayBII, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "publishAudioData", "([BII)V"), __args);
            } finally {
                // Cleanup and copy-back are done only when a managed array was passed in.
                if (data != null) {
                    // Copies the Java array back into the caller's array, so changes Java made to
                    // the buffer become visible in C#.
                    JNIEnv.CopyArray (native_data, data);
                    JNIEnv.DeleteLocalRef (native_data);
                }
            }
        }

        static Delegate cb_publishVideoData_arrayBII;
#pragma warning disable 0169
        static Delegate GetPublishVideoData_arrayBIIHandler ()
        {
            if (cb_publishVideoData_arrayBII == null)
                cb_publishVideoData_arrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_PublishVideoData_arrayBII);
            return cb_publishVideoData_arrayBII;
        }

        static void n_PublishVideoData_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int size, int dts)
        {
            var __this = global::Java.Lang.Object.GetObject<RtmpConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Same copy-in/copy-back handling as the audio callback, applied to the video frame
            // bytes.
            var data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.PublishVideoData (data, size, dts);
            if (data != null)
                JNIEnv.CopyArray (data, native_data);
        }
#pragma warning restore 0169

        static IntPtr id_publishVideoData_arrayBII;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp.io']/class[@name='RtmpConnection']/method[@name='publishVideoData' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register ("publishVideoData", "([BII)V", "GetPublishVideoData_arrayBIIHandler")]
        public virtual unsafe void PublishVideoData (byte[] data, int size, int dts)
        {
            if (id_publishVideoData_arrayBII == IntPtr.Zero)
                id_publishVideoData_arrayBII = JNIEnv.GetMethodID (class_ref, "publishVideoData", "([BII)V");
            // The video buffer is copied to Java in full on every call, so large frames cost a
            // full array copy in each direction.
            IntPtr native_data = JNIEnv.NewArray (data);
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (native_data);
                __args [1] = new JValue (size);
                __args [2] = new JValue (dts);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_publishVideoData_arrayBII, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "publishVideoData", "([BII)V"), __args);
            } finally {
                // As in PublishAudioData, the Java array's contents are copied into data and its
                // local reference is deleted only when data is not null.
                if (data != null) {
                    JNIEnv.CopyArray (native_data, data);
                    JNIEnv.DeleteLocalRef (native_data);
                }
            }
        }

        static Delegate cb_setVideoResolution_II;
#pragma warning disable 0169
        static Delegate GetSetVideoResolution_IIHandler ()
        {
            if (cb_setVideoResolution_II == null)
                cb_setVideoResolution_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetVideoResolution_II);
            return cb_setVideoResolution_II;
        }

        /// <summary>
        /// Forwards Java calls of setVideoResolution to the managed peer's width and height
        /// handler, which may be a C# override.
        /// </summary>
        static void n_SetVideoResolution_II (IntPtr jnienv, IntPtr native__this, int width, int height)
        {
            var __this = global::Java.Lang.Object.GetObject<RtmpConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetVideoResolution (width, height);
        }
#pragma warning restore 0169

        static IntPtr id_setVideoResolution_II;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp.io']/class[@name='RtmpConnection']/method[@name='setVideoResolution' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("setVideoResolution", "(II)V", "GetSetVideoResolution_IIHandler")]
        public virtual unsafe void SetVideoResolution (int width, int height)
        {
            if (id_setVideoResolution_II == IntPtr.Zero)
                id_setVideoResolution_II = JNIEnv.GetMethodID (class_ref, "setVideoResolution", "(II)V");
            // Both int arguments fit in a stack-allocated argument block, so no JNI references
            // need to be released afterwards.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (width);
            __args [1] = new JValue (height);
            // A plain wrapper calls Java virtually; a managed subclass calls the Java
            // implementation directly through ThresholdClass.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_setVideoResolution_II, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVideoResolution", "(II)V"), __args);
        }

    }
}
