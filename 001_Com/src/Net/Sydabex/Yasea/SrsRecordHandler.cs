/*
 * Exposes an existing Java Android Handler class and its nested listener interface to C# through
 * JNI, in both directions. A C# call on SrsRecordHandler looks up the Java method ID once and
 * caches it in a static field. It then packs the arguments into a JValue array and invokes the
 * Java method. The static n_ methods run the reverse path: they turn a Java call into a call on
 * the matching C# object, so C# overrides run. Listener callbacks reach C# in two ways.
 * ISrsRecordListenerInvoker wraps a Java object that implements the interface.
 * ISrsRecordListenerImplementor is a Java-visible object that forwards each callback to an
 * EventHandler field. Each Register attribute ties a C# member to its Java name, its JNI signature
 * and the connector method that supplies its native callback delegate.
 */
using System;
using System.Text;

using Android.Runtime;

namespace Net.Sydabex.Yasea {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java wrapper class is produced for this type. It binds to the
	/// Java class named in the attribute, which must already exist at run time.
	/// </summary>
	[global::Android.Runtime.Register ("net/sydabex/yasea/SrsRecordHandler", DoNotGenerateAcw=true)]
	public class SrsRecordHandler : global::Android.OS.Handler {

		/// <summary>
		/// Starts as IntPtr.Zero. FindClass fills it through the ref parameter on the first lookup,
		/// and later reads of class_ref reuse the cached class reference.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/sydabex/yasea/SrsRecordHandler", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType decide, in each Notify method, whether the Java call is
		/// virtual or non-virtual. When the runtime type is exactly SrsRecordHandler, a normal
		/// virtual call is used. A C# subclass gets a non-virtual call to this Java class's method
		/// instead. That way a C# override that calls base reaches the Java implementation rather
		/// than being dispatched back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SrsRecordHandler); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer says whether
		/// this wrapper takes over the reference it is handed.
		/// </summary>
		protected SrsRecordHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lnet_sydabex_yasea_SrsRecordHandler_SrsRecordListener_;
		/// <summary>
		/// Creates a new Java instance whose constructor receives the listener's Java peer.
		/// </summary>
		[Register (".ctor", "(Lnet/sydabex/yasea/SrsRecordHandler$SrsRecordListener;)V", "")]
		public unsafe SrsRecordHandler (global::Net.Sydabex.Yasea.SrsRecordHandler.ISrsRecordListener listener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached to this object, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The single listener argument is packed into a stack-allocated array that matches the
			// one-parameter constructor signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener);
			// For a C# subclass, the instance is created from the subclass's own type, so the Java
			// object matches that type. The cached constructor ID below belongs to this exact
			// class only, which is why this branch returns early.
			if (GetType () != typeof (SrsRecordHandler)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lnet/sydabex/yasea/SrsRecordHandler$SrsRecordListener;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lnet/sydabex/yasea/SrsRecordHandler$SrsRecordListener;)V", __args);
				return;
			}

			// The constructor ID is looked up on first use and reused by later constructions.
			if (id_ctor_Lnet_sydabex_yasea_SrsRecordHandler_SrsRecordListener_ == IntPtr.Zero)
				id_ctor_Lnet_sydabex_yasea_SrsRecordHandler_SrsRecordListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lnet/sydabex/yasea/SrsRecordHandler$SrsRecordListener;)V");
			// StartCreateInstance allocates the Java object, and SetHandle with TransferLocalRef
			// gives its local reference to this wrapper. FinishCreateInstance then runs the Java
			// constructor on that handle. Because of this order, the C# object already owns its
			// handle while the constructor runs.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lnet_sydabex_yasea_SrsRecordHandler_SrsRecordListener_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lnet_sydabex_yasea_SrsRecordHandler_SrsRecordListener_, __args);
		}

		/// <summary>
		/// Holds the delegate built once by the connector below. Reusing it means every
		/// registration gets the same delegate instance.
		/// </summary>
		static Delegate cb_notifyRecordFinished_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on NotifyRecordFinished. It wraps
		/// n_NotifyRecordFinished so it can be bound as the native implementation of the Java
		/// method.
		/// </summary>
		static Delegate GetNotifyRecordFinished_Ljava_lang_String_Handler ()
		{
			if (cb_notifyRecordFinished_Ljava_lang_String_ == null)
				cb_notifyRecordFinished_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NotifyRecordFinished_Ljava_lang_String_);
			return cb_notifyRecordFinished_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls notifyRecordFinished on an object backed by C#. The
		/// arguments arrive as raw JNI handles owned by the calling frame, hence DoNotTransfer. The
		/// Java string is converted and the virtual C# method is called, so a subclass override
		/// takes effect.
		/// </summary>
		static void n_NotifyRecordFinished_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_msg)
		{
			global::Net.Sydabex.Yasea.SrsRecordHandler __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsRecordHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string msg = JNIEnv.GetString (native_msg, JniHandleOwnership.DoNotTransfer);
			__this.NotifyRecordFinished (msg);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID, filled on the first call and reused after.
		/// </summary>
		static IntPtr id_notifyRecordFinished_Ljava_lang_String_;
		[Register ("notifyRecordFinished", "(Ljava/lang/String;)V", "GetNotifyRecordFinished_Ljava_lang_String_Handler")]
		public virtual unsafe void NotifyRecordFinished (string msg)
		{
			if (id_notifyRecordFinished_Ljava_lang_String_ == IntPtr.Zero)
				id_notifyRecordFinished_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "notifyRecordFinished", "(Ljava/lang/String;)V");
			// NewString creates a Java string local reference for the argument. The finally block
			// deletes it even if the Java call throws, so repeated calls do not build up local
			// references.
			IntPtr native_msg = JNIEnv.NewString (msg);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_msg);
				// Example: a plain SrsRecordHandler takes the virtual CallVoidMethod path with the
				// cached ID. A subclass instead looks up the ID on ThresholdClass on every call;
				// that ID is not cached.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_notifyRecordFinished_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyRecordFinished", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_msg);
			}
		}

		/// <summary>
		/// Cached delegate for the IOException callback, created once by the connector below.
		/// </summary>
		static Delegate cb_notifyRecordIOException_Ljava_io_IOException_;
#pragma warning disable 0169
		static Delegate GetNotifyRecordIOException_Ljava_io_IOException_Handler ()
		{
			if (cb_notifyRecordIOException_Ljava_io_IOException_ == null)
				cb_notifyRecordIOException_Ljava_io_IOException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NotifyRecordIOException_Ljava_io_IOException_);
			return cb_notifyRecordIOException_Ljava_io_IOException_;
		}

		static void n_NotifyRecordIOException_Ljava_io_IOException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Net.Sydabex.Yasea.SrsRecordHandler __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsRecordHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The exception arrives as a handle borrowed from the call frame and is wrapped as a
			// Java.IO.IOException without taking ownership.
			global::Java.IO.IOException e = global::Java.Lang.Object.GetObject<global::Java.IO.IOException> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.NotifyRecordIOException (e);
		}
#pragma warning restore 0169

		static IntPtr id_notifyRecordIOException_Ljava_io_IOException_;
		[Register ("notifyRecordIOException", "(Ljava/io/IOException;)V", "GetNotifyRecordIOException_Ljava_io_IOException_Handler")]
		public virtual unsafe void NotifyRecordIOException (global::Java.IO.IOException e)
		{
			// Unlike the string variants, no local reference is created here. JValue takes the
			// exception's existing handle, so nothing needs deleting afterwards.
			if (id_notifyRecordIOException_Ljava_io_IOException_ == IntPtr.Zero)
				id_notifyRecordIOException_Ljava_io_IOException_ = JNIEnv.GetMethodID (class_ref, "notifyRecordIOException", "(Ljava/io/IOException;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (e);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyRecordIOException_Ljava_io_IOException_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyRecordIOException", "(Ljava/io/IOException;)V"), __args);
		}

		/// <summary>
		/// Same pattern as the IOException callback, for IllegalArgumentException.
		/// </summary>
		static Delegate cb_notifyRecordIllegalArgumentException_Ljava_lang_IllegalArgumentException_;
#pragma warning disable 0169
		static Delegate GetNotifyRecordIllegalArgumentException_Ljava_lang_IllegalArgumentException_Handler ()
		{
			if (cb_notifyRecordIllegalArgumentException_Ljava_lang_IllegalArgumentException_ == null)
				cb_notifyRecordIllegalArgumentException_Ljava_lang_IllegalArgumentException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NotifyRecordIllegalArgumentException_Ljava_lang_IllegalArgumentException_);
			return cb_notifyRecordIllegalArgumentException_Ljava_lang_IllegalArgumentException_;
		}

		static void n_NotifyRecordIllegalArgumentException_Ljava_lang_IllegalArgumentException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Net.Sydabex.Yasea.SrsRecordHandler __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsRecordHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IllegalArgumentException e = global::Java.Lang.Object.GetObject<global::Java.Lang.IllegalArgumentException> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.NotifyRecordIllegalArgumentException (e);
		}
#pragma warning restore 0169

		static IntPtr id_notifyRecordIllegalArgumentException_Ljava_lang_IllegalArgumentException_;
		[Register ("notifyRecordIllegalArgumentException", "(Ljava/lang/IllegalArgumentException;)V", "GetNotifyRecordIllegalArgumentException_Ljava_lang_IllegalArgumentException_Handler")]
		public virtual unsafe void NotifyRecordIllegalArgumentException (global::Java.Lang.IllegalArgumentException e)
		{
			// Method ID lookup is lazy and cached, as in the other Notify methods.
			if (id_notifyRecordIllegalArgumentException_Ljava_lang_IllegalArgumentException_ == IntPtr.Zero)
				id_notifyRecordIllegalArgumentException_Ljava_lang_IllegalArgumentException_ = JNIEnv.GetMethodID (class_ref, "notifyRecordIllegalArgumentException", "(Ljava/lang/IllegalArgumentException;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (e);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyRecordIllegalArgumentException_Ljava_lang_IllegalArgumentException_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyRecordIllegalArgumentException", "(Ljava/lang/IllegalArgumentException;)V"), __args);
		}

		/// <summary>
		/// Pause and resume take no arguments, so their native callbacks have only the environment
		/// and this-object parameters.
		/// </summary>
		static Delegate cb_notifyRecordPause;
#pragma warning disable 0169
		static Delegate GetNotifyRecordPauseHandler ()
		{
			if (cb_notifyRecordPause == null)
				cb_notifyRecordPause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NotifyRecordPause);
			return cb_notifyRecordPause;
		}

		static void n_NotifyRecordPause (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sydabex.Yasea.SrsRecordHandler __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsRecordHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyRecordPause ();
		}
#pragma warning restore 0169

		static IntPtr id_notifyRecordPause;
		[Register ("notifyRecordPause", "()V", "GetNotifyRecordPauseHandler")]
		public virtual unsafe void NotifyRecordPause ()
		{
			// No argument array is built, because the Java method signature is ()V.
			if (id_notifyRecordPause == IntPtr.Zero)
				id_notifyRecordPause = JNIEnv.GetMethodID (class_ref, "notifyRecordPause", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_notifyRecordPause);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyRecordPause", "()V"));
		}

		/// <summary>
		/// Cached delegate for the resume callback, created once by the connector below.
		/// </summary>
		static Delegate cb_notifyRecordResume;
#pragma warning disable 0169
		static Delegate GetNotifyRecordResumeHandler ()
		{
			if (cb_notifyRecordResume == null)
				cb_notifyRecordResume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NotifyRecordResume);
			return cb_notifyRecordResume;
		}

		static void n_NotifyRecordResume (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sydabex.Yasea.SrsRecordHandler __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsRecordHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyRecordResume ();
		}
#pragma warning restore 0169

		static IntPtr id_notifyRecordResume;
		[Register ("notifyRecordResume", "()V", "GetNotifyRecordResumeHandler")]
		public virtual unsafe void NotifyRecordResume ()
		{
			// Same lazy lookup and virtual/non-virtual dispatch choice as NotifyRecordPause.
			if (id_notifyRecordResume == IntPtr.Zero)
				id_notifyRecordResume = JNIEnv.GetMethodID (class_ref, "notifyRecordResume", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_notifyRecordResume);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyRecordResume", "()V"));
		}

		/// <summary>
		/// Cached delegate for the started callback, created once by the connector below.
		/// </summary>
		static Delegate cb_notifyRecordStarted_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetNotifyRecordStarted_Ljava_lang_String_Handler ()
		{
			if (cb_notifyRecordStarted_Ljava_lang_String_ == null)
				cb_notifyRecordStarted_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NotifyRecordStarted_Ljava_lang_String_);
			return cb_notifyRecordStarted_Ljava_lang_String_;
		}

		/// <summary>
		/// Mirrors n_NotifyRecordFinished: converts the borrowed Java string and calls the virtual
		/// C# method.
		/// </summary>
		static void n_NotifyRecordStarted_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_msg)
		{
			global::Net.Sydabex.Yasea.SrsRecordHandler __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsRecordHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string msg = JNIEnv.GetString (native_msg, JniHandleOwnership.DoNotTransfer);
			__this.NotifyRecordStarted (msg);
		}
#pragma warning restore 0169

		static IntPtr id_notifyRecordStarted_Ljava_lang_String_;
		[Register ("notifyRecordStarted", "(Ljava/lang/String;)V", "GetNotifyRecordStarted_Ljava_lang_String_Handler")]
		public virtual unsafe void NotifyRecordStarted (string msg)
		{
			if (id_notifyRecordStarted_Ljava_lang_String_ == IntPtr.Zero)
				id_notifyRecordStarted_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "notifyRecordStarted", "(Ljava/lang/String;)V");
			// The local string reference is released in the finally block below, whichever
			// dispatch path is taken.
			IntPtr native_msg = JNIEnv.NewString (msg);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_msg);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_notifyRecordStarted_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyRecordStarted", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_msg);
			}
		}

		/// <summary>
		/// Wraps a Java object that implements the listener interface, so C# code can call it
		/// through ISrsRecordListener. It is the type named as the invoker in the interface's
		/// Register attribute.
		/// </summary>
		[global::Android.Runtime.Register ("net/sydabex/yasea/SrsRecordHandler$SrsRecordListener", DoNotGenerateAcw=true)]
		internal class ISrsRecordListenerInvoker : global::Java.Lang.Object, ISrsRecordListener {
			/// <summary>
			/// Per-instance global reference to the wrapped object's own runtime class, not to the
			/// interface. Method IDs are resolved against it. This field hides the outer class's
			/// static class_ref inside this type.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the C# view for a handle; ownership follows transfer.
			/// </summary>
			public static ISrsRecordListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ISrsRecordListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle. A handle that is not an instance
			/// of the listener interface raises InvalidCastException, with the actual Java class
			/// name in the message.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "net.sydabex.yasea.SrsRecordHandler.SrsRecordListener"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference. It then zeroes the field, so a second Dispose does
			/// not delete the reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference, which is only valid during the current JNI
			/// frame. It is promoted to a global reference because the field lives as long as this
			/// object. The local reference is then deleted straight away.
			/// </summary>
			public ISrsRecordListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Returns the wrapped object's class, so lookups and dispatch target the real
			/// implementation.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ISrsRecordListenerInvoker); }
			}

			/// <summary>
			/// Connectors from here on let a C# implementation of ISrsRecordListener receive calls
			/// made from Java.
			/// </summary>
			static Delegate cb_onRecordFinished_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnRecordFinished_Ljava_lang_String_Handler ()
			{
				if (cb_onRecordFinished_Ljava_lang_String_ == null)
					cb_onRecordFinished_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRecordFinished_Ljava_lang_String_);
				return cb_onRecordFinished_Ljava_lang_String_;
			}

			/// <summary>
			/// Resolves the C# implementer from the Java this-handle, converts the string argument
			/// and calls the interface method.
			/// </summary>
			static void n_OnRecordFinished_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Net.Sydabex.Yasea.SrsRecordHandler.ISrsRecordListener __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsRecordHandler.ISrsRecordListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnRecordFinished (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// The method ID is stored per instance, not statically, because it is resolved on this
			/// instance's class_ref. Two wrapped objects can have different concrete classes.
			/// </summary>
			IntPtr id_onRecordFinished_Ljava_lang_String_;
			public unsafe void OnRecordFinished (string p0)
			{
				if (id_onRecordFinished_Ljava_lang_String_ == IntPtr.Zero)
					id_onRecordFinished_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onRecordFinished", "(Ljava/lang/String;)V");
				// The Java string local reference is deleted once the call returns.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_onRecordFinished_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			static Delegate cb_onRecordIOException_Ljava_io_IOException_;
#pragma warning disable 0169
			static Delegate GetOnRecordIOException_Ljava_io_IOException_Handler ()
			{
				if (cb_onRecordIOException_Ljava_io_IOException_ == null)
					cb_onRecordIOException_Ljava_io_IOException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRecordIOException_Ljava_io_IOException_);
				return cb_onRecordIOException_Ljava_io_IOException_;
			}

			/// <summary>
			/// The exception argument is wrapped without taking ownership of the borrowed handle.
			/// </summary>
			static void n_OnRecordIOException_Ljava_io_IOException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Net.Sydabex.Yasea.SrsRecordHandler.ISrsRecordListener __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsRecordHandler.ISrsRecordListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.IO.IOException p0 = global::Java.Lang.Object.GetObject<global::Java.IO.IOException> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnRecordIOException (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cached ID, for the same reason as
			/// id_onRecordFinished_Ljava_lang_String_.
			/// </summary>
			IntPtr id_onRecordIOException_Ljava_io_IOException_;
			public unsafe void OnRecordIOException (global::Java.IO.IOException p0)
			{
				if (id_onRecordIOException_Ljava_io_IOException_ == IntPtr.Zero)
					id_onRecordIOException_Ljava_io_IOException_ = JNIEnv.GetMethodID (class_ref, "onRecordIOException", "(Ljava/io/IOException;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onRecordIOException_Ljava_io_IOException_, __args);
			}

			static Delegate cb_onRecordIllegalArgumentException_Ljava_lang_IllegalArgumentException_;
#pragma warning disable 0169
			static Delegate GetOnRecordIllegalArgumentException_Ljava_lang_IllegalArgumentException_Handler ()
			{
				if (cb_onRecordIllegalArgumentException_Ljava_lang_IllegalArgumentException_ == null)
					cb_onRecordIllegalArgumentException_Ljava_lang_IllegalArgumentException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRecordIllegalArgumentException_Ljava_lang_IllegalArgumentException_);
				return cb_onRecordIllegalArgumentException_Ljava_lang_IllegalArgumentException_;
			}

			/// <summary>
			/// Same forwarding as the IOException connector, with IllegalArgumentException.
			/// </summary>
			static void n_OnRecordIllegalArgumentException_Ljava_lang_IllegalArgumentException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Net.Sydabex.Yasea.SrsRecordHandler.ISrsRecordListener __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsRecordHandler.ISrsRecordListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.IllegalArgumentException p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.IllegalArgumentException> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnRecordIllegalArgumentException (p0);
			}
#pragma warning restore 0169

			IntPtr id_onRecordIllegalArgumentException_Ljava_lang_IllegalArgumentException_;
			public unsafe void OnRecordIllegalArgumentException (global::Java.Lang.IllegalArgumentException p0)
			{
				// Looked up lazily on this object's own class.
				if (id_onRecordIllegalArgumentException_Ljava_lang_IllegalArgumentException_ == IntPtr.Zero)
					id_onRecordIllegalArgumentException_Ljava_lang_IllegalArgumentException_ = JNIEnv.GetMethodID (class_ref, "onRecordIllegalArgumentException", "(Ljava/lang/IllegalArgumentException;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onRecordIllegalArgumentException_Ljava_lang_IllegalArgumentException_, __args);
			}

			static Delegate cb_onRecordPause;
#pragma warning disable 0169
			static Delegate GetOnRecordPauseHandler ()
			{
				if (cb_onRecordPause == null)
					cb_onRecordPause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRecordPause);
				return cb_onRecordPause;
			}

			/// <summary>
			/// Forwards a Java onRecordPause call to the C# implementer.
			/// </summary>
			static void n_OnRecordPause (IntPtr jnienv, IntPtr native__this)
			{
				global::Net.Sydabex.Yasea.SrsRecordHandler.ISrsRecordListener __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsRecordHandler.ISrsRecordListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnRecordPause ();
			}
#pragma warning restore 0169

			IntPtr id_onRecordPause;
			/// <summary>
			/// Not marked unsafe: with no arguments, no JValue array is needed.
			/// </summary>
			public void OnRecordPause ()
			{
				if (id_onRecordPause == IntPtr.Zero)
					id_onRecordPause = JNIEnv.GetMethodID (class_ref, "onRecordPause", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onRecordPause);
			}

			static Delegate cb_onRecordResume;
#pragma warning disable 0169
			static Delegate GetOnRecordResumeHandler ()
			{
				if (cb_onRecordResume == null)
					cb_onRecordResume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRecordResume);
				return cb_onRecordResume;
			}

			/// <summary>
			/// Forwards a Java onRecordResume call to the C# implementer.
			/// </summary>
			static void n_OnRecordResume (IntPtr jnienv, IntPtr native__this)
			{
				global::Net.Sydabex.Yasea.SrsRecordHandler.ISrsRecordListener __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsRecordHandler.ISrsRecordListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnRecordResume ();
			}
#pragma warning restore 0169

			IntPtr id_onRecordResume;
			/// <summary>
			/// Calls onRecordResume on the wrapped Java object, looking up its method ID once.
			/// </summary>
			public void OnRecordResume ()
			{
				if (id_onRecordResume == IntPtr.Zero)
					id_onRecordResume = JNIEnv.GetMethodID (class_ref, "onRecordResume", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onRecordResume);
			}

			static Delegate cb_onRecordStarted_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnRecordStarted_Ljava_lang_String_Handler ()
			{
				if (cb_onRecordStarted_Ljava_lang_String_ == null)
					cb_onRecordStarted_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRecordStarted_Ljava_lang_String_);
				return cb_onRecordStarted_Ljava_lang_String_;
			}

			/// <summary>
			/// Forwards a Java onRecordStarted call, with the string converted, to the C#
			/// implementer.
			/// </summary>
			static void n_OnRecordStarted_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Net.Sydabex.Yasea.SrsRecordHandler.ISrsRecordListener __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsRecordHandler.ISrsRecordListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnRecordStarted (p0);
			}
#pragma warning restore 0169

			IntPtr id_onRecordStarted_Ljava_lang_String_;
			public unsafe void OnRecordStarted (string p0)
			{
				if (id_onRecordStarted_Ljava_lang_String_ == IntPtr.Zero)
					id_onRecordStarted_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onRecordStarted", "(Ljava/lang/String;)V");
				// Same string marshalling as OnRecordFinished: create a local reference, call,
				// then delete it.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_onRecordStarted_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Looked up once, when the type initializes. Validate uses it to check handles against
			/// the interface, while instance calls use each object's own class_ref.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("net/sydabex/yasea/SrsRecordHandler$SrsRecordListener");
		}

		/// <summary>
		/// Carries the string argument of an onRecordFinished callback to an EventHandler
		/// subscriber through P0.
		/// </summary>
		public class RecordFinishedEventArgs : global::System.EventArgs {
			string p0;
			public RecordFinishedEventArgs (string p0) 
			{
				this.p0 = p0;
			}

			public string P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Carries the IOException passed to onRecordIOException; P0 can be read by subscribers.
		/// </summary>
		public class RecordIOExceptionEventArgs : global::System.EventArgs {
			global::Java.IO.IOException p0;
			public RecordIOExceptionEventArgs (global::Java.IO.IOException p0) 
			{
				this.p0 = p0;
			}

			public global::Java.IO.IOException P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Carries the IllegalArgumentException passed to onRecordIllegalArgumentException.
		/// </summary>
		public class RecordIllegalArgumentExceptionEventArgs : global::System.EventArgs {
			global::Java.Lang.IllegalArgumentException p0;
			public RecordIllegalArgumentExceptionEventArgs (global::Java.Lang.IllegalArgumentException p0) 
			{
				this.p0 = p0;
			}

			public global::Java.Lang.IllegalArgumentException P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Carries the string argument of an onRecordStarted callback.
		/// </summary>
		public class RecordStartedEventArgs : global::System.EventArgs {
			string p0;
			public RecordStartedEventArgs (string p0) 
			{
				this.p0 = p0;
			}

			public string P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// A C# class backed by a Java class under the registered name. Java sees it as an
		/// implementation of the listener interface. Each callback is passed on to the matching
		/// handler field.
		/// </summary>
		[global::Android.Runtime.Register ("mono/net/sydabex/yasea/SrsRecordHandler_SrsRecordListenerImplementor")]
		public sealed class ISrsRecordListenerImplementor : global::Java.Lang.Object, global::Net.Sydabex.Yasea.SrsRecordHandler.ISrsRecordListener {

			/// <summary>
			/// Passed as the sender argument to every handler this object raises.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the Java peer with its no-argument constructor, in two steps. The base
			/// constructor takes the allocated local reference, then FinishCreateInstance runs the
			/// Java constructor. sender is stored afterwards.
			/// </summary>
			public ISrsRecordListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/net/sydabex/yasea/SrsRecordHandler_SrsRecordListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Any of the six handler fields may be null; a callback whose field is null does
			/// nothing.
			/// </summary>
			public global::System.EventHandler<global::Net.Sydabex.Yasea.SrsRecordHandler.RecordFinishedEventArgs> OnRecordFinishedHandler;
			public global::System.EventHandler<global::Net.Sydabex.Yasea.SrsRecordHandler.RecordIOExceptionEventArgs> OnRecordIOExceptionHandler;
			public global::System.EventHandler<global::Net.Sydabex.Yasea.SrsRecordHandler.RecordIllegalArgumentExceptionEventArgs> OnRecordIllegalArgumentExceptionHandler;
			public global::System.EventHandler OnRecordPauseHandler;
			public global::System.EventHandler OnRecordResumeHandler;
			public global::System.EventHandler<global::Net.Sydabex.Yasea.SrsRecordHandler.RecordStartedEventArgs> OnRecordStartedHandler;

			public void OnRecordFinished (string p0)
			{
				// The field is copied to a local before the null check. If another thread sets the
				// field to null between the check and the call, the local copy still holds the
				// old, non-null handler.
				global::System.EventHandler<global::Net.Sydabex.Yasea.SrsRecordHandler.RecordFinishedEventArgs> handler = OnRecordFinishedHandler;
				if (handler != null)
					handler (sender, new global::Net.Sydabex.Yasea.SrsRecordHandler.RecordFinishedEventArgs (p0));
			}

			public void OnRecordIOException (global::Java.IO.IOException p0)
			{
				global::System.EventHandler<global::Net.Sydabex.Yasea.SrsRecordHandler.RecordIOExceptionEventArgs> handler = OnRecordIOExceptionHandler;
				if (handler != null)
					handler (sender, new global::Net.Sydabex.Yasea.SrsRecordHandler.RecordIOExceptionEventArgs (p0));
			}

			public void OnRecordIllegalArgumentException (global::Java.Lang.IllegalArgumentException p0)
			{
				global::System.EventHandler<global::Net.Sydabex.Yasea.SrsRecordHandler.RecordIllegalArgumentExceptionEventArgs> handler = OnRecordIllegalArgumentExceptionHandler;
				if (handler != null)
					handler (sender, new global::Net.Sydabex.Yasea.SrsRecordHandler.RecordIllegalArgumentExceptionEventArgs (p0));
			}

			/// <summary>
			/// Pause and resume carry no data, so subscribers receive a fresh empty EventArgs.
			/// </summary>
			public void OnRecordPause ()
			{
				global::System.EventHandler handler = OnRecordPauseHandler;
				if (handler != null)
					handler (sender, new global::System.EventArgs ());
			}

			public void OnRecordResume ()
			{
				global::System.EventHandler handler = OnRecordResumeHandler;
				if (handler != null)
					handler (sender, new global::System.EventArgs ());
			}

			public void OnRecordStarted (string p0)
			{
				global::System.EventHandler<global::Net.Sydabex.Yasea.SrsRecordHandler.RecordStartedEventArgs> handler = OnRecordStartedHandler;
				if (handler != null)
					handler (sender, new global::Net.Sydabex.Yasea.SrsRecordHandler.RecordStartedEventArgs (p0));
			}

			/// <summary>
			/// Returns true only when all six handler fields are null. In that state, every
			/// callback on this object does nothing.
			/// </summary>
			internal static bool __IsEmpty (global::Net.Sydabex.Yasea.SrsRecordHandler.ISrsRecordListenerImplementor value)
			{
				return value.OnRecordFinishedHandler == null && value.OnRecordIOExceptionHandler == null && value.OnRecordIllegalArgumentExceptionHandler == null && value.OnRecordPauseHandler == null && value.OnRecordResumeHandler == null && value.OnRecordStartedHandler == null;
			}
		}

		/// <summary>
		/// The third Register argument names ISrsRecordListenerInvoker as the type used to wrap
		/// Java objects that implement this interface.
		/// </summary>
		[global::Android.Runtime.Register ("net/sydabex/yasea/SrsRecordHandler$SrsRecordListener", "", "Net.Sydabex.Yasea.SrsRecordHandler/ISrsRecordListenerInvoker")]
		public interface ISrsRecordListener : IJavaObject {

			/// <summary>
			/// Each method's Register names the Java method, its JNI signature, and the connector
			/// as method name and invoker type, followed by the Yasea assembly.
			/// </summary>
			[global::Android.Runtime.Register ("onRecordFinished", "(Ljava/lang/String;)V", "GetOnRecordFinished_Ljava_lang_String_Handler:Net.Sydabex.Yasea.SrsRecordHandler/ISrsRecordListenerInvoker, Yasea")]
			void OnRecordFinished (string p0);

			[global::Android.Runtime.Register ("onRecordIOException", "(Ljava/io/IOException;)V", "GetOnRecordIOException_Ljava_io_IOException_Handler:Net.Sydabex.Yasea.SrsRecordHandler/ISrsRecordListenerInvoker, Yasea")]
			void OnRecordIOException (global::Java.IO.IOException p0);

			[global::Android.Runtime.Register ("onRecordIllegalArgumentException", "(Ljava/lang/IllegalArgumentException;)V", "GetOnRecordIllegalArgumentException_Ljava_lang_IllegalArgumentException_Handler:Net.Sydabex.Yasea.SrsRecordHandler/ISrsRecordListenerInvoker, Yasea")]
			void OnRecordIllegalArgumentException (global::Java.Lang.IllegalArgumentException p0);

			[global::Android.Runtime.Register ("onRecordPause", "()V", "GetOnRecordPauseHandler:Net.Sydabex.Yasea.SrsRecordHandler/ISrsRecordListenerInvoker, Yasea")]
			void OnRecordPause ();

			[global::Android.Runtime.Register ("onRecordResume", "()V", "GetOnRecordResumeHandler:Net.Sydabex.Yasea.SrsRecordHandler/ISrsRecordListenerInvoker, Yasea")]
			void OnRecordResume ();

			[global::Android.Runtime.Register ("onRecordStarted", "(Ljava/lang/String;)V", "GetOnRecordStarted_Ljava_lang_String_Handler:Net.Sydabex.Yasea.SrsRecordHandler/ISrsRecordListenerInvoker, Yasea")]
			void OnRecordStarted (string p0);

		}
	}
}
