/*
 * Wraps the Java class ChunkStreamInfo so .NET code can create one, call its methods and subclass
 * it. The six sbyte constants copy the Java chunk stream id fields, valued 2 through 7. Each
 * instance member looks up its JNI method id once into a static field. It then calls virtually
 * when the object is exactly ChunkStreamInfo, and nonvirtually on ThresholdClass for a subclass,
 * so an override that calls base reaches the Java code instead of itself. The cb_ delegates and n_
 * methods carry the opposite direction, letting Java invoke a .NET override;
 * MarkSessionTimestampTx is static and has no such pair.
 */
using System;
using Android.Runtime;

namespace Com.Github.Alnerex.Simplertmp.IO {
    [global::Android.Runtime.Register ("com/github/alnerex/simplertmp/io/ChunkStreamInfo", DoNotGenerateAcw=true)]
    public class ChunkStreamInfo : global::Java.Lang.Object {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.github.alnerex.simplertmp.io']/class[@name='ChunkStreamInfo']/field[@name='RTMP_CID_AUDIO']"
        [Register ("RTMP_CID_AUDIO")]
        public const sbyte RtmpCidAudio = (sbyte) 7;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.github.alnerex.simplertmp.io']/class[@name='ChunkStreamInfo']/field[@name='RTMP_CID_OVER_CONNECTION']"
        [Register ("RTMP_CID_OVER_CONNECTION")]
        public const sbyte RtmpCidOverConnection = (sbyte) 3;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.github.alnerex.simplertmp.io']/class[@name='ChunkStreamInfo']/field[@name='RTMP_CID_OVER_CONNECTION2']"
        [Register ("RTMP_CID_OVER_CONNECTION2")]
        public const sbyte RtmpCidOverConnection2 = (sbyte) 4;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.github.alnerex.simplertmp.io']/class[@name='ChunkStreamInfo']/field[@name='RTMP_CID_OVER_STREAM']"
        [Register ("RTMP_CID_OVER_STREAM")]
        public const sbyte RtmpCidOverStream = (sbyte) 5;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.github.alnerex.simplertmp.io']/class[@name='ChunkStreamInfo']/field[@name='RTMP_CID_PROTOCOL_CONTROL']"
        [Register ("RTMP_CID_PROTOCOL_CONTROL")]
        public const sbyte RtmpCidProtocolControl = (sbyte) 2;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.github.alnerex.simplertmp.io']/class[@name='ChunkStreamInfo']/field[@name='RTMP_CID_VIDEO']"
        [Register ("RTMP_CID_VIDEO")]
        public const sbyte RtmpCidVideo = (sbyte) 6;

        /// <summary>
        /// Holds the class reference once JNIEnv.FindClass has found it through the ref argument;
        /// class_ref reads it, so every member shares one lookup.
        /// </summary>
        internal static   IntPtr java_class_handle;
        internal static   IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/github/alnerex/simplertmp/io/ChunkStreamInfo", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType name the Java class and .NET type these members belong
        /// to; each method compares GetType() with ThresholdType to choose virtual or nonvirtual
        /// dispatch.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (ChunkStreamInfo); }
        }

        /// <summary>
        /// Wraps a Java reference obtained elsewhere; transfer tells the base class whether it
        /// takes over that reference or leaves it with the caller.
        /// </summary>
        protected ChunkStreamInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_ctor;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.github.alnerex.simplertmp.io']/class[@name='ChunkStreamInfo']/constructor[@name='ChunkStreamInfo' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public ChunkStreamInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already present means the Java object exists, for instance when Java
            // created it and is attaching this wrapper, so a second one must not be made.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // A .NET subclass is created through the Java type registered for it, found from
                // GetType(), so Java calls on the new object can reach the subclass's overrides.
                if (GetType () != typeof (ChunkStreamInfo)) {
                    SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "()V"),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }
                // Looked up once; later instances reuse the cached constructor id.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                // StartCreateInstance allocates the object and FinishCreateInstance runs the Java
                // constructor on it; setting the handle in between ties the wrapper to the object
                // before that constructor runs.
                SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            } finally {
            }
        }

        /// <summary>
        /// Filled on first request and kept, so every request for the handler returns the same
        /// delegate around n_GetStoredPacketInputStream.
        /// </summary>
        static Delegate cb_getStoredPacketInputStream;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on the getter; it supplies the callback Java uses when a
        /// .NET subclass overrides StoredPacketInputStream.
        /// </summary>
        static Delegate GetGetStoredPacketInputStreamHandler ()
        {
            if (cb_getStoredPacketInputStream == null)
                cb_getStoredPacketInputStream = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStoredPacketInputStream);
            return cb_getStoredPacketInputStream;
        }

        /// <summary>
        /// Entry from Java: finds the wrapper for the Java this without taking its reference, reads
        /// the property, which may be overridden, and returns a new local reference to the result
        /// for Java.
        /// </summary>
        static IntPtr n_GetStoredPacketInputStream (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<ChunkStreamInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.StoredPacketInputStream);
        }
#pragma warning restore 0169

        static IntPtr id_getStoredPacketInputStream;
        /// <summary>
        /// Each read makes a fresh call to Java; TransferLocalRef gives the call's local reference
        /// to the wrapper returned for it.
        /// </summary>
        public virtual unsafe global::Java.IO.ByteArrayInputStream StoredPacketInputStream {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp.io']/class[@name='ChunkStreamInfo']/method[@name='getStoredPacketInputStream' and count(parameter)=0]"
            [Register ("getStoredPacketInputStream", "()Ljava/io/ByteArrayInputStream;", "GetGetStoredPacketInputStreamHandler")]
            get {
                if (id_getStoredPacketInputStream == IntPtr.Zero)
                    id_getStoredPacketInputStream = JNIEnv.GetMethodID (class_ref, "getStoredPacketInputStream", "()Ljava/io/ByteArrayInputStream;");
                // Exactly ChunkStreamInfo gets an ordinary virtual call with the cached id. A
                // subclass gets a nonvirtual call on ThresholdClass, with an id looked up on every
                // call, so a base call from an override runs the Java method instead of looping
                // back.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Java.IO.ByteArrayInputStream> (JNIEnv.CallObjectMethod  (Handle, id_getStoredPacketInputStream), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Java.IO.ByteArrayInputStream> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStoredPacketInputStream", "()Ljava/io/ByteArrayInputStream;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_clearStoredChunks;
#pragma warning disable 0169
        static Delegate GetClearStoredChunksHandler ()
        {
            if (cb_clearStoredChunks == null)
                cb_clearStoredChunks = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearStoredChunks);
            return cb_clearStoredChunks;
        }

        /// <summary>
        /// Java calls this to run ClearStoredChunks on a .NET subclass that overrides it.
        /// </summary>
        static void n_ClearStoredChunks (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<ChunkStreamInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ClearStoredChunks ();
        }
#pragma warning restore 0169

        static IntPtr id_clearStoredChunks;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp.io']/class[@name='ChunkStreamInfo']/method[@name='clearStoredChunks' and count(parameter)=0]"
        [Register ("clearStoredChunks", "()V", "GetClearStoredChunksHandler")]
        public virtual unsafe void ClearStoredChunks ()
        {
            if (id_clearStoredChunks == IntPtr.Zero)
                id_clearStoredChunks = JNIEnv.GetMethodID (class_ref, "clearStoredChunks", "()V");
            // Same dispatch rule as StoredPacketInputStream, with no result.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_clearStoredChunks);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearStoredChunks", "()V"));
        }

        static Delegate cb_markAbsoluteTimestampTx;
#pragma warning disable 0169
        static Delegate GetMarkAbsoluteTimestampTxHandler ()
        {
            if (cb_markAbsoluteTimestampTx == null)
                cb_markAbsoluteTimestampTx = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_MarkAbsoluteTimestampTx);
            return cb_markAbsoluteTimestampTx;
        }

        /// <summary>
        /// Whatever the .NET method returns goes back to Java as its long, for an override called
        /// from Java.
        /// </summary>
        static long n_MarkAbsoluteTimestampTx (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<ChunkStreamInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.MarkAbsoluteTimestampTx ();
        }
#pragma warning restore 0169

        static IntPtr id_markAbsoluteTimestampTx;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp.io']/class[@name='ChunkStreamInfo']/method[@name='markAbsoluteTimestampTx' and count(parameter)=0]"
        [Register ("markAbsoluteTimestampTx", "()J", "GetMarkAbsoluteTimestampTxHandler")]
        public virtual unsafe long MarkAbsoluteTimestampTx ()
        {
            // The long comes back unchanged from the Java method; its meaning is set on the Java
            // side.
            if (id_markAbsoluteTimestampTx == IntPtr.Zero)
                id_markAbsoluteTimestampTx = JNIEnv.GetMethodID (class_ref, "markAbsoluteTimestampTx", "()J");
            if (GetType () == ThresholdType)
                return JNIEnv.CallLongMethod  (Handle, id_markAbsoluteTimestampTx);
            else
                return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "markAbsoluteTimestampTx", "()J"));
        }

        static Delegate cb_markDeltaTimestampTx;
#pragma warning disable 0169
        static Delegate GetMarkDeltaTimestampTxHandler ()
        {
            if (cb_markDeltaTimestampTx == null)
                cb_markDeltaTimestampTx = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_MarkDeltaTimestampTx);
            return cb_markDeltaTimestampTx;
        }

        static long n_MarkDeltaTimestampTx (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<ChunkStreamInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.MarkDeltaTimestampTx ();
        }
#pragma warning restore 0169

        static IntPtr id_markDeltaTimestampTx;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp.io']/class[@name='ChunkStreamInfo']/method[@name='markDeltaTimestampTx' and count(parameter)=0]"
        [Register ("markDeltaTimestampTx", "()J", "GetMarkDeltaTimestampTxHandler")]
        public virtual unsafe long MarkDeltaTimestampTx ()
        {
            // Same pattern as MarkAbsoluteTimestampTx, aimed at the Java delta method.
            if (id_markDeltaTimestampTx == IntPtr.Zero)
                id_markDeltaTimestampTx = JNIEnv.GetMethodID (class_ref, "markDeltaTimestampTx", "()J");
            if (GetType () == ThresholdType)
                return JNIEnv.CallLongMethod  (Handle, id_markDeltaTimestampTx);
            else
                return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "markDeltaTimestampTx", "()J"));
        }

        /// <summary>
        /// Static: the id comes from GetStaticMethodID and the call goes to class_ref, so there is
        /// no instance, no dispatch choice and nothing for a subclass to override.
        /// </summary>
        static IntPtr id_markSessionTimestampTx;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp.io']/class[@name='ChunkStreamInfo']/method[@name='markSessionTimestampTx' and count(parameter)=0]"
        [Register ("markSessionTimestampTx", "()V", "")]
        public static unsafe void MarkSessionTimestampTx ()
        {
            if (id_markSessionTimestampTx == IntPtr.Zero)
                id_markSessionTimestampTx = JNIEnv.GetStaticMethodID (class_ref, "markSessionTimestampTx", "()V");
            JNIEnv.CallStaticVoidMethod (class_ref, id_markSessionTimestampTx);
        }

        static Delegate cb_storePacketChunk_Ljava_io_InputStream_I;
#pragma warning disable 0169
        static Delegate GetStorePacketChunk_Ljava_io_InputStream_IHandler ()
        {
            if (cb_storePacketChunk_Ljava_io_InputStream_I == null)
                cb_storePacketChunk_Ljava_io_InputStream_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool>) n_StorePacketChunk_Ljava_io_InputStream_I);
            return cb_storePacketChunk_Ljava_io_InputStream_I;
        }

        static bool n_StorePacketChunk_Ljava_io_InputStream_I (IntPtr jnienv, IntPtr native__this, IntPtr native__in, int chunkSize)
        {
            var __this = global::Java.Lang.Object.GetObject<ChunkStreamInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java InputStream becomes a .NET Stream without taking over the reference, which
            // stays Java's for the length of the call.
            var @in = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native__in, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.StorePacketChunk (@in, chunkSize);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached id for the (Ljava/io/InputStream;I)Z method, shared by every instance.
        /// </summary>
        static IntPtr id_storePacketChunk_Ljava_io_InputStream_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp.io']/class[@name='ChunkStreamInfo']/method[@name='storePacketChunk' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='int']]"
        [Register ("storePacketChunk", "(Ljava/io/InputStream;I)Z", "GetStorePacketChunk_Ljava_io_InputStream_IHandler")]
        public virtual unsafe bool StorePacketChunk (global::System.IO.Stream @in, int chunkSize)
        {
            if (id_storePacketChunk_Ljava_io_InputStream_I == IntPtr.Zero)
                id_storePacketChunk_Ljava_io_InputStream_I = JNIEnv.GetMethodID (class_ref, "storePacketChunk", "(Ljava/io/InputStream;I)Z");
            // The .NET stream is adapted into a new Java InputStream local reference; finally
            // deletes it whether the call returns or throws, so repeated calls do not pile up
            // local references.
            IntPtr native__in = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@in);
            try {
                // Two JNI arguments on the stack, in Java parameter order: the stream, then
                // chunkSize.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native__in);
                __args [1] = new JValue (chunkSize);
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_storePacketChunk_Ljava_io_InputStream_I, __args);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "storePacketChunk", "(Ljava/io/InputStream;I)Z"), __args);
            } finally {
                JNIEnv.DeleteLocalRef (native__in);
            }
        }

    }
}
