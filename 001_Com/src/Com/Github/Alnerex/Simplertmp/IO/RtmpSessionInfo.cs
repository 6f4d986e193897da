/*
 * Exposes the session state of a Java RtmpSessionInfo object to managed code: window and chunk
 * sizes, a lookup of chunk stream info by ID, and a table of invoked commands keyed by transaction
 * ID. Each member looks up and caches a JNI method ID on first use. It then calls the Java method
 * virtually on a plain instance, or non-virtually through ThresholdClass on a managed subclass.
 * The static cb_ delegates and n_ methods form the reverse path, through which Java reaches
 * overrides in a managed subclass. Strings and objects cross the boundary as JNI references that
 * are converted at each call.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;

namespace Com.Github.Alnerex.Simplertmp.IO {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.github.alnerex.simplertmp.io']/class[@name='RtmpSessionInfo']"
	[Register ("com/github/alnerex/simplertmp/io/RtmpSessionInfo", DoNotGenerateAcw = true)]
	public class RtmpSessionInfo : Java.Lang.Object {

		/// <summary>
		/// Global reference to the Java class, filled by JNIEnv.FindClass on the first read of
		/// class_ref and reused after that; every method ID below is resolved against it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/github/alnerex/simplertmp/io/RtmpSessionInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this binding sits in the hierarchy. Each
		/// wrapper compares GetType() with ThresholdType to tell an exact RtmpSessionInfo from a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (RtmpSessionInfo); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one returned from a JNI call; transfer
		/// says whether this peer takes over the reference.
		/// </summary>
		protected RtmpSessionInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.github.alnerex.simplertmp.io']/class[@name='RtmpSessionInfo']/constructor[@name='RtmpSessionInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public RtmpSessionInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the handle was set before this body runs, as happens when Java
			// created the object and the runtime is building its managed peer.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass the instance is created from the runtime type, so the Java
			// object belongs to the subclass's Java class and Java can reach its overrides.
			if (GetType () != typeof (RtmpSessionInfo)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The no-argument constructor ID is cached after the first lookup. StartCreateInstance
			// and FinishCreateInstance split creation in two, and SetHandle runs between them so
			// the peer holds its handle before FinishCreateInstance is called with it.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static Delegate cb_getAcknowledgementWindowSize;
		/// <summary>
		/// Builds the delegate once; the Register attribute on the getter names this method. Java
		/// uses the delegate to call n_GetAcknowledgementWindowSize when a managed subclass
		/// overrides the property. JNINativeWrapper wraps it for the JNI boundary, including
		/// handling managed exceptions there.
		/// </summary>
		static Delegate GetGetAcknowledgementWindowSizeHandler ()
		{
			if (cb_getAcknowledgementWindowSize == null)
				cb_getAcknowledgementWindowSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAcknowledgementWindowSize);
			return cb_getAcknowledgementWindowSize;
		}

		/// <summary>
		/// Java-to-managed entry: finds the managed peer for Java's this reference without taking
		/// ownership of it, then reads the property, which dispatches to the subclass override.
		/// </summary>
		static int n_GetAcknowledgementWindowSize (IntPtr jnienv, IntPtr native__this)
		{
			RtmpSessionInfo __this = Java.Lang.Object.GetObject<RtmpSessionInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AcknowledgementWindowSize;
		}

		static IntPtr id_getAcknowledgementWindowSize;
		/// <summary>
		/// Read-only here; the matching setter is the separate SetAcknowledgmentWindowSize method,
		/// not a setter on this property.
		/// </summary>
		public virtual int AcknowledgementWindowSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp.io']/class[@name='RtmpSessionInfo']/method[@name='getAcknowledgementWindowSize', @parameters='']"
			[Register ("getAcknowledgementWindowSize", "()I", "GetGetAcknowledgementWindowSizeHandler")]
			get {
				// The method ID is cached in a static after the first call and shared by all
				// instances.
				if (id_getAcknowledgementWindowSize == IntPtr.Zero)
					id_getAcknowledgementWindowSize = JNIEnv.GetMethodID (class_ref, "getAcknowledgementWindowSize", "()I");
				// An exact RtmpSessionInfo gets a virtual call. A managed subclass gets a
				// non-virtual call to the Java base method, so that base.AcknowledgementWindowSize
				// inside an override does not route back through the Java override into the same
				// managed code and recurse. The method ID for that branch is resolved again on
				// every call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getAcknowledgementWindowSize);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAcknowledgementWindowSize", "()I"));
			}
		}

		/// <summary>
		/// Getter and setter of RxChunkSize each have their own delegate, handler and n_ method,
		/// matching the two separate Java methods.
		/// </summary>
		static Delegate cb_getRxChunkSize;
		static Delegate GetGetRxChunkSizeHandler ()
		{
			if (cb_getRxChunkSize == null)
				cb_getRxChunkSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRxChunkSize);
			return cb_getRxChunkSize;
		}

		static int n_GetRxChunkSize (IntPtr jnienv, IntPtr native__this)
		{
			RtmpSessionInfo __this = Java.Lang.Object.GetObject<RtmpSessionInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RxChunkSize;
		}

		static Delegate cb_setRxChunkSize_I;
		static Delegate GetSetRxChunkSize_IHandler ()
		{
			if (cb_setRxChunkSize_I == null)
				cb_setRxChunkSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRxChunkSize_I);
			return cb_setRxChunkSize_I;
		}

		/// <summary>
		/// Called by Java when a managed subclass overrides the setter; the int is passed on
		/// through the managed property so the override runs.
		/// </summary>
		static void n_SetRxChunkSize_I (IntPtr jnienv, IntPtr native__this, int chunkSize)
		{
			RtmpSessionInfo __this = Java.Lang.Object.GetObject<RtmpSessionInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RxChunkSize = chunkSize;
		}

		static IntPtr id_getRxChunkSize;
		static IntPtr id_setRxChunkSize_I;
		/// <summary>
		/// Get and set each carry their own Register attribute and cached method ID, so either side
		/// can be overridden on its own.
		/// </summary>
		public unsafe virtual int RxChunkSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp.io']/class[@name='RtmpSessionInfo']/method[@name='getRxChunkSize', @parameters='']"
			[Register ("getRxChunkSize", "()I", "GetGetRxChunkSizeHandler")]
			get {
				if (id_getRxChunkSize == IntPtr.Zero)
					id_getRxChunkSize = JNIEnv.GetMethodID (class_ref, "getRxChunkSize", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getRxChunkSize);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRxChunkSize", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp.io']/class[@name='RtmpSessionInfo']/method[@name='setRxChunkSize', @parameters='int']"
			[Register ("setRxChunkSize", "(I)V", "GetSetRxChunkSize_IHandler")]
			set {
				// The setter's ID is cached apart from the getter's because they are distinct Java
				// methods with different signatures.
				if (id_setRxChunkSize_I == IntPtr.Zero)
					id_setRxChunkSize_I = JNIEnv.GetMethodID (class_ref, "setRxChunkSize", "(I)V");
				// The single int argument goes in a stack-allocated JValue array that lives only
				// for this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				try {
					// Same virtual or non-virtual choice as the getter, for the same reason.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRxChunkSize_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRxChunkSize", "(I)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getTxChunkSize;
		static Delegate GetGetTxChunkSizeHandler ()
		{
			if (cb_getTxChunkSize == null)
				cb_getTxChunkSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTxChunkSize);
			return cb_getTxChunkSize;
		}

		static int n_GetTxChunkSize (IntPtr jnienv, IntPtr native__this)
		{
			RtmpSessionInfo __this = Java.Lang.Object.GetObject<RtmpSessionInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TxChunkSize;
		}

		static Delegate cb_setTxChunkSize_I;
		static Delegate GetSetTxChunkSize_IHandler ()
		{
			if (cb_setTxChunkSize_I == null)
				cb_setTxChunkSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTxChunkSize_I);
			return cb_setTxChunkSize_I;
		}

		static void n_SetTxChunkSize_I (IntPtr jnienv, IntPtr native__this, int chunkSize)
		{
			RtmpSessionInfo __this = Java.Lang.Object.GetObject<RtmpSessionInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TxChunkSize = chunkSize;
		}

		static IntPtr id_getTxChunkSize;
		static IntPtr id_setTxChunkSize_I;
		/// <summary>
		/// Works exactly like RxChunkSize, against the Java getTxChunkSize and setTxChunkSize
		/// methods.
		/// </summary>
		public unsafe virtual int TxChunkSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp.io']/class[@name='RtmpSessionInfo']/method[@name='getTxChunkSize', @parameters='']"
			[Register ("getTxChunkSize", "()I", "GetGetTxChunkSizeHandler")]
			get {
				if (id_getTxChunkSize == IntPtr.Zero)
					id_getTxChunkSize = JNIEnv.GetMethodID (class_ref, "getTxChunkSize", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getTxChunkSize);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTxChunkSize", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp.io']/class[@name='RtmpSessionInfo']/method[@name='setTxChunkSize', @parameters='int']"
			[Register ("setTxChunkSize", "(I)V", "GetSetTxChunkSize_IHandler")]
			set {
				if (id_setTxChunkSize_I == IntPtr.Zero)
					id_setTxChunkSize_I = JNIEnv.GetMethodID (class_ref, "setTxChunkSize", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setTxChunkSize_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTxChunkSize", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// The Func type mirrors the JNI signature: environment, this, the int transaction ID and a
		/// string reference in, a string reference out.
		/// </summary>
		static Delegate cb_addInvokedCommand_ILjava_lang_String_;
		static Delegate GetAddInvokedCommand_ILjava_lang_String_Handler ()
		{
			if (cb_addInvokedCommand_ILjava_lang_String_ == null)
				cb_addInvokedCommand_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_AddInvokedCommand_ILjava_lang_String_);
			return cb_addInvokedCommand_ILjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for AddInvokedCommand.
		/// </summary>
		static IntPtr n_AddInvokedCommand_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int transactionId, IntPtr native_commandName)
		{
			RtmpSessionInfo __this = Java.Lang.Object.GetObject<RtmpSessionInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string without freeing the caller's
			// reference.
			string commandName = JNIEnv.GetString (native_commandName, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new Java string, returned as a local reference for the
			// Java caller.
			IntPtr __ret = JNIEnv.NewString (__this.AddInvokedCommand (transactionId, commandName));
			return __ret;
		}

		static IntPtr id_addInvokedCommand_ILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp.io']/class[@name='RtmpSessionInfo']/method[@name='addInvokedCommand', @parameters='int, java.lang.String']"
		[Register ("addInvokedCommand", "(ILjava/lang/String;)Ljava/lang/String;", "GetAddInvokedCommand_ILjava_lang_String_Handler")]
		public unsafe virtual string AddInvokedCommand (int transactionId, string commandName)
		{
			if (id_addInvokedCommand_ILjava_lang_String_ == IntPtr.Zero)
				id_addInvokedCommand_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addInvokedCommand", "(ILjava/lang/String;)Ljava/lang/String;");
			// Creates a local reference to a Java copy of commandName. The outer finally deletes
			// it whether the call returns or throws, so repeated calls don't pile up local
			// references.
			IntPtr native_commandName = JNIEnv.NewString (commandName);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (transactionId);
				// Argument order matches the Java signature (ILjava/lang/String;): the int
				// transaction ID first, then the string.
				__args [1] = new JValue (native_commandName);
				try {
					// The returned Java string's local reference goes to GetString with
					// TransferLocalRef, which converts it to a managed string and releases the
					// reference.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_addInvokedCommand_ILjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addInvokedCommand", "(ILjava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			} finally {
				JNIEnv.DeleteLocalRef (native_commandName);
			}
		}

		static Delegate cb_getChunkStreamInfo_I;
		static Delegate GetGetChunkStreamInfo_IHandler ()
		{
			if (cb_getChunkStreamInfo_I == null)
				cb_getChunkStreamInfo_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetChunkStreamInfo_I);
			return cb_getChunkStreamInfo_I;
		}

		/// <summary>
		/// Reverse path for GetChunkStreamInfo: the managed result is handed back to Java as a new
		/// local reference to its Java object.
		/// </summary>
		static IntPtr n_GetChunkStreamInfo_I (IntPtr jnienv, IntPtr native__this, int chunkStreamId)
		{
			RtmpSessionInfo __this = Java.Lang.Object.GetObject<RtmpSessionInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetChunkStreamInfo (chunkStreamId));
		}

		static IntPtr id_getChunkStreamInfo_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp.io']/class[@name='RtmpSessionInfo']/method[@name='getChunkStreamInfo', @parameters='int']"
		[Register ("getChunkStreamInfo", "(I)Lcom/github/alnerex/simplertmp/io/ChunkStreamInfo;", "GetGetChunkStreamInfo_IHandler")]
		public unsafe virtual ChunkStreamInfo GetChunkStreamInfo (int chunkStreamId)
		{
			if (id_getChunkStreamInfo_I == IntPtr.Zero)
				id_getChunkStreamInfo_I = JNIEnv.GetMethodID (class_ref, "getChunkStreamInfo", "(I)Lcom/github/alnerex/simplertmp/io/ChunkStreamInfo;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (chunkStreamId);
			try {
				// GetObject yields the managed ChunkStreamInfo wrapper for the returned Java
				// object and takes over its local reference.
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Com.Github.Alnerex.Simplertmp.IO.ChunkStreamInfo> (JNIEnv.CallObjectMethod  (Handle, id_getChunkStreamInfo_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<Com.Github.Alnerex.Simplertmp.IO.ChunkStreamInfo> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChunkStreamInfo", "(I)Lcom/github/alnerex/simplertmp/io/ChunkStreamInfo;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_setAcknowledgmentWindowSize_I;
		static Delegate GetSetAcknowledgmentWindowSize_IHandler ()
		{
			if (cb_setAcknowledgmentWindowSize_I == null)
				cb_setAcknowledgmentWindowSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAcknowledgmentWindowSize_I);
			return cb_setAcknowledgmentWindowSize_I;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides SetAcknowledgmentWindowSize; the int
		/// goes straight to the managed method.
		/// </summary>
		static void n_SetAcknowledgmentWindowSize_I (IntPtr jnienv, IntPtr native__this, int acknowledgementWindowSize)
		{
			RtmpSessionInfo __this = Java.Lang.Object.GetObject<RtmpSessionInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAcknowledgmentWindowSize (acknowledgementWindowSize);
		}

		static IntPtr id_setAcknowledgmentWindowSize_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp.io']/class[@name='RtmpSessionInfo']/method[@name='setAcknowledgmentWindowSize', @parameters='int']"
		[Register ("setAcknowledgmentWindowSize", "(I)V", "GetSetAcknowledgmentWindowSize_IHandler")]
		public unsafe virtual void SetAcknowledgmentWindowSize (int acknowledgementWindowSize)
		{
			if (id_setAcknowledgmentWindowSize_I == IntPtr.Zero)
				id_setAcknowledgmentWindowSize_I = JNIEnv.GetMethodID (class_ref, "setAcknowledgmentWindowSize", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (acknowledgementWindowSize);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAcknowledgmentWindowSize_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAcknowledgmentWindowSize", "(I)V"), __args);
			} finally {
			}
		}

		static Delegate cb_takeInvokedCommand_I;
		static Delegate GetTakeInvokedCommand_IHandler ()
		{
			if (cb_takeInvokedCommand_I == null)
				cb_takeInvokedCommand_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_TakeInvokedCommand_I);
			return cb_takeInvokedCommand_I;
		}

		/// <summary>
		/// Reverse path for TakeInvokedCommand: the managed result string is turned into a new Java
		/// string for the caller.
		/// </summary>
		static IntPtr n_TakeInvokedCommand_I (IntPtr jnienv, IntPtr native__this, int transactionId)
		{
			RtmpSessionInfo __this = Java.Lang.Object.GetObject<RtmpSessionInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TakeInvokedCommand (transactionId));
		}

		static IntPtr id_takeInvokedCommand_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp.io']/class[@name='RtmpSessionInfo']/method[@name='takeInvokedCommand', @parameters='int']"
		[Register ("takeInvokedCommand", "(I)Ljava/lang/String;", "GetTakeInvokedCommand_IHandler")]
		public unsafe virtual string TakeInvokedCommand (int transactionId)
		{
			if (id_takeInvokedCommand_I == IntPtr.Zero)
				id_takeInvokedCommand_I = JNIEnv.GetMethodID (class_ref, "takeInvokedCommand", "(I)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (transactionId);
			try {
				// Uses the same result conversion as AddInvokedCommand. Only an int is sent here,
				// so there is no argument reference to delete afterwards.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_takeInvokedCommand_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "takeInvokedCommand", "(I)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
