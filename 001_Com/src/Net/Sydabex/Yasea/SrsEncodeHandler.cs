/*
 * Wraps a Java Android Handler class and its nested listener interface so managed code can create
 * the handler, call its notify methods, and receive the listener's callbacks through JNI. Each
 * managed-to-Java call looks up a Java method ID on first use, caches it in a field, and then
 * invokes the Java method on the wrapped handle. Java-to-managed calls reach a static n_ method
 * through a delegate that the matching Get...Handler method builds on first use; that method turns
 * the raw pointers back into managed objects and calls the managed member. The listener has two
 * managed forms: the Implementor turns Java callbacks into .NET events, and the Invoker forwards
 * managed calls to a listener object that lives in Java.
 */
using Android.Runtime;
using Java.Interop;
using System;


namespace Net.Sydabex.Yasea {
	// Metadata.xml XPath class reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncodeHandler']"
	[global::Android.Runtime.Register ("net/sydabex/yasea/SrsEncodeHandler", DoNotGenerateAcw=true)]
	public class SrsEncodeHandler : global::Android.OS.Handler {

		// Metadata.xml XPath interface reference: path="/api/package[@name='net.sydabex.yasea']/interface[@name='SrsEncodeHandler.SrsEncodeListener']"
		[Register ("net/sydabex/yasea/SrsEncodeHandler$SrsEncodeListener", "", "Net.Sydabex.Yasea.SrsEncodeHandler/ISrsEncodeListenerInvoker")]
		public interface ISrsEncodeListener : IJavaObject {

			/// <summary>
			/// The attribute gives the Java method name, its JNI signature, and the static
			/// connector method and assembly that the runtime uses to reach the managed
			/// implementation.
			/// </summary>
			[Register ("onEncodeIllegalArgumentException", "(Ljava/lang/IllegalArgumentException;)V", "GetOnEncodeIllegalArgumentException_Ljava_lang_IllegalArgumentException_Handler:Net.Sydabex.Yasea.SrsEncodeHandler/ISrsEncodeListenerInvoker, Yasea")]
			void OnEncodeIllegalArgumentException (global::Java.Lang.IllegalArgumentException p0);

			[Register ("onNetworkResume", "()V", "GetOnNetworkResumeHandler:Net.Sydabex.Yasea.SrsEncodeHandler/ISrsEncodeListenerInvoker, Yasea")]
			void OnNetworkResume ();

			[Register ("onNetworkWeak", "()V", "GetOnNetworkWeakHandler:Net.Sydabex.Yasea.SrsEncodeHandler/ISrsEncodeListenerInvoker, Yasea")]
			void OnNetworkWeak ();

		}

		/// <summary>
		/// Java sees this object as an implementation of the listener under the registered name.
		/// Each callback raises the matching delegate field and passes the stored sender.
		/// </summary>
		[global::Android.Runtime.Register ("mono/net/sydabex/yasea/SrsEncodeHandler_SrsEncodeListenerImplementor")]
		public sealed class ISrsEncodeListenerImplementor : global::Java.Lang.Object, ISrsEncodeListener {
		
			/// <summary>
			/// Passed as the sender argument to every event this object raises. It is set once, in
			/// the constructor.
			/// </summary>
			object sender;

			public ISrsEncodeListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/net/sydabex/yasea/SrsEncodeHandler_SrsEncodeListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// FinishCreateInstance must follow StartCreateInstance before Handle is used for
				// anything else. The sender is stored only after the Java peer is complete.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			public global::System.EventHandler<EncodeIllegalArgumentExceptionEventArgs> OnEncodeIllegalArgumentExceptionHandler;

			public void OnEncodeIllegalArgumentException (global::Java.Lang.IllegalArgumentException p0)
			{
				// The handler is read into a local once, so the null check and the call use the
				// same delegate even if the field is reassigned in between.
				var __h = OnEncodeIllegalArgumentExceptionHandler;
				if (__h != null)
					__h (sender, new EncodeIllegalArgumentExceptionEventArgs (p0));
			}

			/// <summary>
			/// Raised with an empty EventArgs when Java calls onNetworkResume.
			/// </summary>
			public global::System.EventHandler OnNetworkResumeHandler;

			public void OnNetworkResume ()
			{
				var __h = OnNetworkResumeHandler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}

			/// <summary>
			/// Raised with an empty EventArgs when Java calls onNetworkWeak.
			/// </summary>
			public global::System.EventHandler OnNetworkWeakHandler;

			public void OnNetworkWeak ()
			{
				var __h = OnNetworkWeakHandler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}

			/// <summary>
			/// Returns true only when all three handler fields are null. For example, when only
			/// OnNetworkWeakHandler is set, it returns false.
			/// </summary>
			internal static bool __IsEmpty (ISrsEncodeListenerImplementor value)
			{
				return value.OnEncodeIllegalArgumentExceptionHandler == null && value.OnNetworkResumeHandler == null && value.OnNetworkWeakHandler == null;
			}
		}

		/// <summary>
		/// Lets managed code call a listener implemented in Java; every interface method is
		/// forwarded to the Java object behind Handle.
		/// </summary>
		[global::Android.Runtime.Register ("net/sydabex/yasea/SrsEncodeHandler$SrsEncodeListener", DoNotGenerateAcw=true)]
		internal class ISrsEncodeListenerInvoker : global::Java.Lang.Object, ISrsEncodeListener {
			/// <summary>
			/// The interface class is resolved once per type load, and Validate uses it to check
			/// incoming handles.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("net/sydabex/yasea/SrsEncodeHandler$SrsEncodeListener");
			/// <summary>
			/// A global reference to the runtime Java class of this particular object. Method IDs
			/// are looked up from it, and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ISrsEncodeListenerInvoker); }
			}

			/// <summary>
			/// Returns the existing managed peer for the handle when there is one; otherwise it
			/// wraps the handle as this interface.
			/// </summary>
			public static ISrsEncodeListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsEncodeHandler.ISrsEncodeListener> (handle, transfer);
			}

			/// <summary>
			/// Validate runs inside the base constructor call. A handle whose Java type does not
			/// implement the listener therefore throws InvalidCastException before any wrapper
			/// state is set.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "net.sydabex.yasea.SrsEncodeHandler.SrsEncodeListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Zeroing the field after deletion means a repeated Dispose does not delete the
				// same global reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ISrsEncodeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local reference from GetObjectClass is promoted to a global one and then
				// deleted, because a local reference stays valid only within the current JNI
				// frame.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onEncodeIllegalArgumentException_Ljava_lang_IllegalArgumentException_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the native-callable delegate on first request and returns that same instance
			/// on every later call; the static field keeps it alive.
			/// </summary>
			static Delegate GetOnEncodeIllegalArgumentException_Ljava_lang_IllegalArgumentException_Handler ()
			{
				if (cb_onEncodeIllegalArgumentException_Ljava_lang_IllegalArgumentException_ == null)
					cb_onEncodeIllegalArgumentException_Ljava_lang_IllegalArgumentException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnEncodeIllegalArgumentException_Ljava_lang_IllegalArgumentException_);
				return cb_onEncodeIllegalArgumentException_Ljava_lang_IllegalArgumentException_;
			}

			/// <summary>
			/// The Java caller keeps ownership of both references (DoNotTransfer). The managed
			/// listener for this pointer is found or wrapped, and the exception is passed on
			/// unchanged.
			/// </summary>
			static void n_OnEncodeIllegalArgumentException_Ljava_lang_IllegalArgumentException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsEncodeHandler.ISrsEncodeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.IllegalArgumentException> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnEncodeIllegalArgumentException (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// The ID is cached per instance rather than statically, because it is resolved against
			/// this object's own class_ref.
			/// </summary>
			IntPtr id_onEncodeIllegalArgumentException_Ljava_lang_IllegalArgumentException_;
			public unsafe void OnEncodeIllegalArgumentException (global::Java.Lang.IllegalArgumentException p0)
			{
				if (id_onEncodeIllegalArgumentException_Ljava_lang_IllegalArgumentException_ == IntPtr.Zero)
					id_onEncodeIllegalArgumentException_Ljava_lang_IllegalArgumentException_ = JNIEnv.GetMethodID (class_ref, "onEncodeIllegalArgumentException", "(Ljava/lang/IllegalArgumentException;)V");
				// A single-slot argument array on the stack holds the exception for the JNI call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A virtual Java call, so any Java override of the method runs.
				JNIEnv.CallVoidMethod  (Handle, id_onEncodeIllegalArgumentException_Ljava_lang_IllegalArgumentException_, __args);
			}

			static Delegate cb_onNetworkResume;
#pragma warning disable 0169
			static Delegate GetOnNetworkResumeHandler ()
			{
				if (cb_onNetworkResume == null)
					cb_onNetworkResume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnNetworkResume);
				return cb_onNetworkResume;
			}

			static void n_OnNetworkResume (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsEncodeHandler.ISrsEncodeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnNetworkResume ();
			}
#pragma warning restore 0169

			IntPtr id_onNetworkResume;
			public void OnNetworkResume ()
			{
				// Follows the same lazy ID lookup as the method above; there are no arguments to
				// marshal.
				if (id_onNetworkResume == IntPtr.Zero)
					id_onNetworkResume = JNIEnv.GetMethodID (class_ref, "onNetworkResume", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onNetworkResume);
			}

			static Delegate cb_onNetworkWeak;
#pragma warning disable 0169
			static Delegate GetOnNetworkWeakHandler ()
			{
				if (cb_onNetworkWeak == null)
					cb_onNetworkWeak = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnNetworkWeak);
				return cb_onNetworkWeak;
			}

			static void n_OnNetworkWeak (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsEncodeHandler.ISrsEncodeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnNetworkWeak ();
			}
#pragma warning restore 0169

			IntPtr id_onNetworkWeak;
			public void OnNetworkWeak ()
			{
				if (id_onNetworkWeak == IntPtr.Zero)
					id_onNetworkWeak = JNIEnv.GetMethodID (class_ref, "onNetworkWeak", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onNetworkWeak);
			}
		}

		/// <summary>
		/// Carries the Java exception from onEncodeIllegalArgumentException to managed event
		/// handlers, exposed as P0.
		/// </summary>
		public class EncodeIllegalArgumentExceptionEventArgs : global::System.EventArgs {
		
			public EncodeIllegalArgumentExceptionEventArgs (global::Java.Lang.IllegalArgumentException p0)
			{
				this.p0 = p0;
			}
		
			global::Java.Lang.IllegalArgumentException p0;
			public global::Java.Lang.IllegalArgumentException P0 {
				get { return p0; }
			}
		}
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass with a ref parameter stores the resolved class in java_class_handle, so later
		/// reads return the stored handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/sydabex/yasea/SrsEncodeHandler", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the notify methods whether the instance is exactly
		/// this class or a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SrsEncodeHandler); }
		}

		/// <summary>
		/// Wraps an existing Java instance, with ownership handled as transfer specifies.
		/// </summary>
		protected SrsEncodeHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lnet_sydabex_yasea_SrsEncodeHandler_SrsEncodeListener_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncodeHandler']/constructor[@name='SrsEncodeHandler' and count(parameter)=1 and parameter[1][@type='net.sydabex.yasea.SrsEncodeHandler.SrsEncodeListener']]"
		[Register (".ctor", "(Lnet/sydabex/yasea/SrsEncodeHandler$SrsEncodeListener;)V", "")]
		public unsafe SrsEncodeHandler (global::Net.Sydabex.Yasea.SrsEncodeHandler.ISrsEncodeListener listener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
			// Returns early when a Java instance is already attached, so a second Java object is
			// not created for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			// The listener is marshalled as the only constructor argument.
			__args [0] = new JValue (listener);
			// For a managed subclass, the Java instance is created from the subclass's own
			// registered Java type, so Java-side dispatch can reach the subclass's overrides.
			if (GetType () != typeof (SrsEncodeHandler)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lnet/sydabex/yasea/SrsEncodeHandler$SrsEncodeListener;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lnet/sydabex/yasea/SrsEncodeHandler$SrsEncodeListener;)V", __args);
				return;
			}

			// For this exact class, the Java <init> ID is resolved once and stored statically for
			// every later construction.
			if (id_ctor_Lnet_sydabex_yasea_SrsEncodeHandler_SrsEncodeListener_ == IntPtr.Zero)
				id_ctor_Lnet_sydabex_yasea_SrsEncodeHandler_SrsEncodeListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lnet/sydabex/yasea/SrsEncodeHandler$SrsEncodeListener;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lnet_sydabex_yasea_SrsEncodeHandler_SrsEncodeListener_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lnet_sydabex_yasea_SrsEncodeHandler_SrsEncodeListener_, __args);
		}

		static Delegate cb_notifyEncodeIllegalArgumentException_Ljava_lang_IllegalArgumentException_;
#pragma warning disable 0169
		static Delegate GetNotifyEncodeIllegalArgumentException_Ljava_lang_IllegalArgumentException_Handler ()
		{
			if (cb_notifyEncodeIllegalArgumentException_Ljava_lang_IllegalArgumentException_ == null)
				cb_notifyEncodeIllegalArgumentException_Ljava_lang_IllegalArgumentException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NotifyEncodeIllegalArgumentException_Ljava_lang_IllegalArgumentException_);
			return cb_notifyEncodeIllegalArgumentException_Ljava_lang_IllegalArgumentException_;
		}

		/// <summary>
		/// Runs when Java calls notifyEncodeIllegalArgumentException on an object with a managed
		/// peer. It resolves the peer and the exception without taking ownership, then makes a
		/// virtual managed call, so a subclass override runs.
		/// </summary>
		static void n_NotifyEncodeIllegalArgumentException_Ljava_lang_IllegalArgumentException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsEncodeHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var e = global::Java.Lang.Object.GetObject<global::Java.Lang.IllegalArgumentException> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.NotifyEncodeIllegalArgumentException (e);
		}
#pragma warning restore 0169

		static IntPtr id_notifyEncodeIllegalArgumentException_Ljava_lang_IllegalArgumentException_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncodeHandler']/method[@name='notifyEncodeIllegalArgumentException' and count(parameter)=1 and parameter[1][@type='java.lang.IllegalArgumentException']]"
		[Register ("notifyEncodeIllegalArgumentException", "(Ljava/lang/IllegalArgumentException;)V", "GetNotifyEncodeIllegalArgumentException_Ljava_lang_IllegalArgumentException_Handler")]
		public virtual unsafe void NotifyEncodeIllegalArgumentException (global::Java.Lang.IllegalArgumentException e)
		{
			if (id_notifyEncodeIllegalArgumentException_Ljava_lang_IllegalArgumentException_ == IntPtr.Zero)
				id_notifyEncodeIllegalArgumentException_Ljava_lang_IllegalArgumentException_ = JNIEnv.GetMethodID (class_ref, "notifyEncodeIllegalArgumentException", "(Ljava/lang/IllegalArgumentException;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (e);
			// An exact instance of this class uses a virtual Java call. A subclass instance makes
			// a nonvirtual call to this class's Java method instead. If a subclass override called
			// the base method and the base made a virtual call, Java would dispatch back into the
			// override and loop. On the subclass path, the method ID is looked up on each call
			// rather than cached.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyEncodeIllegalArgumentException_Ljava_lang_IllegalArgumentException_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyEncodeIllegalArgumentException", "(Ljava/lang/IllegalArgumentException;)V"), __args);
		}

		static Delegate cb_notifyNetworkResume;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the connector delegate that the Register attribute on NotifyNetworkResume
		/// names. It is built on first request.
		/// </summary>
		static Delegate GetNotifyNetworkResumeHandler ()
		{
			if (cb_notifyNetworkResume == null)
				cb_notifyNetworkResume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NotifyNetworkResume);
			return cb_notifyNetworkResume;
		}

		static void n_NotifyNetworkResume (IntPtr jnienv, IntPtr native__this)
		{
			// Maps the Java object to its managed peer and calls NotifyNetworkResume virtually.
			var __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsEncodeHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyNetworkResume ();
		}
#pragma warning restore 0169

		static IntPtr id_notifyNetworkResume;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncodeHandler']/method[@name='notifyNetworkResume' and count(parameter)=0]"
		[Register ("notifyNetworkResume", "()V", "GetNotifyNetworkResumeHandler")]
		public virtual void NotifyNetworkResume ()
		{
			if (id_notifyNetworkResume == IntPtr.Zero)
				id_notifyNetworkResume = JNIEnv.GetMethodID (class_ref, "notifyNetworkResume", "()V");
			// Uses the same exact-type versus subclass split as
			// NotifyEncodeIllegalArgumentException; this method passes no arguments.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyNetworkResume);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyNetworkResume", "()V"));
		}

		static Delegate cb_notifyNetworkWeak;
#pragma warning disable 0169
		static Delegate GetNotifyNetworkWeakHandler ()
		{
			if (cb_notifyNetworkWeak == null)
				cb_notifyNetworkWeak = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NotifyNetworkWeak);
			return cb_notifyNetworkWeak;
		}

		static void n_NotifyNetworkWeak (IntPtr jnienv, IntPtr native__this)
		{
			// Maps the Java object to its managed peer and calls NotifyNetworkWeak virtually, so
			// an override in a managed subclass runs.
			var __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsEncodeHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyNetworkWeak ();
		}
#pragma warning restore 0169

		static IntPtr id_notifyNetworkWeak;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncodeHandler']/method[@name='notifyNetworkWeak' and count(parameter)=0]"
		[Register ("notifyNetworkWeak", "()V", "GetNotifyNetworkWeakHandler")]
		public virtual void NotifyNetworkWeak ()
		{
			if (id_notifyNetworkWeak == IntPtr.Zero)
				id_notifyNetworkWeak = JNIEnv.GetMethodID (class_ref, "notifyNetworkWeak", "()V");
			// An exact instance makes a virtual call with the cached static ID. A subclass makes a
			// nonvirtual call to this class's Java method, so the call does not return into the
			// managed override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyNetworkWeak);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyNetworkWeak", "()V"));
		}
	}
}
