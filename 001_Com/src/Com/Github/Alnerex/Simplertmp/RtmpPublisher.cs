/*
 * Lets managed code drive a Java RtmpPublisher object through JNI, and lets Java call back into a
 * managed implementation of the same interface. The invoker first checks that the handle is an
 * instance of the Java class. It then keeps a global reference to the object's runtime class and
 * looks up each Java method ID against it on first use. Outgoing calls turn strings and byte
 * arrays into JNI local references, invoke the Java method, and copy arrays back. The static n_*
 * callbacks go the other way: they find the managed peer behind a Java handle, call the interface
 * member and turn the result back into a JNI value.
 */
using System;

using Android.Runtime;
using Java.Util.Concurrent.Atomic;

namespace Com.Github.Alnerex.Simplertmp {
	
	partial interface IRtmpPublisher
	{
		/// <summary>
		/// The member is typed as the Java AtomicInteger object rather than an int, so callers get
		/// a mutable Java counter object and read its value themselves.
		/// </summary>
		AtomicInteger VideoFrameCacheNumber { get; }

		string ServerIpAddr { get; }

		int ServerPid { get; }

		int ServerId { get; }
	}

	/// <summary>
	/// The attribute ties this class to the existing Java type name, and DoNotGenerateAcw stops a
	/// Java callable wrapper from being generated for it.
	/// </summary>
	[Register ("com/github/alnerex/simplertmp/RtmpPublisher", DoNotGenerateAcw = true)]
	internal class IRtmpPublisherInvoker : Java.Lang.Object, IRtmpPublisher
	{
		/// <summary>
		/// Found once per type and used only by Validate to test the incoming handle, unlike
		/// class_ref, which is the runtime class of each wrapped object.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/github/alnerex/simplertmp/RtmpPublisher");

		/// <summary>
		/// A global reference owned by this instance, created in the constructor and deleted in
		/// Dispose; every method ID lookup uses it, so it must stay valid while any member can be
		/// called.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Each pair below serves both directions: the static delegate is created once for
		/// Java-to-managed calls, and the per-instance method ID stays zero until the first
		/// managed-to-Java call resolves it against class_ref.
		/// </summary>
		static Delegate cb_getServerId;
		IntPtr id_getServerId;
		static Delegate cb_getServerIpAddr;
		IntPtr id_getServerIpAddr;
		static Delegate cb_getServerPid;
		IntPtr id_getServerPid;
		static Delegate cb_getVideoFrameCacheNumber;
		IntPtr id_getVideoFrameCacheNumber;
		static Delegate cb_close;
		IntPtr id_close;
		static Delegate cb_connect_Ljava_lang_String_;
		IntPtr id_connect_Ljava_lang_String_;
		static Delegate cb_publish_Ljava_lang_String_;
		IntPtr id_publish_Ljava_lang_String_;
		static Delegate cb_publishAudioData_arrayBII;
		IntPtr id_publishAudioData_arrayBII;
		static Delegate cb_publishVideoData_arrayBII;
		IntPtr id_publishVideoData_arrayBII;
		static Delegate cb_setVideoResolution_II;
		IntPtr id_setVideoResolution_II;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IRtmpPublisherInvoker); }
		}

		public static IRtmpPublisher GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IRtmpPublisher> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle of the wrong Java type throws
		/// InvalidCastException before the base class stores it and before class_ref is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.github.alnerex.simplertmp.RtmpPublisher"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// class_ref is reset to zero after deletion so a second Dispose does not delete the
			// same global reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRtmpPublisherInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid during the current JNI
			// call, so it is promoted to a global reference and the local one is freed at once.
			IntPtr localClass = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (localClass);
			JNIEnv.DeleteLocalRef (localClass);
		}

		/// <summary>
		/// The static field keeps the delegate reachable once it has been created, and later
		/// requests get the same instance back.
		/// </summary>
		static Delegate GetGetServerIdHandler ()
		{
			if (cb_getServerId == null)
				cb_getServerId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetServerId);
			return cb_getServerId;
		}

		static int n_GetServerId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the handle owned by the Java caller's frame, so the managed
			// lookup does not delete it.
			IRtmpPublisher publisher = Java.Lang.Object.GetObject<IRtmpPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return publisher.ServerId;
		}

		public int ServerId {
			get {
				if (id_getServerId == IntPtr.Zero)
					id_getServerId = JNIEnv.GetMethodID (class_ref, "getServerId", "()I");
				// The signature "()I" matches a Java method with no arguments that returns int.
				return JNIEnv.CallIntMethod (Handle, id_getServerId);
			}
		}

		static Delegate GetGetServerIpAddrHandler ()
		{
			if (cb_getServerIpAddr == null)
				cb_getServerIpAddr = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServerIpAddr);
			return cb_getServerIpAddr;
		}

		static IntPtr n_GetServerIpAddr (IntPtr jnienv, IntPtr native__this)
		{
			IRtmpPublisher publisher = Java.Lang.Object.GetObject<IRtmpPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a new Java string as a local reference, which becomes the return
			// value of the Java call.
			return JNIEnv.NewString (publisher.ServerIpAddr);
		}

		public string ServerIpAddr {
			get {
				if (id_getServerIpAddr == IntPtr.Zero)
					id_getServerIpAddr = JNIEnv.GetMethodID (class_ref, "getServerIpAddr", "()Ljava/lang/String;");
				// TransferLocalRef hands the returned local reference to GetString, which frees it
				// after conversion, so repeated reads do not leave references behind.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getServerIpAddr), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetServerPidHandler ()
		{
			if (cb_getServerPid == null)
				cb_getServerPid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetServerPid);
			return cb_getServerPid;
		}

		static int n_GetServerPid (IntPtr jnienv, IntPtr native__this)
		{
			IRtmpPublisher publisher = Java.Lang.Object.GetObject<IRtmpPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return publisher.ServerPid;
		}

		public int ServerPid {
			get {
				if (id_getServerPid == IntPtr.Zero)
					id_getServerPid = JNIEnv.GetMethodID (class_ref, "getServerPid", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getServerPid);
			}
		}

		static Delegate GetGetVideoFrameCacheNumberHandler ()
		{
			if (cb_getVideoFrameCacheNumber == null)
				cb_getVideoFrameCacheNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVideoFrameCacheNumber);
			return cb_getVideoFrameCacheNumber;
		}

		static IntPtr n_GetVideoFrameCacheNumber (IntPtr jnienv, IntPtr native__this)
		{
			IRtmpPublisher publisher = Java.Lang.Object.GetObject<IRtmpPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the Java object behind the managed
			// AtomicInteger wrapper.
			return JNIEnv.ToLocalJniHandle (publisher.VideoFrameCacheNumber);
		}

		public AtomicInteger VideoFrameCacheNumber {
			get {
				if (id_getVideoFrameCacheNumber == IntPtr.Zero)
					id_getVideoFrameCacheNumber = JNIEnv.GetMethodID (class_ref, "getVideoFrameCacheNumber", "()Ljava/util/concurrent/atomic/AtomicInteger;");
				// The wrapper takes ownership of the returned local reference through
				// TransferLocalRef.
				return Java.Lang.Object.GetObject<AtomicInteger> (JNIEnv.CallObjectMethod (Handle, id_getVideoFrameCacheNumber), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			IRtmpPublisher publisher = Java.Lang.Object.GetObject<IRtmpPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards directly to the managed implementation with no arguments or result to
			// convert.
			publisher.Close ();
		}

		public void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			JNIEnv.CallVoidMethod (Handle, id_close);
		}

		static Delegate GetConnect_Ljava_lang_String_Handler ()
		{
			if (cb_connect_Ljava_lang_String_ == null)
				cb_connect_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Connect_Ljava_lang_String_);
			return cb_connect_Ljava_lang_String_;
		}

		static bool n_Connect_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IRtmpPublisher publisher = Java.Lang.Object.GetObject<IRtmpPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string; native_p0 stays owned by Java.
			string url = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return publisher.Connect (url);
		}

		public bool Connect (string p0)
		{
			if (id_connect_Ljava_lang_String_ == IntPtr.Zero)
				id_connect_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "connect", "(Ljava/lang/String;)Z");
			// The Java string is a local reference created for this call and released after it
			// returns or throws, so repeated connects do not fill the local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue[] args = new JValue[1];
				args[0] = new JValue (native_p0);
				return JNIEnv.CallBooleanMethod (Handle, id_connect_Ljava_lang_String_, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetPublish_Ljava_lang_String_Handler ()
		{
			if (cb_publish_Ljava_lang_String_ == null)
				cb_publish_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Publish_Ljava_lang_String_);
			return cb_publish_Ljava_lang_String_;
		}

		static bool n_Publish_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IRtmpPublisher publisher = Java.Lang.Object.GetObject<IRtmpPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string publishType = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return publisher.Publish (publishType);
		}

		public bool Publish (string p0)
		{
			if (id_publish_Ljava_lang_String_ == IntPtr.Zero)
				id_publish_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "publish", "(Ljava/lang/String;)Z");
			// Publish marshals its string argument in the same way as Connect, and frees the local
			// reference in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue[] args = new JValue[1];
				args[0] = new JValue (native_p0);
				return JNIEnv.CallBooleanMethod (Handle, id_publish_Ljava_lang_String_, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetPublishAudioData_arrayBIIHandler ()
		{
			if (cb_publishAudioData_arrayBII == null)
				cb_publishAudioData_arrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_PublishAudioData_arrayBII);
			return cb_publishAudioData_arrayBII;
		}

		static void n_PublishAudioData_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			IRtmpPublisher publisher = Java.Lang.Object.GetObject<IRtmpPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java bytes into a new managed array; after the call, CopyArray
			// writes them back so any change the managed implementation makes is visible in the
			// Java caller's array.
			byte[] data = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			publisher.PublishAudioData (data, p1, p2);
			if (data != null)
				JNIEnv.CopyArray (data, native_p0);
		}

		public void PublishAudioData (byte[] p0, int p1, int p2)
		{
			if (id_publishAudioData_arrayBII == IntPtr.Zero)
				id_publishAudioData_arrayBII = JNIEnv.GetMethodID (class_ref, "publishAudioData", "([BII)V");
			// NewArray copies p0 into a fresh Java array; for example, if Java changes element 0
			// of a 4-byte array, CopyArray brings that change back into p0 after the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue[] args = new JValue[3];
			args[0] = new JValue (native_p0);
			args[1] = new JValue (p1);
			args[2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_publishAudioData_arrayBII, args);
			// The copy back and the local reference release happen only when p0 is non-null.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetPublishVideoData_arrayBIIHandler ()
		{
			if (cb_publishVideoData_arrayBII == null)
				cb_publishVideoData_arrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_PublishVideoData_arrayBII);
			return cb_publishVideoData_arrayBII;
		}

		static void n_PublishVideoData_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			IRtmpPublisher publisher = Java.Lang.Object.GetObject<IRtmpPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Video frames use the same copy-in, call and copy-back sequence as audio data.
			byte[] data = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			publisher.PublishVideoData (data, p1, p2);
			if (data != null)
				JNIEnv.CopyArray (data, native_p0);
		}

		public void PublishVideoData (byte[] p0, int p1, int p2)
		{
			if (id_publishVideoData_arrayBII == IntPtr.Zero)
				id_publishVideoData_arrayBII = JNIEnv.GetMethodID (class_ref, "publishVideoData", "([BII)V");
			// The same marshalling as PublishAudioData, with the signature "([BII)V" naming a byte
			// array and two ints.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue[] args = new JValue[3];
			args[0] = new JValue (native_p0);
			args[1] = new JValue (p1);
			args[2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_publishVideoData_arrayBII, args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetSetVideoResolution_IIHandler ()
		{
			if (cb_setVideoResolution_II == null)
				cb_setVideoResolution_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetVideoResolution_II);
			return cb_setVideoResolution_II;
		}

		static void n_SetVideoResolution_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			IRtmpPublisher publisher = Java.Lang.Object.GetObject<IRtmpPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both ints are passed through unchanged, in the same order.
			publisher.SetVideoResolution (p0, p1);
		}

		public void SetVideoResolution (int p0, int p1)
		{
			if (id_setVideoResolution_II == IntPtr.Zero)
				id_setVideoResolution_II = JNIEnv.GetMethodID (class_ref, "setVideoResolution", "(II)V");
			// Only primitive arguments are involved here, so no JNI references are created or
			// released.
			JValue[] args = new JValue[2];
			args[0] = new JValue (p0);
			args[1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_setVideoResolution_II, args);
		}
	}
}
