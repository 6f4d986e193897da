/*
 * Exposes a Java RTMP event handler class and its nested listener interface to managed Android
 * code through JNI. Calls from C# to RtmpHandler's notify methods are forwarded to the Java object
 * behind Handle. The static connector and n_ callbacks let Java reach managed overrides of those
 * same methods. IRtmpListenerInvoker wraps a Java listener that has no managed peer, and
 * IRtmpListenerImplementor is a Java-visible listener that turns each callback into an
 * EventHandler call with a matching EventArgs type. JNI class references and method IDs are looked
 * up on first use and cached in static or per-instance fields.
 */
using System;
using Android.Runtime;

namespace Com.Github.Alnerex.Simplertmp {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.github.alnerex.simplertmp']/class[@name='RtmpHandler']"
	[global::Android.Runtime.Register ("com/github/alnerex/simplertmp/RtmpHandler", DoNotGenerateAcw=true)]
	public class RtmpHandler : global::Android.OS.Handler {
		/// <summary>
		/// Cached JNI class reference for the Java RtmpHandler class. It starts as IntPtr.Zero and
		/// is filled by the first read of class_ref, which passes it by ref to FindClass. Declared
		/// new so it hides the Handler base field and keeps this class's lookup separate.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup and exact-type constructor call in RtmpHandler resolves against
		/// this class. FindClass only searches while the cached handle is still zero, so later
		/// reads reuse the same reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/github/alnerex/simplertmp/RtmpHandler", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class the nonvirtual call path binds to. When a managed subclass calls a notify
		/// method, the call runs this class's implementation instead of being dispatched through
		/// the subclass's Java peer.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every notify method compares this with GetType(). Equality means the object is a plain
		/// RtmpHandler and ordinary virtual JNI dispatch is used; any managed subclass takes the
		/// nonvirtual branch instead.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RtmpHandler); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The runtime uses this when a Java
		/// RtmpHandler reference must surface as a managed object; transfer says whether the
		/// wrapper takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected RtmpHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java constructor that takes one listener. It is fetched on the first
		/// construction of an exact RtmpHandler and reused for every later one.
		/// </summary>
		static IntPtr id_ctor_Lcom_github_alnerex_simplertmp_RtmpHandler_RtmpListener_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.github.alnerex.simplertmp']/class[@name='RtmpHandler']/constructor[@name='RtmpHandler' and count(parameter)=1 and parameter[1][@type='com.github.alnerex.simplertmp.RtmpHandler.RtmpListener']]"
		[Register (".ctor", "(Lcom/github/alnerex/simplertmp/RtmpHandler$RtmpListener;)V", "")]
		public unsafe RtmpHandler (global::Com.Github.Alnerex.Simplertmp.RtmpHandler.IRtmpListener listener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so Handle is normally still unset here.
			// A nonzero Handle means a Java object is already attached to this managed instance,
			// and creating another would leave that one unreferenced.
			if (Handle != IntPtr.Zero)
				return;

			// One stack-allocated JValue slot for the single listener argument, matching the one
			// parameter in the constructor signature. It lives only for the duration of this
			// constructor.
			JValue* __args = stackalloc JValue [1];
			// The JValue carries the listener's Java handle, not the managed object, so Java
			// receives the listener's Java peer.
			__args [0] = new JValue (listener);
			// A managed subclass needs its own Java peer class instantiated. Creation therefore
			// goes through the subclass type with the same constructor signature instead of the
			// cached RtmpHandler constructor ID.
			if (GetType () != typeof (RtmpHandler)) {
				// StartCreateInstance allocates the Java object, and SetHandle binds it to this
				// managed instance before FinishCreateInstance runs the Java constructor. This
				// way, callbacks the constructor makes into overridden methods can already find
				// the managed object. TransferLocalRef hands the new local reference to the
				// wrapper.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/github/alnerex/simplertmp/RtmpHandler$RtmpListener;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/github/alnerex/simplertmp/RtmpHandler$RtmpListener;)V", __args);
				// Returning here skips the exact-type path below, which would otherwise build a
				// second Java object.
				return;
			}

			// A zero ID means no exact RtmpHandler has been constructed yet, so the lookup happens
			// once per process.
			if (id_ctor_Lcom_github_alnerex_simplertmp_RtmpHandler_RtmpListener_ == IntPtr.Zero)
				id_ctor_Lcom_github_alnerex_simplertmp_RtmpHandler_RtmpListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/github/alnerex/simplertmp/RtmpHandler$RtmpListener;)V");
			// Same two-phase creation as the subclass branch, but using the cached class reference
			// and constructor ID.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_github_alnerex_simplertmp_RtmpHandler_RtmpListener_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_github_alnerex_simplertmp_RtmpHandler_RtmpListener_, __args);
		}

		/// <summary>
		/// Cached JNI-callable delegate for notifyRtmpAudioBitrateChanged. It is built on the first
		/// connector call and returned unchanged afterwards.
		/// </summary>
		static Delegate cb_notifyRtmpAudioBitrateChanged_D;
#pragma warning disable 0169
		/// <summary>
		/// The connector named in the Register attribute below. The runtime calls it when it
		/// registers native methods for a managed subclass's Java peer. The returned delegate is
		/// bound to Java notifyRtmpAudioBitrateChanged, so Java calls land in
		/// n_NotifyRtmpAudioBitrateChanged_D.
		/// </summary>
		static Delegate GetNotifyRtmpAudioBitrateChanged_DHandler ()
		{
			if (cb_notifyRtmpAudioBitrateChanged_D == null)
				cb_notifyRtmpAudioBitrateChanged_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_NotifyRtmpAudioBitrateChanged_D);
			return cb_notifyRtmpAudioBitrateChanged_D;
		}

		/// <summary>
		/// Entry point from Java. native__this is mapped back to its managed RtmpHandler with
		/// DoNotTransfer, because the reference belongs to the JNI call frame. The virtual managed
		/// method then runs, so a subclass override receives the bitrate exactly as Java sent it.
		/// </summary>
		static void n_NotifyRtmpAudioBitrateChanged_D (IntPtr jnienv, IntPtr native__this, double bitrate)
		{
			global::Com.Github.Alnerex.Simplertmp.RtmpHandler __this = global::Java.Lang.Object.GetObject<global::Com.Github.Alnerex.Simplertmp.RtmpHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyRtmpAudioBitrateChanged (bitrate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static method ID for the virtual dispatch path. All plain RtmpHandler instances share
		/// it, since it is resolved on class_ref.
		/// </summary>
		static IntPtr id_notifyRtmpAudioBitrateChanged_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp']/class[@name='RtmpHandler']/method[@name='notifyRtmpAudioBitrateChanged' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("notifyRtmpAudioBitrateChanged", "(D)V", "GetNotifyRtmpAudioBitrateChanged_DHandler")]
		public virtual unsafe void NotifyRtmpAudioBitrateChanged (double bitrate)
		{
			// The ID is fetched only on the first call; after that, the zero test is the only
			// cost.
			if (id_notifyRtmpAudioBitrateChanged_D == IntPtr.Zero)
				id_notifyRtmpAudioBitrateChanged_D = JNIEnv.GetMethodID (class_ref, "notifyRtmpAudioBitrateChanged", "(D)V");
			JValue* __args = stackalloc JValue [1];
			// The bitrate goes into the single argument slot as a double. For example, 1500.0
			// reaches Java as the double 1500.0 with no conversion.
			__args [0] = new JValue (bitrate);
			// For an exact RtmpHandler, a virtual call lets Java choose its own implementation.
			// For a subclass, a nonvirtual call runs ThresholdClass's implementation. A virtual
			// call would reach the subclass's Java override, which calls back into the managed
			// override; if that override called base, it would loop back here without end.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyRtmpAudioBitrateChanged_D, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyRtmpAudioBitrateChanged", "(D)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the argument-free notifyRtmpAudioStreaming callback, filled on the
		/// first connector call.
		/// </summary>
		static Delegate cb_notifyRtmpAudioStreaming;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that the runtime binds to Java notifyRtmpAudioStreaming for
		/// subclasses that override it.
		/// </summary>
		static Delegate GetNotifyRtmpAudioStreamingHandler ()
		{
			if (cb_notifyRtmpAudioStreaming == null)
				cb_notifyRtmpAudioStreaming = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NotifyRtmpAudioStreaming);
			return cb_notifyRtmpAudioStreaming;
		}

		/// <summary>
		/// Resolves the managed RtmpHandler behind the Java object and invokes its virtual
		/// NotifyRtmpAudioStreaming, so any override runs.
		/// </summary>
		static void n_NotifyRtmpAudioStreaming (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Github.Alnerex.Simplertmp.RtmpHandler __this = global::Java.Lang.Object.GetObject<global::Com.Github.Alnerex.Simplertmp.RtmpHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyRtmpAudioStreaming ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the virtual path of notifyRtmpAudioStreaming, shared across instances.
		/// </summary>
		static IntPtr id_notifyRtmpAudioStreaming;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp']/class[@name='RtmpHandler']/method[@name='notifyRtmpAudioStreaming' and count(parameter)=0]"
		[Register ("notifyRtmpAudioStreaming", "()V", "GetNotifyRtmpAudioStreamingHandler")]
		public virtual void NotifyRtmpAudioStreaming ()
		{
			// No argument array is built because ()V takes nothing; the call passes only Handle
			// and the method ID.
			if (id_notifyRtmpAudioStreaming == IntPtr.Zero)
				id_notifyRtmpAudioStreaming = JNIEnv.GetMethodID (class_ref, "notifyRtmpAudioStreaming", "()V");
			// Same virtual-versus-nonvirtual choice as the bitrate method. The nonvirtual branch
			// looks its ID up on ThresholdClass on every call rather than caching it.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyRtmpAudioStreaming);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyRtmpAudioStreaming", "()V"));
		}

		/// <summary>
		/// Delegate cache for notifyRtmpConnected. Its three-pointer shape carries the message as a
		/// raw JNI string reference.
		/// </summary>
		static Delegate cb_notifyRtmpConnected_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for notifyRtmpConnected, named by the Register attribute on
		/// NotifyRtmpConnected.
		/// </summary>
		static Delegate GetNotifyRtmpConnected_Ljava_lang_String_Handler ()
		{
			if (cb_notifyRtmpConnected_Ljava_lang_String_ == null)
				cb_notifyRtmpConnected_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NotifyRtmpConnected_Ljava_lang_String_);
			return cb_notifyRtmpConnected_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback from Java carrying a jstring. GetString copies it into a managed string without
		/// taking over the JNI reference, which stays owned by the calling frame.
		/// </summary>
		static void n_NotifyRtmpConnected_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_msg)
		{
			global::Com.Github.Alnerex.Simplertmp.RtmpHandler __this = global::Java.Lang.Object.GetObject<global::Com.Github.Alnerex.Simplertmp.RtmpHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string msg = JNIEnv.GetString (native_msg, JniHandleOwnership.DoNotTransfer);
			__this.NotifyRtmpConnected (msg);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the virtual path of notifyRtmpConnected.
		/// </summary>
		static IntPtr id_notifyRtmpConnected_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp']/class[@name='RtmpHandler']/method[@name='notifyRtmpConnected' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("notifyRtmpConnected", "(Ljava/lang/String;)V", "GetNotifyRtmpConnected_Ljava_lang_String_Handler")]
		public virtual unsafe void NotifyRtmpConnected (string msg)
		{
			if (id_notifyRtmpConnected_Ljava_lang_String_ == IntPtr.Zero)
				id_notifyRtmpConnected_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "notifyRtmpConnected", "(Ljava/lang/String;)V");
			// NewString creates a Java string as a local reference that this method must release.
			// The try/finally releases it even when the Java call throws back into managed code.
			IntPtr native_msg = JNIEnv.NewString (msg);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_msg);
				// An exact RtmpHandler dispatches virtually; a subclass binds to ThresholdClass so
				// the call cannot re-enter its own override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_notifyRtmpConnected_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyRtmpConnected", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Local references are freed automatically only when control returns to Java.
				// Deleting this one here keeps repeated notifications from filling the JNI local
				// reference table.
				JNIEnv.DeleteLocalRef (native_msg);
			}
		}

		/// <summary>
		/// Delegate cache for notifyRtmpConnecting, the string-carrying counterpart of the
		/// connected callback.
		/// </summary>
		static Delegate cb_notifyRtmpConnecting_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for notifyRtmpConnecting; the runtime binds its delegate only for managed
		/// subclasses that need Java to reach managed code.
		/// </summary>
		static Delegate GetNotifyRtmpConnecting_Ljava_lang_String_Handler ()
		{
			if (cb_notifyRtmpConnecting_Ljava_lang_String_ == null)
				cb_notifyRtmpConnecting_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NotifyRtmpConnecting_Ljava_lang_String_);
			return cb_notifyRtmpConnecting_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts Java's call into managed form: the jstring becomes a .NET string before the
		/// virtual managed method runs.
		/// </summary>
		static void n_NotifyRtmpConnecting_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_msg)
		{
			global::Com.Github.Alnerex.Simplertmp.RtmpHandler __this = global::Java.Lang.Object.GetObject<global::Com.Github.Alnerex.Simplertmp.RtmpHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string msg = JNIEnv.GetString (native_msg, JniHandleOwnership.DoNotTransfer);
			__this.NotifyRtmpConnecting (msg);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the virtual path of notifyRtmpConnecting.
		/// </summary>
		static IntPtr id_notifyRtmpConnecting_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp']/class[@name='RtmpHandler']/method[@name='notifyRtmpConnecting' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("notifyRtmpConnecting", "(Ljava/lang/String;)V", "GetNotifyRtmpConnecting_Ljava_lang_String_Handler")]
		public virtual unsafe void NotifyRtmpConnecting (string msg)
		{
			if (id_notifyRtmpConnecting_Ljava_lang_String_ == IntPtr.Zero)
				id_notifyRtmpConnecting_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "notifyRtmpConnecting", "(Ljava/lang/String;)V");
			// Makes a Java local string from msg; the finally block below releases it on every
			// exit path.
			IntPtr native_msg = JNIEnv.NewString (msg);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_msg);
				// The dispatch choice follows the same exact-type rule as the other notify
				// methods.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_notifyRtmpConnecting_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyRtmpConnecting", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the temporary Java string whether or not the call succeeded.
				JNIEnv.DeleteLocalRef (native_msg);
			}
		}

		/// <summary>
		/// Delegate cache for the argument-free notifyRtmpDisconnected callback.
		/// </summary>
		static Delegate cb_notifyRtmpDisconnected;
#pragma warning disable 0169
		/// <summary>
		/// Connector the runtime uses to bind Java notifyRtmpDisconnected to
		/// n_NotifyRtmpDisconnected.
		/// </summary>
		static Delegate GetNotifyRtmpDisconnectedHandler ()
		{
			if (cb_notifyRtmpDisconnected == null)
				cb_notifyRtmpDisconnected = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NotifyRtmpDisconnected);
			return cb_notifyRtmpDisconnected;
		}

		/// <summary>
		/// Maps the Java object to its managed RtmpHandler and runs the possibly overridden
		/// NotifyRtmpDisconnected.
		/// </summary>
		static void n_NotifyRtmpDisconnected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Github.Alnerex.Simplertmp.RtmpHandler __this = global::Java.Lang.Object.GetObject<global::Com.Github.Alnerex.Simplertmp.RtmpHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyRtmpDisconnected ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the virtual path of notifyRtmpDisconnected.
		/// </summary>
		static IntPtr id_notifyRtmpDisconnected;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp']/class[@name='RtmpHandler']/method[@name='notifyRtmpDisconnected' and count(parameter)=0]"
		[Register ("notifyRtmpDisconnected", "()V", "GetNotifyRtmpDisconnectedHandler")]
		public virtual void NotifyRtmpDisconnected ()
		{
			if (id_notifyRtmpDisconnected == IntPtr.Zero)
				id_notifyRtmpDisconnected = JNIEnv.GetMethodID (class_ref, "notifyRtmpDisconnected", "()V");
			// No arguments are passed; only the dispatch mode differs between exact instances and
			// subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyRtmpDisconnected);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyRtmpDisconnected", "()V"));
		}

		/// <summary>
		/// Delegate cache for notifyRtmpIOException, whose argument arrives as a Java exception
		/// object reference.
		/// </summary>
		static Delegate cb_notifyRtmpIOException_Ljava_io_IOException_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the IOException notification; the delegate shape carries the exception as
		/// a raw pointer.
		/// </summary>
		static Delegate GetNotifyRtmpIOException_Ljava_io_IOException_Handler ()
		{
			if (cb_notifyRtmpIOException_Ljava_io_IOException_ == null)
				cb_notifyRtmpIOException_Ljava_io_IOException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NotifyRtmpIOException_Ljava_io_IOException_);
			return cb_notifyRtmpIOException_Ljava_io_IOException_;
		}

		/// <summary>
		/// Wraps the incoming reference as a managed Java.IO.IOException peer with DoNotTransfer
		/// and forwards it. The managed object is a proxy for the Java exception and is passed
		/// along, not thrown.
		/// </summary>
		static void n_NotifyRtmpIOException_Ljava_io_IOException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Com.Github.Alnerex.Simplertmp.RtmpHandler __this = global::Java.Lang.Object.GetObject<global::Com.Github.Alnerex.Simplertmp.RtmpHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.IOException e = global::Java.Lang.Object.GetObject<global::Java.IO.IOException> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.NotifyRtmpIOException (e);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the virtual path of notifyRtmpIOException.
		/// </summary>
		static IntPtr id_notifyRtmpIOException_Ljava_io_IOException_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp']/class[@name='RtmpHandler']/method[@name='notifyRtmpIOException' and count(parameter)=1 and parameter[1][@type='java.io.IOException']]"
		[Register ("notifyRtmpIOException", "(Ljava/io/IOException;)V", "GetNotifyRtmpIOException_Ljava_io_IOException_Handler")]
		public virtual unsafe void NotifyRtmpIOException (global::Java.IO.IOException e)
		{
			if (id_notifyRtmpIOException_Ljava_io_IOException_ == IntPtr.Zero)
				id_notifyRtmpIOException_Ljava_io_IOException_ = JNIEnv.GetMethodID (class_ref, "notifyRtmpIOException", "(Ljava/io/IOException;)V");
			JValue* __args = stackalloc JValue [1];
			// The exception's existing Java handle fills the argument slot. No local reference is
			// created here, so there is nothing to release afterwards, unlike the string methods.
			__args [0] = new JValue (e);
			// Exact instances call virtually; subclasses call the ThresholdClass implementation
			// nonvirtually.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyRtmpIOException_Ljava_io_IOException_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyRtmpIOException", "(Ljava/io/IOException;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for notifyRtmpIllegalArgumentException.
		/// </summary>
		static Delegate cb_notifyRtmpIllegalArgumentException_Ljava_lang_IllegalArgumentException_;
#pragma warning disable 0169
		/// <summary>
		/// Connector that binds Java notifyRtmpIllegalArgumentException to its static managed
		/// callback.
		/// </summary>
		static Delegate GetNotifyRtmpIllegalArgumentException_Ljava_lang_IllegalArgumentException_Handler ()
		{
			if (cb_notifyRtmpIllegalArgumentException_Ljava_lang_IllegalArgumentException_ == null)
				cb_notifyRtmpIllegalArgumentException_Ljava_lang_IllegalArgumentException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NotifyRtmpIllegalArgumentException_Ljava_lang_IllegalArgumentException_);
			return cb_notifyRtmpIllegalArgumentException_Ljava_lang_IllegalArgumentException_;
		}

		/// <summary>
		/// Turns the Java exception reference into a managed IllegalArgumentException proxy without
		/// taking ownership, then forwards it to the virtual method.
		/// </summary>
		static void n_NotifyRtmpIllegalArgumentException_Ljava_lang_IllegalArgumentException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Com.Github.Alnerex.Simplertmp.RtmpHandler __this = global::Java.Lang.Object.GetObject<global::Com.Github.Alnerex.Simplertmp.RtmpHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IllegalArgumentException e = global::Java.Lang.Object.GetObject<global::Java.Lang.IllegalArgumentException> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.NotifyRtmpIllegalArgumentException (e);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the virtual path of notifyRtmpIllegalArgumentException.
		/// </summary>
		static IntPtr id_notifyRtmpIllegalArgumentException_Ljava_lang_IllegalArgumentException_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp']/class[@name='RtmpHandler']/method[@name='notifyRtmpIllegalArgumentException' and count(parameter)=1 and parameter[1][@type='java.lang.IllegalArgumentException']]"
		[Register ("notifyRtmpIllegalArgumentException", "(Ljava/lang/IllegalArgumentException;)V", "GetNotifyRtmpIllegalArgumentException_Ljava_lang_IllegalArgumentException_Handler")]
		public virtual unsafe void NotifyRtmpIllegalArgumentException (global::Java.Lang.IllegalArgumentException e)
		{
			if (id_notifyRtmpIllegalArgumentException_Ljava_lang_IllegalArgumentException_ == IntPtr.Zero)
				id_notifyRtmpIllegalArgumentException_Ljava_lang_IllegalArgumentException_ = JNIEnv.GetMethodID (class_ref, "notifyRtmpIllegalArgumentException", "(Ljava/lang/IllegalArgumentException;)V");
			JValue* __args = stackalloc JValue [1];
			// Passes the exception's Java handle directly in the single argument slot.
			__args [0] = new JValue (e);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyRtmpIllegalArgumentException_Ljava_lang_IllegalArgumentException_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyRtmpIllegalArgumentException", "(Ljava/lang/IllegalArgumentException;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for notifyRtmpIllegalStateException.
		/// </summary>
		static Delegate cb_notifyRtmpIllegalStateException_Ljava_lang_IllegalStateException_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the IllegalStateException notification, referenced by name from the
		/// Register attribute below.
		/// </summary>
		static Delegate GetNotifyRtmpIllegalStateException_Ljava_lang_IllegalStateException_Handler ()
		{
			if (cb_notifyRtmpIllegalStateException_Ljava_lang_IllegalStateException_ == null)
				cb_notifyRtmpIllegalStateException_Ljava_lang_IllegalStateException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NotifyRtmpIllegalStateException_Ljava_lang_IllegalStateException_);
			return cb_notifyRtmpIllegalStateException_Ljava_lang_IllegalStateException_;
		}

		/// <summary>
		/// Maps both the target object and the exception argument to managed proxies, borrowing the
		/// caller's references.
		/// </summary>
		static void n_NotifyRtmpIllegalStateException_Ljava_lang_IllegalStateException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Com.Github.Alnerex.Simplertmp.RtmpHandler __this = global::Java.Lang.Object.GetObject<global::Com.Github.Alnerex.Simplertmp.RtmpHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IllegalStateException e = global::Java.Lang.Object.GetObject<global::Java.Lang.IllegalStateException> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.NotifyRtmpIllegalStateException (e);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the virtual path of notifyRtmpIllegalStateException.
		/// </summary>
		static IntPtr id_notifyRtmpIllegalStateException_Ljava_lang_IllegalStateException_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp']/class[@name='RtmpHandler']/method[@name='notifyRtmpIllegalStateException' and count(parameter)=1 and parameter[1][@type='java.lang.IllegalStateException']]"
		[Register ("notifyRtmpIllegalStateException", "(Ljava/lang/IllegalStateException;)V", "GetNotifyRtmpIllegalStateException_Ljava_lang_IllegalStateException_Handler")]
		public virtual unsafe void NotifyRtmpIllegalStateException (global::Java.Lang.IllegalStateException e)
		{
			if (id_notifyRtmpIllegalStateException_Ljava_lang_IllegalStateException_ == IntPtr.Zero)
				id_notifyRtmpIllegalStateException_Ljava_lang_IllegalStateException_ = JNIEnv.GetMethodID (class_ref, "notifyRtmpIllegalStateException", "(Ljava/lang/IllegalStateException;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (e);
			// Same exact-type check decides between virtual and nonvirtual dispatch.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyRtmpIllegalStateException_Ljava_lang_IllegalStateException_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyRtmpIllegalStateException", "(Ljava/lang/IllegalStateException;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for notifyRtmpSocketException.
		/// </summary>
		static Delegate cb_notifyRtmpSocketException_Ljava_net_SocketException_;
#pragma warning disable 0169
		/// <summary>
		/// Connector returning the delegate that Java notifyRtmpSocketException is bound to for
		/// managed subclasses.
		/// </summary>
		static Delegate GetNotifyRtmpSocketException_Ljava_net_SocketException_Handler ()
		{
			if (cb_notifyRtmpSocketException_Ljava_net_SocketException_ == null)
				cb_notifyRtmpSocketException_Ljava_net_SocketException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NotifyRtmpSocketException_Ljava_net_SocketException_);
			return cb_notifyRtmpSocketException_Ljava_net_SocketException_;
		}

		/// <summary>
		/// Wraps the Java SocketException reference as a managed proxy and hands it to the virtual
		/// method.
		/// </summary>
		static void n_NotifyRtmpSocketException_Ljava_net_SocketException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Com.Github.Alnerex.Simplertmp.RtmpHandler __this = global::Java.Lang.Object.GetObject<global::Com.Github.Alnerex.Simplertmp.RtmpHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.SocketException e = global::Java.Lang.Object.GetObject<global::Java.Net.SocketException> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.NotifyRtmpSocketException (e);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the virtual path of notifyRtmpSocketException.
		/// </summary>
		static IntPtr id_notifyRtmpSocketException_Ljava_net_SocketException_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp']/class[@name='RtmpHandler']/method[@name='notifyRtmpSocketException' and count(parameter)=1 and parameter[1][@type='java.net.SocketException']]"
		[Register ("notifyRtmpSocketException", "(Ljava/net/SocketException;)V", "GetNotifyRtmpSocketException_Ljava_net_SocketException_Handler")]
		public virtual unsafe void NotifyRtmpSocketException (global::Java.Net.SocketException e)
		{
			if (id_notifyRtmpSocketException_Ljava_net_SocketException_ == IntPtr.Zero)
				id_notifyRtmpSocketException_Ljava_net_SocketException_ = JNIEnv.GetMethodID (class_ref, "notifyRtmpSocketException", "(Ljava/net/SocketException;)V");
			JValue* __args = stackalloc JValue [1];
			// The socket exception's handle is the only argument; nothing temporary is allocated
			// on the Java side.
			__args [0] = new JValue (e);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyRtmpSocketException_Ljava_net_SocketException_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyRtmpSocketException", "(Ljava/net/SocketException;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the argument-free notifyRtmpStopped callback.
		/// </summary>
		static Delegate cb_notifyRtmpStopped;
#pragma warning disable 0169
		/// <summary>
		/// Connector binding Java notifyRtmpStopped to n_NotifyRtmpStopped.
		/// </summary>
		static Delegate GetNotifyRtmpStoppedHandler ()
		{
			if (cb_notifyRtmpStopped == null)
				cb_notifyRtmpStopped = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NotifyRtmpStopped);
			return cb_notifyRtmpStopped;
		}

		/// <summary>
		/// Finds the managed RtmpHandler for the Java object and runs NotifyRtmpStopped, including
		/// any override.
		/// </summary>
		static void n_NotifyRtmpStopped (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Github.Alnerex.Simplertmp.RtmpHandler __this = global::Java.Lang.Object.GetObject<global::Com.Github.Alnerex.Simplertmp.RtmpHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyRtmpStopped ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the virtual path of notifyRtmpStopped.
		/// </summary>
		static IntPtr id_notifyRtmpStopped;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp']/class[@name='RtmpHandler']/method[@name='notifyRtmpStopped' and count(parameter)=0]"
		[Register ("notifyRtmpStopped", "()V", "GetNotifyRtmpStoppedHandler")]
		public virtual void NotifyRtmpStopped ()
		{
			if (id_notifyRtmpStopped == IntPtr.Zero)
				id_notifyRtmpStopped = JNIEnv.GetMethodID (class_ref, "notifyRtmpStopped", "()V");
			// With no arguments, only Handle and the method ID are passed on either path.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyRtmpStopped);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyRtmpStopped", "()V"));
		}

		/// <summary>
		/// Delegate cache for notifyRtmpVideoBitrateChanged; it mirrors the audio bitrate callback,
		/// with one double argument.
		/// </summary>
		static Delegate cb_notifyRtmpVideoBitrateChanged_D;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the video bitrate callback, named in the Register attribute below.
		/// </summary>
		static Delegate GetNotifyRtmpVideoBitrateChanged_DHandler ()
		{
			if (cb_notifyRtmpVideoBitrateChanged_D == null)
				cb_notifyRtmpVideoBitrateChanged_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_NotifyRtmpVideoBitrateChanged_D);
			return cb_notifyRtmpVideoBitrateChanged_D;
		}

		/// <summary>
		/// Forwards Java's double unchanged to the managed virtual method.
		/// </summary>
		static void n_NotifyRtmpVideoBitrateChanged_D (IntPtr jnienv, IntPtr native__this, double bitrate)
		{
			global::Com.Github.Alnerex.Simplertmp.RtmpHandler __this = global::Java.Lang.Object.GetObject<global::Com.Github.Alnerex.Simplertmp.RtmpHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyRtmpVideoBitrateChanged (bitrate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the virtual path of notifyRtmpVideoBitrateChanged.
		/// </summary>
		static IntPtr id_notifyRtmpVideoBitrateChanged_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp']/class[@name='RtmpHandler']/method[@name='notifyRtmpVideoBitrateChanged' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("notifyRtmpVideoBitrateChanged", "(D)V", "GetNotifyRtmpVideoBitrateChanged_DHandler")]
		public virtual unsafe void NotifyRtmpVideoBitrateChanged (double bitrate)
		{
			if (id_notifyRtmpVideoBitrateChanged_D == IntPtr.Zero)
				id_notifyRtmpVideoBitrateChanged_D = JNIEnv.GetMethodID (class_ref, "notifyRtmpVideoBitrateChanged", "(D)V");
			JValue* __args = stackalloc JValue [1];
			// The double bitrate is passed as is; no unit conversion happens in this layer.
			__args [0] = new JValue (bitrate);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyRtmpVideoBitrateChanged_D, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyRtmpVideoBitrateChanged", "(D)V"), __args);
		}

		/// <summary>
		/// Delegate cache for notifyRtmpVideoFpsChanged, which carries a double frame rate.
		/// </summary>
		static Delegate cb_notifyRtmpVideoFpsChanged_D;
#pragma warning disable 0169
		/// <summary>
		/// Connector binding Java notifyRtmpVideoFpsChanged to its static managed callback.
		/// </summary>
		static Delegate GetNotifyRtmpVideoFpsChanged_DHandler ()
		{
			if (cb_notifyRtmpVideoFpsChanged_D == null)
				cb_notifyRtmpVideoFpsChanged_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_NotifyRtmpVideoFpsChanged_D);
			return cb_notifyRtmpVideoFpsChanged_D;
		}

		/// <summary>
		/// Hands the frame rate from Java to the possibly overridden managed method.
		/// </summary>
		static void n_NotifyRtmpVideoFpsChanged_D (IntPtr jnienv, IntPtr native__this, double fps)
		{
			global::Com.Github.Alnerex.Simplertmp.RtmpHandler __this = global::Java.Lang.Object.GetObject<global::Com.Github.Alnerex.Simplertmp.RtmpHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyRtmpVideoFpsChanged (fps);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the virtual path of notifyRtmpVideoFpsChanged.
		/// </summary>
		static IntPtr id_notifyRtmpVideoFpsChanged_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp']/class[@name='RtmpHandler']/method[@name='notifyRtmpVideoFpsChanged' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("notifyRtmpVideoFpsChanged", "(D)V", "GetNotifyRtmpVideoFpsChanged_DHandler")]
		public virtual unsafe void NotifyRtmpVideoFpsChanged (double fps)
		{
			if (id_notifyRtmpVideoFpsChanged_D == IntPtr.Zero)
				id_notifyRtmpVideoFpsChanged_D = JNIEnv.GetMethodID (class_ref, "notifyRtmpVideoFpsChanged", "(D)V");
			JValue* __args = stackalloc JValue [1];
			// The rate travels as a double, so a fractional value such as 29.97 reaches Java
			// without rounding.
			__args [0] = new JValue (fps);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyRtmpVideoFpsChanged_D, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyRtmpVideoFpsChanged", "(D)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the argument-free notifyRtmpVideoStreaming callback.
		/// </summary>
		static Delegate cb_notifyRtmpVideoStreaming;
#pragma warning disable 0169
		/// <summary>
		/// Connector binding Java notifyRtmpVideoStreaming to n_NotifyRtmpVideoStreaming.
		/// </summary>
		static Delegate GetNotifyRtmpVideoStreamingHandler ()
		{
			if (cb_notifyRtmpVideoStreaming == null)
				cb_notifyRtmpVideoStreaming = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NotifyRtmpVideoStreaming);
			return cb_notifyRtmpVideoStreaming;
		}

		/// <summary>
		/// Maps the Java object back to its managed RtmpHandler and calls NotifyRtmpVideoStreaming.
		/// </summary>
		static void n_NotifyRtmpVideoStreaming (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Github.Alnerex.Simplertmp.RtmpHandler __this = global::Java.Lang.Object.GetObject<global::Com.Github.Alnerex.Simplertmp.RtmpHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyRtmpVideoStreaming ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the virtual path of notifyRtmpVideoStreaming.
		/// </summary>
		static IntPtr id_notifyRtmpVideoStreaming;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp']/class[@name='RtmpHandler']/method[@name='notifyRtmpVideoStreaming' and count(parameter)=0]"
		[Register ("notifyRtmpVideoStreaming", "()V", "GetNotifyRtmpVideoStreamingHandler")]
		public virtual void NotifyRtmpVideoStreaming ()
		{
			if (id_notifyRtmpVideoStreaming == IntPtr.Zero)
				id_notifyRtmpVideoStreaming = JNIEnv.GetMethodID (class_ref, "notifyRtmpVideoStreaming", "()V");
			// Same exact-type dispatch rule as every other notify method in this class.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyRtmpVideoStreaming);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyRtmpVideoStreaming", "()V"));
		}

		/// <summary>
		/// Registered under the Java listener interface name. When Java hands managed code a
		/// listener object that has no managed peer, the runtime wraps it in this class, and each
		/// On method forwards to the Java object's own implementation.
		/// </summary>
		[Register ("com/github/alnerex/simplertmp/RtmpHandler$RtmpListener", DoNotGenerateAcw=true)]
		internal class IRtmpListenerInvoker : global::Java.Lang.Object, IRtmpListener {

			/// <summary>
			/// Interface class reference fetched once during type initialization; Validate uses it
			/// to check instances.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/github/alnerex/simplertmp/RtmpHandler$RtmpListener");

			/// <summary>
			/// Per-instance global reference to the wrapped object's runtime class. Method IDs are
			/// resolved against it, so each invoker looks up and caches its own IDs.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed IRtmpListener for a Java handle; transfer states whether the
			/// result takes ownership of handle.
			/// </summary>
			public static IRtmpListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IRtmpListener> (handle, transfer);
			}

			/// <summary>
			/// Runs as the base constructor's argument, before any wrapper state exists, so an
			/// object that does not implement the interface is rejected before it is wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// The error message names the object's actual Java class next to the expected
				// interface name, which shows what was passed in.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.github.alnerex.simplertmp.RtmpHandler.RtmpListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference before base disposal. Zeroing it afterwards
			/// makes a repeated Dispose skip the delete instead of freeing the same reference
			/// twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// After Validate passes, the constructor swaps the local class reference from
			/// GetObjectClass for a global one. A local reference dies when the current native
			/// frame returns, but the invoker may live much longer.
			/// </summary>
			public IRtmpListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Points class-bound lookups at the wrapped object's concrete class rather than at the
			/// interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IRtmpListenerInvoker); }
			}

			/// <summary>
			/// Delegate cache used when a managed class implements IRtmpListener and Java invokes
			/// onRtmpAudioBitrateChanged on its Java peer.
			/// </summary>
			static Delegate cb_onRtmpAudioBitrateChanged_D;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in the interface's Register attribute for onRtmpAudioBitrateChanged;
			/// the runtime binds the returned delegate for managed implementors.
			/// </summary>
			static Delegate GetOnRtmpAudioBitrateChanged_DHandler ()
			{
				if (cb_onRtmpAudioBitrateChanged_D == null)
					cb_onRtmpAudioBitrateChanged_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_OnRtmpAudioBitrateChanged_D);
				return cb_onRtmpAudioBitrateChanged_D;
			}

			/// <summary>
			/// Looks up the managed IRtmpListener behind the Java object and calls its method, so
			/// an implementor such as IRtmpListenerImplementor receives Java's call.
			/// </summary>
			static void n_OnRtmpAudioBitrateChanged_D (IntPtr jnienv, IntPtr native__this, double p0)
			{
				global::Com.Github.Alnerex.Simplertmp.RtmpHandler.IRtmpListener __this = global::Java.Lang.Object.GetObject<global::Com.Github.Alnerex.Simplertmp.RtmpHandler.IRtmpListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnRtmpAudioBitrateChanged (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field rather than a static one, because it is resolved against this
			/// invoker's class_ref, which can differ between wrapped objects.
			/// </summary>
			IntPtr id_onRtmpAudioBitrateChanged_D;
			/// <summary>
			/// Managed-to-Java direction: calls the wrapped Java listener's
			/// onRtmpAudioBitrateChanged with the double argument.
			/// </summary>
			public unsafe void OnRtmpAudioBitrateChanged (double p0)
			{
				if (id_onRtmpAudioBitrateChanged_D == IntPtr.Zero)
					id_onRtmpAudioBitrateChanged_D = JNIEnv.GetMethodID (class_ref, "onRtmpAudioBitrateChanged", "(D)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Always a virtual call. The invoker has no managed override that could loop back,
				// so the Java object's own implementation runs.
				JNIEnv.CallVoidMethod  (Handle, id_onRtmpAudioBitrateChanged_D, __args);
			}

			/// <summary>
			/// Delegate cache for onRtmpAudioStreaming on managed implementors' Java peers.
			/// </summary>
			static Delegate cb_onRtmpAudioStreaming;
#pragma warning disable 0169
			/// <summary>
			/// Connector the interface registration points to for onRtmpAudioStreaming.
			/// </summary>
			static Delegate GetOnRtmpAudioStreamingHandler ()
			{
				if (cb_onRtmpAudioStreaming == null)
					cb_onRtmpAudioStreaming = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRtmpAudioStreaming);
				return cb_onRtmpAudioStreaming;
			}

			/// <summary>
			/// Routes Java's argument-free call to the managed implementor's OnRtmpAudioStreaming.
			/// </summary>
			static void n_OnRtmpAudioStreaming (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Github.Alnerex.Simplertmp.RtmpHandler.IRtmpListener __this = global::Java.Lang.Object.GetObject<global::Com.Github.Alnerex.Simplertmp.RtmpHandler.IRtmpListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnRtmpAudioStreaming ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID, resolved on this invoker's own class reference.
			/// </summary>
			IntPtr id_onRtmpAudioStreaming;
			public void OnRtmpAudioStreaming ()
			{
				if (id_onRtmpAudioStreaming == IntPtr.Zero)
					id_onRtmpAudioStreaming = JNIEnv.GetMethodID (class_ref, "onRtmpAudioStreaming", "()V");
				// A plain virtual call into the wrapped Java listener, with no arguments.
				JNIEnv.CallVoidMethod  (Handle, id_onRtmpAudioStreaming);
			}

			/// <summary>
			/// Delegate cache for onRtmpConnected on managed implementors' Java peers.
			/// </summary>
			static Delegate cb_onRtmpConnected_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for onRtmpConnected, shared by all managed implementors of the interface.
			/// </summary>
			static Delegate GetOnRtmpConnected_Ljava_lang_String_Handler ()
			{
				if (cb_onRtmpConnected_Ljava_lang_String_ == null)
					cb_onRtmpConnected_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRtmpConnected_Ljava_lang_String_);
				return cb_onRtmpConnected_Ljava_lang_String_;
			}

			/// <summary>
			/// Copies Java's string argument into a managed string, leaving the JNI reference with
			/// the caller, and then forwards it.
			/// </summary>
			static void n_OnRtmpConnected_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Github.Alnerex.Simplertmp.RtmpHandler.IRtmpListener __this = global::Java.Lang.Object.GetObject<global::Com.Github.Alnerex.Simplertmp.RtmpHandler.IRtmpListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnRtmpConnected (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for onRtmpConnected.
			/// </summary>
			IntPtr id_onRtmpConnected_Ljava_lang_String_;
			public unsafe void OnRtmpConnected (string p0)
			{
				if (id_onRtmpConnected_Ljava_lang_String_ == IntPtr.Zero)
					id_onRtmpConnected_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onRtmpConnected", "(Ljava/lang/String;)V");
				// Creates a local Java string for the call and deletes it right after, so repeated
				// calls do not build up local references.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (Handle, id_onRtmpConnected_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Delegate cache for onRtmpConnecting on managed implementors' Java peers.
			/// </summary>
			static Delegate cb_onRtmpConnecting_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for onRtmpConnecting, named by the interface's Register attribute.
			/// </summary>
			static Delegate GetOnRtmpConnecting_Ljava_lang_String_Handler ()
			{
				if (cb_onRtmpConnecting_Ljava_lang_String_ == null)
					cb_onRtmpConnecting_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRtmpConnecting_Ljava_lang_String_);
				return cb_onRtmpConnecting_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts the jstring and forwards it to the managed implementor's OnRtmpConnecting.
			/// </summary>
			static void n_OnRtmpConnecting_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Github.Alnerex.Simplertmp.RtmpHandler.IRtmpListener __this = global::Java.Lang.Object.GetObject<global::Com.Github.Alnerex.Simplertmp.RtmpHandler.IRtmpListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnRtmpConnecting (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for onRtmpConnecting.
			/// </summary>
			IntPtr id_onRtmpConnecting_Ljava_lang_String_;
			public unsafe void OnRtmpConnecting (string p0)
			{
				if (id_onRtmpConnecting_Ljava_lang_String_ == IntPtr.Zero)
					id_onRtmpConnecting_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onRtmpConnecting", "(Ljava/lang/String;)V");
				// Temporary Java string for p0, released after the call below returns.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (Handle, id_onRtmpConnecting_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Delegate cache for onRtmpDisconnected.
			/// </summary>
			static Delegate cb_onRtmpDisconnected;
#pragma warning disable 0169
			/// <summary>
			/// Connector for the argument-free onRtmpDisconnected callback.
			/// </summary>
			static Delegate GetOnRtmpDisconnectedHandler ()
			{
				if (cb_onRtmpDisconnected == null)
					cb_onRtmpDisconnected = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRtmpDisconnected);
				return cb_onRtmpDisconnected;
			}

			/// <summary>
			/// Finds the managed listener behind the Java object and calls OnRtmpDisconnected.
			/// </summary>
			static void n_OnRtmpDisconnected (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Github.Alnerex.Simplertmp.RtmpHandler.IRtmpListener __this = global::Java.Lang.Object.GetObject<global::Com.Github.Alnerex.Simplertmp.RtmpHandler.IRtmpListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnRtmpDisconnected ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for onRtmpDisconnected.
			/// </summary>
			IntPtr id_onRtmpDisconnected;
			public void OnRtmpDisconnected ()
			{
				if (id_onRtmpDisconnected == IntPtr.Zero)
					id_onRtmpDisconnected = JNIEnv.GetMethodID (class_ref, "onRtmpDisconnected", "()V");
				// A virtual call into the wrapped Java listener with no arguments.
				JNIEnv.CallVoidMethod  (Handle, id_onRtmpDisconnected);
			}

			/// <summary>
			/// Delegate cache for onRtmpIOException.
			/// </summary>
			static Delegate cb_onRtmpIOException_Ljava_io_IOException_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for the IOException callback on managed implementors.
			/// </summary>
			static Delegate GetOnRtmpIOException_Ljava_io_IOException_Handler ()
			{
				if (cb_onRtmpIOException_Ljava_io_IOException_ == null)
					cb_onRtmpIOException_Ljava_io_IOException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRtmpIOException_Ljava_io_IOException_);
				return cb_onRtmpIOException_Ljava_io_IOException_;
			}

			/// <summary>
			/// Wraps the incoming exception reference as a managed IOException proxy, borrowed
			/// rather than owned, and forwards it.
			/// </summary>
			static void n_OnRtmpIOException_Ljava_io_IOException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Github.Alnerex.Simplertmp.RtmpHandler.IRtmpListener __this = global::Java.Lang.Object.GetObject<global::Com.Github.Alnerex.Simplertmp.RtmpHandler.IRtmpListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.IO.IOException p0 = global::Java.Lang.Object.GetObject<global::Java.IO.IOException> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnRtmpIOException (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for onRtmpIOException.
			/// </summary>
			IntPtr id_onRtmpIOException_Ljava_io_IOException_;
			public unsafe void OnRtmpIOException (global::Java.IO.IOException p0)
			{
				if (id_onRtmpIOException_Ljava_io_IOException_ == IntPtr.Zero)
					id_onRtmpIOException_Ljava_io_IOException_ = JNIEnv.GetMethodID (class_ref, "onRtmpIOException", "(Ljava/io/IOException;)V");
				JValue* __args = stackalloc JValue [1];
				// Passes the exception's existing Java handle, so no temporary reference needs
				// cleanup.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_onRtmpIOException_Ljava_io_IOException_, __args);
			}

			/// <summary>
			/// Delegate cache for onRtmpIllegalArgumentException.
			/// </summary>
			static Delegate cb_onRtmpIllegalArgumentException_Ljava_lang_IllegalArgumentException_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for the IllegalArgumentException callback on managed implementors.
			/// </summary>
			static Delegate GetOnRtmpIllegalArgumentException_Ljava_lang_IllegalArgumentException_Handler ()
			{
				if (cb_onRtmpIllegalArgumentException_Ljava_lang_IllegalArgumentException_ == null)
					cb_onRtmpIllegalArgumentException_Ljava_lang_IllegalArgumentException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRtmpIllegalArgumentException_Ljava_lang_IllegalArgumentException_);
				return cb_onRtmpIllegalArgumentException_Ljava_lang_IllegalArgumentException_;
			}

			/// <summary>
			/// Maps the Java exception to its managed proxy type before handing it to the
			/// implementor.
			/// </summary>
			static void n_OnRtmpIllegalArgumentException_Ljava_lang_IllegalArgumentException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Github.Alnerex.Simplertmp.RtmpHandler.IRtmpListener __this = global::Java.Lang.Object.GetObject<global::Com.Github.Alnerex.Simplertmp.RtmpHandler.IRtmpListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.IllegalArgumentException p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.IllegalArgumentException> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnRtmpIllegalArgumentException (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for onRtmpIllegalArgumentException.
			/// </summary>
			IntPtr id_onRtmpIllegalArgumentException_Ljava_lang_IllegalArgumentException_;
			public unsafe void OnRtmpIllegalArgumentException (global::Java.Lang.IllegalArgumentException p0)
			{
				if (id_onRtmpIllegalArgumentException_Ljava_lang_IllegalArgumentException_ == IntPtr.Zero)
					id_onRtmpIllegalArgumentException_Ljava_lang_IllegalArgumentException_ = JNIEnv.GetMethodID (class_ref, "onRtmpIllegalArgumentException", "(Ljava/lang/IllegalArgumentException;)V");
				JValue* __args = stackalloc JValue [1];
				// The exception handle is the single argument for the virtual call below.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_onRtmpIllegalArgumentException_Ljava_lang_IllegalArgumentException_, __args);
			}

			/// <summary>
			/// Delegate cache for onRtmpIllegalStateException.
			/// </summary>
			static Delegate cb_onRtmpIllegalStateException_Ljava_lang_IllegalStateException_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for the IllegalStateException callback on managed implementors.
			/// </summary>
			static Delegate GetOnRtmpIllegalStateException_Ljava_lang_IllegalStateException_Handler ()
			{
				if (cb_onRtmpIllegalStateException_Ljava_lang_IllegalStateException_ == null)
					cb_onRtmpIllegalStateException_Ljava_lang_IllegalStateException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRtmpIllegalStateException_Ljava_lang_IllegalStateException_);
				return cb_onRtmpIllegalStateException_Ljava_lang_IllegalStateException_;
			}

			/// <summary>
			/// Converts both the target object and the exception to managed proxies, then forwards
			/// the call.
			/// </summary>
			static void n_OnRtmpIllegalStateException_Ljava_lang_IllegalStateException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Github.Alnerex.Simplertmp.RtmpHandler.IRtmpListener __this = global::Java.Lang.Object.GetObject<global::Com.Github.Alnerex.Simplertmp.RtmpHandler.IRtmpListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.IllegalStateException p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.IllegalStateException> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnRtmpIllegalStateException (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for onRtmpIllegalStateException.
			/// </summary>
			IntPtr id_onRtmpIllegalStateException_Ljava_lang_IllegalStateException_;
			public unsafe void OnRtmpIllegalStateException (global::Java.Lang.IllegalStateException p0)
			{
				if (id_onRtmpIllegalStateException_Ljava_lang_IllegalStateException_ == IntPtr.Zero)
					id_onRtmpIllegalStateException_Ljava_lang_IllegalStateException_ = JNIEnv.GetMethodID (class_ref, "onRtmpIllegalStateException", "(Ljava/lang/IllegalStateException;)V");
				JValue* __args = stackalloc JValue [1];
				// Passes the exception's Java handle in the one argument slot.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_onRtmpIllegalStateException_Ljava_lang_IllegalStateException_, __args);
			}

			/// <summary>
			/// Delegate cache for onRtmpSocketException.
			/// </summary>
			static Delegate cb_onRtmpSocketException_Ljava_net_SocketException_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for the SocketException callback on managed implementors.
			/// </summary>
			static Delegate GetOnRtmpSocketException_Ljava_net_SocketException_Handler ()
			{
				if (cb_onRtmpSocketException_Ljava_net_SocketException_ == null)
					cb_onRtmpSocketException_Ljava_net_SocketException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRtmpSocketException_Ljava_net_SocketException_);
				return cb_onRtmpSocketException_Ljava_net_SocketException_;
			}

			/// <summary>
			/// Wraps the Java SocketException as a managed proxy and delivers it to the
			/// implementor.
			/// </summary>
			static void n_OnRtmpSocketException_Ljava_net_SocketException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Github.Alnerex.Simplertmp.RtmpHandler.IRtmpListener __this = global::Java.Lang.Object.GetObject<global::Com.Github.Alnerex.Simplertmp.RtmpHandler.IRtmpListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Net.SocketException p0 = global::Java.Lang.Object.GetObject<global::Java.Net.SocketException> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnRtmpSocketException (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for onRtmpSocketException.
			/// </summary>
			IntPtr id_onRtmpSocketException_Ljava_net_SocketException_;
			public unsafe void OnRtmpSocketException (global::Java.Net.SocketException p0)
			{
				if (id_onRtmpSocketException_Ljava_net_SocketException_ == IntPtr.Zero)
					id_onRtmpSocketException_Ljava_net_SocketException_ = JNIEnv.GetMethodID (class_ref, "onRtmpSocketException", "(Ljava/net/SocketException;)V");
				JValue* __args = stackalloc JValue [1];
				// The socket exception's Java handle is passed straight through.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_onRtmpSocketException_Ljava_net_SocketException_, __args);
			}

			/// <summary>
			/// Delegate cache for onRtmpStopped.
			/// </summary>
			static Delegate cb_onRtmpStopped;
#pragma warning disable 0169
			/// <summary>
			/// Connector for the argument-free onRtmpStopped callback.
			/// </summary>
			static Delegate GetOnRtmpStoppedHandler ()
			{
				if (cb_onRtmpStopped == null)
					cb_onRtmpStopped = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRtmpStopped);
				return cb_onRtmpStopped;
			}

			/// <summary>
			/// Routes Java's onRtmpStopped to the managed implementor.
			/// </summary>
			static void n_OnRtmpStopped (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Github.Alnerex.Simplertmp.RtmpHandler.IRtmpListener __this = global::Java.Lang.Object.GetObject<global::Com.Github.Alnerex.Simplertmp.RtmpHandler.IRtmpListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnRtmpStopped ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for onRtmpStopped.
			/// </summary>
			IntPtr id_onRtmpStopped;
			public void OnRtmpStopped ()
			{
				if (id_onRtmpStopped == IntPtr.Zero)
					id_onRtmpStopped = JNIEnv.GetMethodID (class_ref, "onRtmpStopped", "()V");
				// A virtual call into the wrapped Java listener, with no arguments.
				JNIEnv.CallVoidMethod  (Handle, id_onRtmpStopped);
			}

			/// <summary>
			/// Delegate cache for onRtmpVideoBitrateChanged.
			/// </summary>
			static Delegate cb_onRtmpVideoBitrateChanged_D;
#pragma warning disable 0169
			/// <summary>
			/// Connector for the video bitrate callback on managed implementors.
			/// </summary>
			static Delegate GetOnRtmpVideoBitrateChanged_DHandler ()
			{
				if (cb_onRtmpVideoBitrateChanged_D == null)
					cb_onRtmpVideoBitrateChanged_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_OnRtmpVideoBitrateChanged_D);
				return cb_onRtmpVideoBitrateChanged_D;
			}

			/// <summary>
			/// Forwards Java's double to the managed implementor unchanged.
			/// </summary>
			static void n_OnRtmpVideoBitrateChanged_D (IntPtr jnienv, IntPtr native__this, double p0)
			{
				global::Com.Github.Alnerex.Simplertmp.RtmpHandler.IRtmpListener __this = global::Java.Lang.Object.GetObject<global::Com.Github.Alnerex.Simplertmp.RtmpHandler.IRtmpListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnRtmpVideoBitrateChanged (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for onRtmpVideoBitrateChanged.
			/// </summary>
			IntPtr id_onRtmpVideoBitrateChanged_D;
			public unsafe void OnRtmpVideoBitrateChanged (double p0)
			{
				if (id_onRtmpVideoBitrateChanged_D == IntPtr.Zero)
					id_onRtmpVideoBitrateChanged_D = JNIEnv.GetMethodID (class_ref, "onRtmpVideoBitrateChanged", "(D)V");
				JValue* __args = stackalloc JValue [1];
				// The double is copied into the single argument slot with no conversion.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_onRtmpVideoBitrateChanged_D, __args);
			}

			/// <summary>
			/// Delegate cache for onRtmpVideoFpsChanged.
			/// </summary>
			static Delegate cb_onRtmpVideoFpsChanged_D;
#pragma warning disable 0169
			/// <summary>
			/// Connector for the frame-rate callback on managed implementors.
			/// </summary>
			static Delegate GetOnRtmpVideoFpsChanged_DHandler ()
			{
				if (cb_onRtmpVideoFpsChanged_D == null)
					cb_onRtmpVideoFpsChanged_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_OnRtmpVideoFpsChanged_D);
				return cb_onRtmpVideoFpsChanged_D;
			}

			/// <summary>
			/// Delivers Java's frame-rate double to the managed implementor.
			/// </summary>
			static void n_OnRtmpVideoFpsChanged_D (IntPtr jnienv, IntPtr native__this, double p0)
			{
				global::Com.Github.Alnerex.Simplertmp.RtmpHandler.IRtmpListener __this = global::Java.Lang.Object.GetObject<global::Com.Github.Alnerex.Simplertmp.RtmpHandler.IRtmpListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnRtmpVideoFpsChanged (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for onRtmpVideoFpsChanged.
			/// </summary>
			IntPtr id_onRtmpVideoFpsChanged_D;
			public unsafe void OnRtmpVideoFpsChanged (double p0)
			{
				if (id_onRtmpVideoFpsChanged_D == IntPtr.Zero)
					id_onRtmpVideoFpsChanged_D = JNIEnv.GetMethodID (class_ref, "onRtmpVideoFpsChanged", "(D)V");
				JValue* __args = stackalloc JValue [1];
				// Frame rate passed as a double, so fractional rates survive intact.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_onRtmpVideoFpsChanged_D, __args);
			}

			/// <summary>
			/// Delegate cache for onRtmpVideoStreaming.
			/// </summary>
			static Delegate cb_onRtmpVideoStreaming;
#pragma warning disable 0169
			/// <summary>
			/// Connector for the argument-free onRtmpVideoStreaming callback.
			/// </summary>
			static Delegate GetOnRtmpVideoStreamingHandler ()
			{
				if (cb_onRtmpVideoStreaming == null)
					cb_onRtmpVideoStreaming = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRtmpVideoStreaming);
				return cb_onRtmpVideoStreaming;
			}

			/// <summary>
			/// Routes Java's onRtmpVideoStreaming to the managed implementor.
			/// </summary>
			static void n_OnRtmpVideoStreaming (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Github.Alnerex.Simplertmp.RtmpHandler.IRtmpListener __this = global::Java.Lang.Object.GetObject<global::Com.Github.Alnerex.Simplertmp.RtmpHandler.IRtmpListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnRtmpVideoStreaming ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for onRtmpVideoStreaming.
			/// </summary>
			IntPtr id_onRtmpVideoStreaming;
			public void OnRtmpVideoStreaming ()
			{
				if (id_onRtmpVideoStreaming == IntPtr.Zero)
					id_onRtmpVideoStreaming = JNIEnv.GetMethodID (class_ref, "onRtmpVideoStreaming", "()V");
				// The last forwarding method: a virtual call with only Handle and the ID.
				JNIEnv.CallVoidMethod  (Handle, id_onRtmpVideoStreaming);
			}

		}

		/// <summary>
		/// Carries the single double from OnRtmpAudioBitrateChanged to EventHandler subscribers. P0
		/// keeps the Java parameter's positional name, and the value cannot change after
		/// construction.
		/// </summary>
		public class RtmpAudioBitrateChangedEventArgs : global::System.EventArgs {

			public RtmpAudioBitrateChangedEventArgs (double p0)
			{
				this.p0 = p0;
			}

			double p0;
			public double P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Holds the string from OnRtmpConnected; the constructor stores whatever it receives, so a
		/// null message stays null.
		/// </summary>
		public class RtmpConnectedEventArgs : global::System.EventArgs {

			public RtmpConnectedEventArgs (string p0)
			{
				this.p0 = p0;
			}

			string p0;
			public string P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Holds the string from OnRtmpConnecting, set once and readable through P0.
		/// </summary>
		public class RtmpConnectingEventArgs : global::System.EventArgs {

			public RtmpConnectingEventArgs (string p0)
			{
				this.p0 = p0;
			}

			string p0;
			public string P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Wraps the IOException proxy from OnRtmpIOException; subscribers get the same managed
		/// object the callback received.
		/// </summary>
		public class RtmpIOExceptionEventArgs : global::System.EventArgs {

			public RtmpIOExceptionEventArgs (global::Java.IO.IOException p0)
			{
				this.p0 = p0;
			}

			global::Java.IO.IOException p0;
			public global::Java.IO.IOException P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Carries the IllegalArgumentException proxy from its callback, unchanged.
		/// </summary>
		public class RtmpIllegalArgumentExceptionEventArgs : global::System.EventArgs {

			public RtmpIllegalArgumentExceptionEventArgs (global::Java.Lang.IllegalArgumentException p0)
			{
				this.p0 = p0;
			}

			global::Java.Lang.IllegalArgumentException p0;
			public global::Java.Lang.IllegalArgumentException P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Carries the IllegalStateException proxy from its callback, unchanged.
		/// </summary>
		public class RtmpIllegalStateExceptionEventArgs : global::System.EventArgs {

			public RtmpIllegalStateExceptionEventArgs (global::Java.Lang.IllegalStateException p0)
			{
				this.p0 = p0;
			}

			global::Java.Lang.IllegalStateException p0;
			public global::Java.Lang.IllegalStateException P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Carries the SocketException proxy from its callback, unchanged.
		/// </summary>
		public class RtmpSocketExceptionEventArgs : global::System.EventArgs {

			public RtmpSocketExceptionEventArgs (global::Java.Net.SocketException p0)
			{
				this.p0 = p0;
			}

			global::Java.Net.SocketException p0;
			public global::Java.Net.SocketException P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Carries the video bitrate double from OnRtmpVideoBitrateChanged.
		/// </summary>
		public class RtmpVideoBitrateChangedEventArgs : global::System.EventArgs {

			public RtmpVideoBitrateChangedEventArgs (double p0)
			{
				this.p0 = p0;
			}

			double p0;
			public double P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Carries the frame-rate double from OnRtmpVideoFpsChanged.
		/// </summary>
		public class RtmpVideoFpsChangedEventArgs : global::System.EventArgs {

			public RtmpVideoFpsChangedEventArgs (double p0)
			{
				this.p0 = p0;
			}

			double p0;
			public double P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// A Java-visible listener implementation, registered under its own Java class name so it
		/// has a Java peer. It turns each interface callback into a call on a public EventHandler
		/// field, with sender as the event source.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/github/alnerex/simplertmp/RtmpHandler_RtmpListenerImplementor")]
		public sealed class IRtmpListenerImplementor : global::Java.Lang.Object, IRtmpListener {

			/// <summary>
			/// Reported as the sender of every event this implementor raises; set once in the
			/// constructor.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the Java peer through its no-argument constructor and takes ownership of the
			/// new local reference before the body runs.
			/// </summary>
			public IRtmpListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/github/alnerex/simplertmp/RtmpHandler_RtmpListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				// Finishes Java construction once the managed wrapper holds Handle, then records
				// the sender.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			public void OnRtmpAudioBitrateChanged (double p0)
			{
				// Copies the field to a local before the null test, so a handler cleared by
				// another thread between the test and the call cannot cause a null invocation.
				// With no handler set, the callback is dropped.
				var __h = OnRtmpAudioBitrateChangedHandler;
				if (__h != null)
					__h (sender, new RtmpAudioBitrateChangedEventArgs (p0));
			}

			/// <summary>
			/// A public field rather than an event: assigning replaces, += appends, and null means
			/// this callback raises nothing.
			/// </summary>
			public EventHandler<RtmpAudioBitrateChangedEventArgs> OnRtmpAudioBitrateChangedHandler;

			public void OnRtmpAudioStreaming ()
			{
				// Argument-free callbacks still pass a new EventArgs instance, so handlers use the
				// standard EventHandler shape.
				var __h = OnRtmpAudioStreamingHandler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}

			public EventHandler OnRtmpAudioStreamingHandler;

			public void OnRtmpConnected (string p0)
			{
				// Wraps the connection message in RtmpConnectedEventArgs before invoking the
				// snapshot handler.
				var __h = OnRtmpConnectedHandler;
				if (__h != null)
					__h (sender, new RtmpConnectedEventArgs (p0));
			}

			public EventHandler<RtmpConnectedEventArgs> OnRtmpConnectedHandler;

			public void OnRtmpConnecting (string p0)
			{
				// Same snapshot-then-invoke pattern, carrying the connecting message.
				var __h = OnRtmpConnectingHandler;
				if (__h != null)
					__h (sender, new RtmpConnectingEventArgs (p0));
			}

			public EventHandler<RtmpConnectingEventArgs> OnRtmpConnectingHandler;

			public void OnRtmpDisconnected ()
			{
				// Raises the disconnected event with an empty EventArgs when a handler is set.
				var __h = OnRtmpDisconnectedHandler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}

			public EventHandler OnRtmpDisconnectedHandler;

			public void OnRtmpIOException (global::Java.IO.IOException p0)
			{
				// Passes the IOException proxy through its EventArgs wrapper to the handler.
				var __h = OnRtmpIOExceptionHandler;
				if (__h != null)
					__h (sender, new RtmpIOExceptionEventArgs (p0));
			}

			public EventHandler<RtmpIOExceptionEventArgs> OnRtmpIOExceptionHandler;

			public void OnRtmpIllegalArgumentException (global::Java.Lang.IllegalArgumentException p0)
			{
				// Forwards the IllegalArgumentException proxy inside its EventArgs.
				var __h = OnRtmpIllegalArgumentExceptionHandler;
				if (__h != null)
					__h (sender, new RtmpIllegalArgumentExceptionEventArgs (p0));
			}

			public EventHandler<RtmpIllegalArgumentExceptionEventArgs> OnRtmpIllegalArgumentExceptionHandler;

			public void OnRtmpIllegalStateException (global::Java.Lang.IllegalStateException p0)
			{
				// Forwards the IllegalStateException proxy inside its EventArgs.
				var __h = OnRtmpIllegalStateExceptionHandler;
				if (__h != null)
					__h (sender, new RtmpIllegalStateExceptionEventArgs (p0));
			}

			public EventHandler<RtmpIllegalStateExceptionEventArgs> OnRtmpIllegalStateExceptionHandler;

			public void OnRtmpSocketException (global::Java.Net.SocketException p0)
			{
				// Forwards the SocketException proxy inside its EventArgs.
				var __h = OnRtmpSocketExceptionHandler;
				if (__h != null)
					__h (sender, new RtmpSocketExceptionEventArgs (p0));
			}

			public EventHandler<RtmpSocketExceptionEventArgs> OnRtmpSocketExceptionHandler;

			public void OnRtmpStopped ()
			{
				// Raises the stopped event with an empty EventArgs when a handler is set.
				var __h = OnRtmpStoppedHandler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}

			public EventHandler OnRtmpStoppedHandler;

			public void OnRtmpVideoBitrateChanged (double p0)
			{
				// Wraps the video bitrate double for the handler.
				var __h = OnRtmpVideoBitrateChangedHandler;
				if (__h != null)
					__h (sender, new RtmpVideoBitrateChangedEventArgs (p0));
			}

			public EventHandler<RtmpVideoBitrateChangedEventArgs> OnRtmpVideoBitrateChangedHandler;

			public void OnRtmpVideoFpsChanged (double p0)
			{
				// Wraps the frame-rate double for the handler.
				var __h = OnRtmpVideoFpsChangedHandler;
				if (__h != null)
					__h (sender, new RtmpVideoFpsChangedEventArgs (p0));
			}

			public EventHandler<RtmpVideoFpsChangedEventArgs> OnRtmpVideoFpsChangedHandler;

			public void OnRtmpVideoStreaming ()
			{
				// Raises the video streaming event with an empty EventArgs when a handler is set.
				var __h = OnRtmpVideoStreamingHandler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}

			public EventHandler OnRtmpVideoStreamingHandler;

			/// <summary>
			/// True only when all thirteen handler fields are null, meaning this implementor would
			/// drop every callback; any single non-null handler makes it false.
			/// </summary>
			internal static bool __IsEmpty (IRtmpListenerImplementor value)
			{
				return value.OnRtmpAudioBitrateChangedHandler == null && value.OnRtmpAudioStreamingHandler == null && value.OnRtmpConnectedHandler == null && value.OnRtmpConnectingHandler == null && value.OnRtmpDisconnectedHandler == null && value.OnRtmpIOExceptionHandler == null && value.OnRtmpIllegalArgumentExceptionHandler == null && value.OnRtmpIllegalStateExceptionHandler == null && value.OnRtmpSocketExceptionHandler == null && value.OnRtmpStoppedHandler == null && value.OnRtmpVideoBitrateChangedHandler == null && value.OnRtmpVideoFpsChangedHandler == null && value.OnRtmpVideoStreamingHandler == null;
			}
		}

		/// <summary>
		/// The managed face of the Java listener interface. The third Register argument names
		/// IRtmpListenerInvoker, which the runtime uses when a Java object of this interface needs
		/// a managed wrapper. Extending IJavaObject means each implementation exposes the Java
		/// Handle that RtmpHandler's constructor passes on.
		/// </summary>
		[Register ("com/github/alnerex/simplertmp/RtmpHandler$RtmpListener", "", "Com.Github.Alnerex.Simplertmp.RtmpHandler/IRtmpListenerInvoker")]
		public interface IRtmpListener : IJavaObject, IDisposable {

			/// <summary>
			/// The connector string points at the invoker's static handler, so a managed
			/// implementor's Java peer routes onRtmpAudioBitrateChanged through the invoker's n_
			/// method to the implementor.
			/// </summary>
			[Register ("onRtmpAudioBitrateChanged", "(D)V", "GetOnRtmpAudioBitrateChanged_DHandler:Com.Github.Alnerex.Simplertmp.RtmpHandler/IRtmpListenerInvoker, Yasea")]
			void OnRtmpAudioBitrateChanged (double p0);

			[Register ("onRtmpAudioStreaming", "()V", "GetOnRtmpAudioStreamingHandler:Com.Github.Alnerex.Simplertmp.RtmpHandler/IRtmpListenerInvoker, Yasea")]
			void OnRtmpAudioStreaming ();

			/// <summary>
			/// The string argument is marshalled as a Java String in both directions.
			/// </summary>
			[Register ("onRtmpConnected", "(Ljava/lang/String;)V", "GetOnRtmpConnected_Ljava_lang_String_Handler:Com.Github.Alnerex.Simplertmp.RtmpHandler/IRtmpListenerInvoker, Yasea")]
			void OnRtmpConnected (string p0);

			[Register ("onRtmpConnecting", "(Ljava/lang/String;)V", "GetOnRtmpConnecting_Ljava_lang_String_Handler:Com.Github.Alnerex.Simplertmp.RtmpHandler/IRtmpListenerInvoker, Yasea")]
			void OnRtmpConnecting (string p0);

			[Register ("onRtmpDisconnected", "()V", "GetOnRtmpDisconnectedHandler:Com.Github.Alnerex.Simplertmp.RtmpHandler/IRtmpListenerInvoker, Yasea")]
			void OnRtmpDisconnected ();

			/// <summary>
			/// Exception arguments stay Java exception proxies on the managed side and are never
			/// converted to .NET exceptions.
			/// </summary>
			[Register ("onRtmpIOException", "(Ljava/io/IOException;)V", "GetOnRtmpIOException_Ljava_io_IOException_Handler:Com.Github.Alnerex.Simplertmp.RtmpHandler/IRtmpListenerInvoker, Yasea")]
			void OnRtmpIOException (global::Java.IO.IOException p0);

			[Register ("onRtmpIllegalArgumentException", "(Ljava/lang/IllegalArgumentException;)V", "GetOnRtmpIllegalArgumentException_Ljava_lang_IllegalArgumentException_Handler:Com.Github.Alnerex.Simplertmp.RtmpHandler/IRtmpListenerInvoker, Yasea")]
			void OnRtmpIllegalArgumentException (global::Java.Lang.IllegalArgumentException p0);

			[Register ("onRtmpIllegalStateException", "(Ljava/lang/IllegalStateException;)V", "GetOnRtmpIllegalStateException_Ljava_lang_IllegalStateException_Handler:Com.Github.Alnerex.Simplertmp.RtmpHandler/IRtmpListenerInvoker, Yasea")]
			void OnRtmpIllegalStateException (global::Java.Lang.IllegalStateException p0);

			[Register ("onRtmpSocketException", "(Ljava/net/SocketException;)V", "GetOnRtmpSocketException_Ljava_net_SocketException_Handler:Com.Github.Alnerex.Simplertmp.RtmpHandler/IRtmpListenerInvoker, Yasea")]
			void OnRtmpSocketException (global::Java.Net.SocketException p0);

			/// <summary>
			/// Each method here pairs one Java callback name and JNI signature with its invoker
			/// connector, and the invoker and implementor supply a matching method for every one.
			/// </summary>
			[Register ("onRtmpStopped", "()V", "GetOnRtmpStoppedHandler:Com.Github.Alnerex.Simplertmp.RtmpHandler/IRtmpListenerInvoker, Yasea")]
			void OnRtmpStopped ();

			[Register ("onRtmpVideoBitrateChanged", "(D)V", "GetOnRtmpVideoBitrateChanged_DHandler:Com.Github.Alnerex.Simplertmp.RtmpHandler/IRtmpListenerInvoker, Yasea")]
			void OnRtmpVideoBitrateChanged (double p0);

			[Register ("onRtmpVideoFpsChanged", "(D)V", "GetOnRtmpVideoFpsChanged_DHandler:Com.Github.Alnerex.Simplertmp.RtmpHandler/IRtmpListenerInvoker, Yasea")]
			void OnRtmpVideoFpsChanged (double p0);

			/// <summary>
			/// The last callback, argument-free like the stopped and disconnected ones, so its
			/// signature is ()V.
			/// </summary>
			[Register ("onRtmpVideoStreaming", "()V", "GetOnRtmpVideoStreamingHandler:Com.Github.Alnerex.Simplertmp.RtmpHandler/IRtmpListenerInvoker, Yasea")]
			void OnRtmpVideoStreaming ();
		}
	}
}
