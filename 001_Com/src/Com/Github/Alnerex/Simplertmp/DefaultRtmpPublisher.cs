/*
 * Wraps a Java RTMP publisher object so that managed code can connect, publish, send audio and
 * video byte buffers, set the video resolution, read server details and close it. Each member
 * forwards to the Java method of the same name through JNI. The class handle and the method IDs
 * are looked up on first use and kept in static fields shared by all instances. Overridable
 * members also register static callbacks, so that when Java calls them on a managed subclass the
 * managed override runs. Strings and byte arrays are copied into JNI local references for each
 * call, and byte array contents are copied back after it.
 */
using System;
using Android.Runtime;

namespace Com.Github.Alnerex.Simplertmp
{
	/// <summary>
	/// RTMP publisher.
	/// 
	/// The class enables your application to publish a stream to an RTMP server.
	/// # Initialize the instance
	/// We should initialize the class:
	/// <code>
	/// DefaultRtmpPublisher publisher = new DefaultRtmpPublisher(handler);
	/// </code>
	/// # Start Rtmp client
	/// <code>
	/// bool connected = publisher.Connect("rtmp://youdomain/application/stream");
	/// bool published = publisher.Publish("live");
	/// </code>
	/// # Let's push stream, Yeah!
	/// <code>
	/// publisher.PublishVideoData(data, size, dts);
	/// </code>
	/// # The end
	/// Don't forget to release whole thing:
	/// <code>
	/// publisher.Close();
	/// </code>
	/// </summary>
	[Register ("com/github/alnerex/simplertmp/DefaultRtmpPublisher", DoNotGenerateAcw = true)]
	public class DefaultRtmpPublisher : global::Java.Lang.Object, IRtmpPublisher
	{
		#pragma warning disable CS1591

		/// <summary>
		/// Cached JNI class reference, shared by every instance; it stays IntPtr.Zero until
		/// class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing the field by ref lets FindClass store the class it finds there, so later
				// reads reuse it instead of searching again.
				return JNIEnv.FindClass ("com/github/alnerex/simplertmp/DefaultRtmpPublisher", ref java_class_handle);
			}
		}

		/// <summary>
		/// Every overridable member compares GetType() against ThresholdType. For a subclass, it
		/// calls the Java method nonvirtually on this class, so dispatch does not come back into
		/// the subclass's own override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultRtmpPublisher); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected DefaultRtmpPublisher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, looked up once and then reused only when the exact type
		/// DefaultRtmpPublisher is constructed.
		/// </summary>
		static IntPtr id_ctor_Lcom_github_alnerex_simplertmp_RtmpHandler_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.github.alnerex.simplertmp']/class[@name='DefaultRtmpPublisher']/constructor[@name='DefaultRtmpPublisher' and count(parameter)=1 and parameter[1][@type='com.github.alnerex.simplertmp.RtmpHandler']]"
		[Register (".ctor", "(Lcom/github/alnerex/simplertmp/RtmpHandler;)V", "")]
		public unsafe DefaultRtmpPublisher (RtmpHandler handler)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java peer already exists, so returning here keeps a
			// second Java object from being made for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// The handler is the only constructor argument, placed in a stack-allocated JValue for
			// the JNI call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (handler);
			// For a managed subclass, the Java object is created from the subclass's own Java type
			// by signature, so the cached constructor ID of this class is not used on this path.
			if (GetType () != typeof (DefaultRtmpPublisher)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/github/alnerex/simplertmp/RtmpHandler;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/github/alnerex/simplertmp/RtmpHandler;)V", __args);
				return;
			}

			// First construction of this exact type looks up the Java constructor taking an
			// RtmpHandler; later constructions skip the lookup.
			if (id_ctor_Lcom_github_alnerex_simplertmp_RtmpHandler_ == IntPtr.Zero)
				id_ctor_Lcom_github_alnerex_simplertmp_RtmpHandler_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/github/alnerex/simplertmp/RtmpHandler;)V");
			// StartCreateInstance yields the new object's handle, which SetHandle takes over as a
			// local reference. FinishCreateInstance then runs the Java constructor with the
			// handler.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_github_alnerex_simplertmp_RtmpHandler_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_github_alnerex_simplertmp_RtmpHandler_, __args);
		}

		static IntPtr id_getServerId;
		/// <summary>
		/// Not virtual and has no managed callback, so the getter always makes a plain virtual Java
		/// call, unlike the members below that check ThresholdType.
		/// </summary>
		public int ServerId
		{
			[Register("getServerId", "()I", "GetGetServerIdHandler")]
			get {
				if (id_getServerId == IntPtr.Zero)
					id_getServerId = JNIEnv.GetMethodID (class_ref, "getServerId", "()I");
				// The method ID is fetched on first read and kept; each read still crosses into
				// Java and returns its current int.
				return JNIEnv.CallIntMethod (Handle, id_getServerId);
			}
		}

		static IntPtr id_getServerIpAddr;
		public string ServerIpAddr
		{
			[Register("getServerIpAddr", "()Ljava/lang/String;", "GetGetServerIpAddrHandler")]
			get {
				if (id_getServerIpAddr == IntPtr.Zero)
					id_getServerIpAddr = JNIEnv.GetMethodID (class_ref, "getServerIpAddr", "()Ljava/lang/String;");
				// The returned Java string is a local reference; TransferLocalRef lets GetString
				// release it after converting it to a managed string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getServerIpAddr), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getServerPid;
		public int ServerPid
		{
			[Register("getServerPid", "()I", "GetGetServerPidHandler")]
			get {
				if (id_getServerPid == IntPtr.Zero)
					id_getServerPid = JNIEnv.GetMethodID (class_ref, "getServerPid", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getServerPid);
			}
		}

		/// <summary>
		/// Delegate that Java invokes for getVideoFrameCacheNumber on a managed subclass; it is
		/// built on the first request and reused from this static field afterwards.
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
		/// Finds the managed object for the Java this without taking over that reference. It reads
		/// the property, so any override runs, and returns a new local reference to the resulting
		/// Java object.
		/// </summary>
		static IntPtr n_GetVideoFrameCacheNumber (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Github.Alnerex.Simplertmp.DefaultRtmpPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VideoFrameCacheNumber);
		}
		#pragma warning restore 0169

		static IntPtr id_getVideoFrameCacheNumber;
		public unsafe virtual global::Java.Util.Concurrent.Atomic.AtomicInteger VideoFrameCacheNumber
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp']/class[@name='DefaultRtmpPublisher']/method[@name='getVideoFrameCacheNumber' and count(parameter)=0]"
			[Register ("getVideoFrameCacheNumber", "()Ljava/util/concurrent/atomic/AtomicInteger;", "GetGetVideoFrameCacheNumberHandler")]
			get {
				if (id_getVideoFrameCacheNumber == IntPtr.Zero)
					id_getVideoFrameCacheNumber = JNIEnv.GetMethodID (class_ref, "getVideoFrameCacheNumber", "()Ljava/util/concurrent/atomic/AtomicInteger;");

				// Example: for a subclass MyPublisher, GetType() is MyPublisher, which differs
				// from ThresholdType. The else branch therefore looks up the method ID on this
				// class and calls it nonvirtually, repeating that lookup on every such read.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.Atomic.AtomicInteger> (JNIEnv.CallObjectMethod  (Handle, id_getVideoFrameCacheNumber), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.Atomic.AtomicInteger> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVideoFrameCacheNumber", "()Ljava/util/concurrent/atomic/AtomicInteger;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_close;
		#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Close, which is how Java finds the callback when a
		/// managed subclass overrides Close.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Runs when Java calls close on a managed peer; the managed object is resolved without
		/// owning the reference, and the virtual Close is called so an override takes effect.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Github.Alnerex.Simplertmp.DefaultRtmpPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
		#pragma warning restore 0169

		static IntPtr id_close;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp']/class[@name='DefaultRtmpPublisher']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			// When no override is involved, the normal virtual Java call is used. When a
			// subclass's Close calls base, the nonvirtual branch reaches the Java implementation
			// directly.
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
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
		/// The Java caller keeps ownership of the url reference, hence DoNotTransfer. The converted
		/// string goes to the virtual Connect, and its boolean is returned to Java unchanged.
		/// </summary>
		static bool n_Connect_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Github.Alnerex.Simplertmp.DefaultRtmpPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Connect (url);
			return __ret;
		}
		#pragma warning restore 0169

		static IntPtr id_connect_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp']/class[@name='DefaultRtmpPublisher']/method[@name='connect' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("connect", "(Ljava/lang/String;)Z", "GetConnect_Ljava_lang_String_Handler")]
		public virtual unsafe bool Connect (string url)
		{
			if (id_connect_Ljava_lang_String_ == IntPtr.Zero)
				id_connect_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "connect", "(Ljava/lang/String;)Z");
			// NewString makes a local reference that the finally block deletes whether the Java
			// call returns normally or throws.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_url);
				bool __ret;
				// The boolean comes straight from the Java connect call; this wrapper adds no
				// check or retry of its own.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_connect_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "connect", "(Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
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

		/// <summary>
		/// Same path as the connect callback: resolve the peer, convert publishType without owning
		/// it, call the virtual Publish and hand back its result.
		/// </summary>
		static bool n_Publish_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_publishType)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Github.Alnerex.Simplertmp.DefaultRtmpPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var publishType = JNIEnv.GetString (native_publishType, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Publish (publishType);
			return __ret;
		}
		#pragma warning restore 0169

		static IntPtr id_publish_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp']/class[@name='DefaultRtmpPublisher']/method[@name='publish' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("publish", "(Ljava/lang/String;)Z", "GetPublish_Ljava_lang_String_Handler")]
		public virtual unsafe bool Publish (string publishType)
		{
			if (id_publish_Ljava_lang_String_ == IntPtr.Zero)
				id_publish_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "publish", "(Ljava/lang/String;)Z");
			// As in Connect, the local string reference lives only for this call and is freed in
			// the finally block.
			IntPtr native_publishType = JNIEnv.NewString (publishType);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_publishType);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_publish_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "publish", "(Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_publishType);
			}
		}

		static Delegate cb_publishAudioData_arrayBII;
		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for publishAudioData, created once so that each callback from Java
		/// reuses the same instance.
		/// </summary>
		static Delegate GetPublishAudioData_arrayBIIHandler ()
		{
			if (cb_publishAudioData_arrayBII == null)
				cb_publishAudioData_arrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_PublishAudioData_arrayBII);
			return cb_publishAudioData_arrayBII;
		}

		/// <summary>
		/// GetArray copies the Java bytes into a new managed array, which is passed to the virtual
		/// PublishAudioData together with size and dts.
		/// </summary>
		static void n_PublishAudioData_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int size, int dts)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Github.Alnerex.Simplertmp.DefaultRtmpPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.PublishAudioData (data, size, dts);
			// Copies the managed array back into the Java one, so that any change an override
			// makes to the buffer reaches the Java caller; this happens only when conversion gave
			// an array.
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
		}
		#pragma warning restore 0169

		static IntPtr id_publishAudioData_arrayBII;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp']/class[@name='DefaultRtmpPublisher']/method[@name='publishAudioData' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("publishAudioData", "([BII)V", "GetPublishAudioData_arrayBIIHandler")]
		public virtual unsafe void PublishAudioData (byte[] data, int size, int dts)
		{
			if (id_publishAudioData_arrayBII == IntPtr.Zero)
				id_publishAudioData_arrayBII = JNIEnv.GetMethodID (class_ref, "publishAudioData", "([BII)V");
			// NewArray copies data into a fresh Java array. size and dts cross as plain ints, with
			// no check of size against the length of data.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_data);
				__args [1] = new JValue (size);
				__args [2] = new JValue (dts);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_publishAudioData_arrayBII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "publishAudioData", "([BII)V"), __args);
			} finally {
				// The Java array is copied back into data after the call, so writes the Java
				// method makes to the buffer show up in the caller's array. The copy and the
				// delete both happen only when data is non-null.
				if (data != null) {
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

		/// <summary>
		/// Mirrors the audio callback: the Java bytes are copied into a managed array, passed with
		/// size and dts to the virtual PublishVideoData, then copied back.
		/// </summary>
		static void n_PublishVideoData_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int size, int dts)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Github.Alnerex.Simplertmp.DefaultRtmpPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.PublishVideoData (data, size, dts);
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
		}
		#pragma warning restore 0169

		static IntPtr id_publishVideoData_arrayBII;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp']/class[@name='DefaultRtmpPublisher']/method[@name='publishVideoData' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("publishVideoData", "([BII)V", "GetPublishVideoData_arrayBIIHandler")]
		public virtual unsafe void PublishVideoData (byte[] data, int size, int dts)
		{
			if (id_publishVideoData_arrayBII == IntPtr.Zero)
				id_publishVideoData_arrayBII = JNIEnv.GetMethodID (class_ref, "publishVideoData", "([BII)V");
			// Each call copies the whole managed buffer into a new Java array, even when size
			// covers only part of it.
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
				// As for audio, the Java array's contents flow back into data before its local
				// reference is deleted, and only when data is non-null.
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
		/// Java-to-managed entry for setVideoResolution; width and height arrive as plain ints and
		/// go to the virtual SetVideoResolution unchanged.
		/// </summary>
		static void n_SetVideoResolution_II (IntPtr jnienv, IntPtr native__this, int width, int height)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Github.Alnerex.Simplertmp.DefaultRtmpPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetVideoResolution (width, height);
		}
		#pragma warning restore 0169

		static IntPtr id_setVideoResolution_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp']/class[@name='DefaultRtmpPublisher']/method[@name='setVideoResolution' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setVideoResolution", "(II)V", "GetSetVideoResolution_IIHandler")]
		public virtual unsafe void SetVideoResolution (int width, int height)
		{
			if (id_setVideoResolution_II == IntPtr.Zero)
				id_setVideoResolution_II = JNIEnv.GetMethodID (class_ref, "setVideoResolution", "(II)V");
			// Both dimensions are passed in order, width then height, matching the (II)V
			// signature; no range check is made here.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (width);
			__args [1] = new JValue (height);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setVideoResolution_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVideoResolution", "(II)V"), __args);
		}

		#pragma warning restore CS1591
	}
}
