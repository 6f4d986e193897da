/*
 * Exposes a Java publisher object to managed code as a peer. Each public member forwards to the
 * Java method of the same name on the instance held in Handle. It looks up the JNI method ID once
 * into a static field and passes any arguments as a stack-allocated JValue array. In the other
 * direction, each member has a static connector and an n_ callback, so that when Java calls that
 * method on an instance of a managed subclass, the call lands in the managed override. The class
 * reference and all method IDs are static and shared by every instance, while the handle belongs
 * to each instance. A Java object must exist behind Handle, made by one of the two constructors,
 * before any member is used.
 */
using System;
using Android.Runtime;

namespace Net.Sydabex.Yasea {
	/// <java-name>
	/// net/sydabex/yasea/SrsPublisher
	/// </java-name>
	[global::Android.Runtime.Register ("net/sydabex/yasea/SrsPublisher", DoNotGenerateAcw=true)]
	public class SrsPublisher : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI class reference, zero until class_ref first runs. FindClass writes it through
		/// the ref argument, and every instance shares it. The new modifier hides the base class's
		/// field of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup in this class goes through this property, so after the first call
		/// the cached java_class_handle is returned instead of searching for the class again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("net/sydabex/yasea/SrsPublisher", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose implementations the nonvirtual branches below invoke when the
		/// runtime type is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares GetType() with this value; equality means the object is exactly
		/// SrsPublisher, so no managed override of the member can exist.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SrsPublisher); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base class whether this
		/// wrapper takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected SrsPublisher (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID for the one-argument signature, looked up on the first exact-type
		/// construction and reused by every later one.
		/// </summary>
		static IntPtr id_ctor_Lnet_sydabex_yasea_SrsCameraView_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsPublisher']/constructor[@name='SrsPublisher' and count(parameter)=1 and parameter[1][@type='net.sydabex.yasea.SrsCameraView']]"
		[global::Android.Runtime.Register (".ctor", "(Lnet/sydabex/yasea/SrsCameraView;)V", "")]
		public unsafe SrsPublisher (global::Net.Sydabex.Yasea.SrsCameraView view) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this peer, so the
			// constructor stops here instead of creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// One JValue per parameter of the descriptor (Lnet/sydabex/yasea/SrsCameraView;)V,
			// which reads as one object argument of that class and a void result; the buffer lives
			// on the stack only until this constructor returns.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			// Stores the Java reference of the managed view, so the Java constructor receives the
			// same camera view object.
			__args [0] = new global::Android.Runtime.JValue (view);
			// For a managed subclass the Java object is created from the subclass's own Java type
			// rather than from SrsPublisher, so that Java-side calls on it can reach the managed
			// overrides through the connectors below.
			if (GetType () != typeof (SrsPublisher)) {
				// TransferLocalRef makes this peer take over the local reference returned by the
				// allocation, keeping its own reference and releasing the local one.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lnet/sydabex/yasea/SrsCameraView;)V", __args),
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Allocation and the constructor call are split so that SetHandle binds the peer
				// first; a callback the Java constructor makes into an overridden method then
				// finds this managed object.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lnet/sydabex/yasea/SrsCameraView;)V", __args);
				// Leaves before the exact-type path below, which would otherwise allocate another
				// Java object.
				return;
			}

			// The zero check makes GetMethodID run only on the first exact-type construction;
			// later ones reuse the cached ID.
			if (id_ctor_Lnet_sydabex_yasea_SrsCameraView_ == IntPtr.Zero)
				id_ctor_Lnet_sydabex_yasea_SrsCameraView_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lnet/sydabex/yasea/SrsCameraView;)V");
			// Same allocate, bind, then construct order as the subclass branch, but using the
			// cached class reference and constructor ID because the Java type is fixed.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lnet_sydabex_yasea_SrsCameraView_, __args),
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor with the view argument against the handle that is now
			// bound to this peer.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lnet_sydabex_yasea_SrsCameraView_, __args);
		}

		/// <summary>
		/// Delegate handed to the runtime when it binds Java's getCamraId for a managed subclass;
		/// it stays null until first requested and is then kept for reuse.
		/// </summary>
		static Delegate cb_getCamraId;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on the CamraId getter; the runtime finds it by
		/// that name, not by a direct call.
		/// </summary>
		static Delegate GetGetCamraIdHandler ()
		{
			// Builds the wrapper only once. JNINativeWrapper.CreateDelegate wraps n_GetCamraId so
			// that an exception thrown in managed code is handled by the runtime's wrapper instead
			// of unwinding straight into native code.
			if (cb_getCamraId == null)
				cb_getCamraId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCamraId);
			return cb_getCamraId;
		}

		/// <summary>
		/// Runs when Java calls getCamraId on an instance whose managed type is bound through this
		/// connector. jnienv is the calling thread's JNI environment and native__this is the Java
		/// object.
		/// </summary>
		static int n_GetCamraId (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java object. DoNotTransfer is used because the
			// reference belongs to the caller's JNI frame and must not be released here.
			global::Net.Sydabex.Yasea.SrsPublisher __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// CamraId is virtual, so a subclass override supplies the int returned to Java.
			return __this.CamraId;
		}
#pragma warning restore 0169

		static IntPtr id_getCamraId;
		public virtual unsafe int CamraId {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsPublisher']/method[@name='getCamraId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCamraId", "()I", "GetGetCamraIdHandler")]
			get {
				// Looked up against class_ref only on the first read; all instances then share the
				// ID.
				if (id_getCamraId == IntPtr.Zero)
					id_getCamraId = JNIEnv.GetMethodID (class_ref, "getCamraId", "()I");
				// On the exact type, a normal virtual call lets Java pick the implementation. For
				// a managed subclass, a virtual call would dispatch through the connector into the
				// managed override, and an override that calls base would loop. The nonvirtual
				// call on ThresholdClass runs the Java implementation directly, and its method ID
				// is looked up on every call rather than cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getCamraId);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCamraId", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for the isSoftEncoder callback, filled on the first request by
		/// GetIsSoftEncoderHandler.
		/// </summary>
		static Delegate cb_isSoftEncoder;
#pragma warning disable 0169
		static Delegate GetIsSoftEncoderHandler ()
		{
			// Same one-time creation as the other connectors; the Func's last type argument, bool,
			// is the value returned to Java.
			if (cb_isSoftEncoder == null)
				cb_isSoftEncoder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSoftEncoder);
			return cb_isSoftEncoder;
		}

		/// <summary>
		/// Reads IsSoftEncoder on the peer so that a subclass override answers Java's isSoftEncoder
		/// call.
		/// </summary>
		static bool n_IsSoftEncoder (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sydabex.Yasea.SrsPublisher __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSoftEncoder;
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for isSoftEncoder; the descriptor ()Z means no arguments and a boolean result,
		/// matched by CallBooleanMethod below.
		/// </summary>
		static IntPtr id_isSoftEncoder;
		public virtual unsafe bool IsSoftEncoder {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsPublisher']/method[@name='isSoftEncoder' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isSoftEncoder", "()Z", "GetIsSoftEncoderHandler")]
			get {
				if (id_isSoftEncoder == IntPtr.Zero)
					id_isSoftEncoder = JNIEnv.GetMethodID (class_ref, "isSoftEncoder", "()Z");
				// The exact-type check picks between virtual and nonvirtual calls, as in CamraId;
				// only the JNI call form differs for a boolean result.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isSoftEncoder);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSoftEncoder", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for the getPreviewHeight callback, filled by GetGetPreviewHeightHandler
		/// on first use.
		/// </summary>
		static Delegate cb_getPreviewHeight;
#pragma warning disable 0169
		static Delegate GetGetPreviewHeightHandler ()
		{
			if (cb_getPreviewHeight == null)
				cb_getPreviewHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPreviewHeight);
			return cb_getPreviewHeight;
		}

		/// <summary>
		/// Answers Java's getPreviewHeight from the peer's virtual PreviewHeight, so an override's
		/// int reaches Java.
		/// </summary>
		static int n_GetPreviewHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sydabex.Yasea.SrsPublisher __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PreviewHeight;
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for getPreviewHeight, descriptor ()I: no arguments, int result.
		/// </summary>
		static IntPtr id_getPreviewHeight;
		public virtual unsafe int PreviewHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsPublisher']/method[@name='getPreviewHeight' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPreviewHeight", "()I", "GetGetPreviewHeightHandler")]
			get {
				if (id_getPreviewHeight == IntPtr.Zero)
					id_getPreviewHeight = JNIEnv.GetMethodID (class_ref, "getPreviewHeight", "()I");
				// Virtual call on the exact type, nonvirtual call on ThresholdClass for a
				// subclass, which keeps an override calling base from re-entering itself.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getPreviewHeight);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPreviewHeight", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for the getPreviewWidth callback.
		/// </summary>
		static Delegate cb_getPreviewWidth;
#pragma warning disable 0169
		static Delegate GetGetPreviewWidthHandler ()
		{
			if (cb_getPreviewWidth == null)
				cb_getPreviewWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPreviewWidth);
			return cb_getPreviewWidth;
		}

		/// <summary>
		/// Answers Java's getPreviewWidth from the peer's PreviewWidth, so a managed override
		/// supplies the value.
		/// </summary>
		static int n_GetPreviewWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sydabex.Yasea.SrsPublisher __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PreviewWidth;
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for getPreviewWidth, descriptor ()I, resolved on first read.
		/// </summary>
		static IntPtr id_getPreviewWidth;
		public virtual unsafe int PreviewWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsPublisher']/method[@name='getPreviewWidth' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPreviewWidth", "()I", "GetGetPreviewWidthHandler")]
			get {
				if (id_getPreviewWidth == IntPtr.Zero)
					id_getPreviewWidth = JNIEnv.GetMethodID (class_ref, "getPreviewWidth", "()I");
				// Same dispatch rule as PreviewHeight; the width and height getters are separate
				// Java calls, so each read crosses into Java once.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getPreviewWidth);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPreviewWidth", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for the getmSamplingFps callback; its Func returns double to match the
		/// Java result.
		/// </summary>
		static Delegate cb_getmSamplingFps;
#pragma warning disable 0169
		static Delegate GetGetmSamplingFpsHandler ()
		{
			if (cb_getmSamplingFps == null)
				cb_getmSamplingFps = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetmSamplingFps);
			return cb_getmSamplingFps;
		}

		/// <summary>
		/// Backs Java's getmSamplingFps with the peer's virtual GetmSamplingFps; a 64-bit double
		/// passes to Java as a jdouble of the same width.
		/// </summary>
		static double n_GetmSamplingFps (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sydabex.Yasea.SrsPublisher __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetmSamplingFps ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Descriptor ()D: no arguments and a double result, so CallDoubleMethod is the matching
		/// call form below.
		/// </summary>
		static IntPtr id_getmSamplingFps;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsPublisher']/method[@name='getmSamplingFps' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getmSamplingFps", "()D", "GetGetmSamplingFpsHandler")]
		public virtual unsafe double GetmSamplingFps ()
		{
			if (id_getmSamplingFps == IntPtr.Zero)
				id_getmSamplingFps = JNIEnv.GetMethodID (class_ref, "getmSamplingFps", "()D");
			// Exact type takes the virtual call; a subclass takes the nonvirtual one, with the
			// method ID looked up again each time.
			if (GetType () == ThresholdType)
				return JNIEnv.CallDoubleMethod (Handle, id_getmSamplingFps);
			else
				return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getmSamplingFps", "()D"));
		}

		/// <summary>
		/// Connector delegate for pauseRecord; it is an Action because the Java method returns
		/// void.
		/// </summary>
		static Delegate cb_pauseRecord;
#pragma warning disable 0169
		static Delegate GetPauseRecordHandler ()
		{
			if (cb_pauseRecord == null)
				cb_pauseRecord = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PauseRecord);
			return cb_pauseRecord;
		}

		/// <summary>
		/// Forwards Java's pauseRecord to the peer's virtual PauseRecord so that an override runs.
		/// </summary>
		static void n_PauseRecord (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sydabex.Yasea.SrsPublisher __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PauseRecord ();
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for pauseRecord, descriptor ()V: no arguments, no result.
		/// </summary>
		static IntPtr id_pauseRecord;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsPublisher']/method[@name='pauseRecord' and count(parameter)=0]"
		[global::Android.Runtime.Register ("pauseRecord", "()V", "GetPauseRecordHandler")]
		public virtual unsafe void PauseRecord ()
		{
			if (id_pauseRecord == IntPtr.Zero)
				id_pauseRecord = JNIEnv.GetMethodID (class_ref, "pauseRecord", "()V");
			// With no arguments, the call passes only the handle and ID; for a managed subclass
			// the Java base implementation runs through the nonvirtual call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_pauseRecord);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pauseRecord", "()V"));
		}

		/// <summary>
		/// Connector delegate for resumeRecord, created once and reused.
		/// </summary>
		static Delegate cb_resumeRecord;
#pragma warning disable 0169
		static Delegate GetResumeRecordHandler ()
		{
			if (cb_resumeRecord == null)
				cb_resumeRecord = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResumeRecord);
			return cb_resumeRecord;
		}

		/// <summary>
		/// Forwards Java's resumeRecord to the managed ResumeRecord on the peer.
		/// </summary>
		static void n_ResumeRecord (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sydabex.Yasea.SrsPublisher __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResumeRecord ();
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for resumeRecord, descriptor ()V.
		/// </summary>
		static IntPtr id_resumeRecord;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsPublisher']/method[@name='resumeRecord' and count(parameter)=0]"
		[global::Android.Runtime.Register ("resumeRecord", "()V", "GetResumeRecordHandler")]
		public virtual unsafe void ResumeRecord ()
		{
			if (id_resumeRecord == IntPtr.Zero)
				id_resumeRecord = JNIEnv.GetMethodID (class_ref, "resumeRecord", "()V");
			// Same void dispatch as PauseRecord; the two are independent Java calls, and this side
			// keeps no pause state between them.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_resumeRecord);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resumeRecord", "()V"));
		}

		/// <summary>
		/// Delegate whose signature adds one IntPtr after the environment and this pointers,
		/// carrying the JNI reference of the handler argument.
		/// </summary>
		static Delegate cb_setEncodeHandler_Lnet_sydabex_yasea_SrsEncodeHandler_;
#pragma warning disable 0169
		static Delegate GetSetEncodeHandler_Lnet_sydabex_yasea_SrsEncodeHandler_Handler ()
		{
			if (cb_setEncodeHandler_Lnet_sydabex_yasea_SrsEncodeHandler_ == null)
				cb_setEncodeHandler_Lnet_sydabex_yasea_SrsEncodeHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEncodeHandler_Lnet_sydabex_yasea_SrsEncodeHandler_);
			return cb_setEncodeHandler_Lnet_sydabex_yasea_SrsEncodeHandler_;
		}

		/// <summary>
		/// native_handler is the JNI reference Java passes for the handler object; it is wrapped
		/// before reaching managed code.
		/// </summary>
		static void n_SetEncodeHandler_Lnet_sydabex_yasea_SrsEncodeHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_handler)
		{
			global::Net.Sydabex.Yasea.SrsPublisher __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the managed wrapper for the handler without taking ownership of the
			// caller's reference.
			global::Net.Sydabex.Yasea.SrsEncodeHandler handler = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsEncodeHandler> (native_handler, JniHandleOwnership.DoNotTransfer);
			__this.SetEncodeHandler (handler);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for setEncodeHandler; the descriptor (Lnet/sydabex/yasea/SrsEncodeHandler;)V means
		/// one object of that class in and void out.
		/// </summary>
		static IntPtr id_setEncodeHandler_Lnet_sydabex_yasea_SrsEncodeHandler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsPublisher']/method[@name='setEncodeHandler' and count(parameter)=1 and parameter[1][@type='net.sydabex.yasea.SrsEncodeHandler']]"
		[global::Android.Runtime.Register ("setEncodeHandler", "(Lnet/sydabex/yasea/SrsEncodeHandler;)V", "GetSetEncodeHandler_Lnet_sydabex_yasea_SrsEncodeHandler_Handler")]
		public virtual unsafe void SetEncodeHandler (global::Net.Sydabex.Yasea.SrsEncodeHandler handler)
		{
			if (id_setEncodeHandler_Lnet_sydabex_yasea_SrsEncodeHandler_ == IntPtr.Zero)
				id_setEncodeHandler_Lnet_sydabex_yasea_SrsEncodeHandler_ = JNIEnv.GetMethodID (class_ref, "setEncodeHandler", "(Lnet/sydabex/yasea/SrsEncodeHandler;)V");
			// The single slot carries the handler's Java reference in the position that the
			// descriptor gives its only parameter.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new global::Android.Runtime.JValue (handler);
			// Virtual or nonvirtual by the exact-type check; the same argument buffer serves both
			// branches.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setEncodeHandler_Lnet_sydabex_yasea_SrsEncodeHandler_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEncodeHandler", "(Lnet/sydabex/yasea/SrsEncodeHandler;)V"), __args);
		}

		/// <summary>
		/// Four-parameter delegate: the environment, this, and then width and height as ints.
		/// </summary>
		static Delegate cb_setOutputResolution_II;
#pragma warning disable 0169
		static Delegate GetSetOutputResolution_IIHandler ()
		{
			if (cb_setOutputResolution_II == null)
				cb_setOutputResolution_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetOutputResolution_II);
			return cb_setOutputResolution_II;
		}

		/// <summary>
		/// Java's int arguments arrive as C# ints in descriptor order, width first, and are passed
		/// on in that order.
		/// </summary>
		static void n_SetOutputResolution_II (IntPtr jnienv, IntPtr native__this, int width, int height)
		{
			global::Net.Sydabex.Yasea.SrsPublisher __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetOutputResolution (width, height);
		}
#pragma warning restore 0169

		/// <summary>
		/// Descriptor (II)V: two ints and no result.
		/// </summary>
		static IntPtr id_setOutputResolution_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsPublisher']/method[@name='setOutputResolution' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setOutputResolution", "(II)V", "GetSetOutputResolution_IIHandler")]
		public virtual unsafe void SetOutputResolution (int width, int height)
		{
			if (id_setOutputResolution_II == IntPtr.Zero)
				id_setOutputResolution_II = JNIEnv.GetMethodID (class_ref, "setOutputResolution", "(II)V");
			// Slot order must match the descriptor. SetOutputResolution(1280, 720) puts 1280 in
			// slot 0 and 720 in slot 1, and the Java method receives them as width and height;
			// swapping the slots would swap the dimensions. No range check happens on this side.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
			__args [0] = new JValue (width);
			__args [1] = new JValue (height);
			// Dispatch by the exact-type rule, passing both packed ints.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setOutputResolution_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOutputResolution", "(II)V"), __args);
		}

		/// <summary>
		/// Delegate for setPreviewResolution, with the same int, int shape as the output resolution
		/// connector.
		/// </summary>
		static Delegate cb_setPreviewResolution_II;
#pragma warning disable 0169
		static Delegate GetSetPreviewResolution_IIHandler ()
		{
			if (cb_setPreviewResolution_II == null)
				cb_setPreviewResolution_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetPreviewResolution_II);
			return cb_setPreviewResolution_II;
		}

		/// <summary>
		/// Passes Java's width and height to the peer's virtual SetPreviewResolution unchanged.
		/// </summary>
		static void n_SetPreviewResolution_II (IntPtr jnienv, IntPtr native__this, int width, int height)
		{
			global::Net.Sydabex.Yasea.SrsPublisher __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPreviewResolution (width, height);
		}
#pragma warning restore 0169

		/// <summary>
		/// Descriptor (II)V, resolved once on first use; it is a separate Java method from
		/// setOutputResolution, so preview and output sizes are set by separate calls.
		/// </summary>
		static IntPtr id_setPreviewResolution_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsPublisher']/method[@name='setPreviewResolution' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setPreviewResolution", "(II)V", "GetSetPreviewResolution_IIHandler")]
		public virtual unsafe void SetPreviewResolution (int width, int height)
		{
			if (id_setPreviewResolution_II == IntPtr.Zero)
				id_setPreviewResolution_II = JNIEnv.GetMethodID (class_ref, "setPreviewResolution", "(II)V");
			// Width in slot 0 and height in slot 1; for example, SetPreviewResolution(640, 480)
			// reaches Java as width 640 and height 480.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
			__args [0] = new JValue (width);
			__args [1] = new JValue (height);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setPreviewResolution_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPreviewResolution", "(II)V"), __args);
		}

		/// <summary>
		/// Delegate for setRecordHandler; the extra IntPtr is the handler's JNI reference.
		/// </summary>
		static Delegate cb_setRecordHandler_Lnet_sydabex_yasea_SrsRecordHandler_;
#pragma warning disable 0169
		static Delegate GetSetRecordHandler_Lnet_sydabex_yasea_SrsRecordHandler_Handler ()
		{
			if (cb_setRecordHandler_Lnet_sydabex_yasea_SrsRecordHandler_ == null)
				cb_setRecordHandler_Lnet_sydabex_yasea_SrsRecordHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRecordHandler_Lnet_sydabex_yasea_SrsRecordHandler_);
			return cb_setRecordHandler_Lnet_sydabex_yasea_SrsRecordHandler_;
		}

		/// <summary>
		/// Wraps Java's record handler argument and forwards it to the peer.
		/// </summary>
		static void n_SetRecordHandler_Lnet_sydabex_yasea_SrsRecordHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_handler)
		{
			global::Net.Sydabex.Yasea.SrsPublisher __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the managed SrsRecordHandler wrapper for the incoming reference without
			// taking ownership of it.
			global::Net.Sydabex.Yasea.SrsRecordHandler handler = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsRecordHandler> (native_handler, JniHandleOwnership.DoNotTransfer);
			__this.SetRecordHandler (handler);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for setRecordHandler; the descriptor takes one object of class
		/// net.sydabex.yasea.SrsRecordHandler and returns void.
		/// </summary>
		static IntPtr id_setRecordHandler_Lnet_sydabex_yasea_SrsRecordHandler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsPublisher']/method[@name='setRecordHandler' and count(parameter)=1 and parameter[1][@type='net.sydabex.yasea.SrsRecordHandler']]"
		[global::Android.Runtime.Register ("setRecordHandler", "(Lnet/sydabex/yasea/SrsRecordHandler;)V", "GetSetRecordHandler_Lnet_sydabex_yasea_SrsRecordHandler_Handler")]
		public virtual unsafe void SetRecordHandler (global::Net.Sydabex.Yasea.SrsRecordHandler handler)
		{
			if (id_setRecordHandler_Lnet_sydabex_yasea_SrsRecordHandler_ == IntPtr.Zero)
				id_setRecordHandler_Lnet_sydabex_yasea_SrsRecordHandler_ = JNIEnv.GetMethodID (class_ref, "setRecordHandler", "(Lnet/sydabex/yasea/SrsRecordHandler;)V");
			// The handler's Java reference fills the only argument slot.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new global::Android.Runtime.JValue (handler);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setRecordHandler_Lnet_sydabex_yasea_SrsRecordHandler_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRecordHandler", "(Lnet/sydabex/yasea/SrsRecordHandler;)V"), __args);
		}

		/// <summary>
		/// Delegate for setRtmpHandler, whose parameter type comes from the
		/// com.github.alnerex.simplertmp package rather than this one.
		/// </summary>
		static Delegate cb_setRtmpHandler_Lcom_github_alnerex_simplertmp_RtmpHandler_;
#pragma warning disable 0169
		static Delegate GetSetRtmpHandler_Lcom_github_alnerex_simplertmp_RtmpHandler_Handler ()
		{
			if (cb_setRtmpHandler_Lcom_github_alnerex_simplertmp_RtmpHandler_ == null)
				cb_setRtmpHandler_Lcom_github_alnerex_simplertmp_RtmpHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRtmpHandler_Lcom_github_alnerex_simplertmp_RtmpHandler_);
			return cb_setRtmpHandler_Lcom_github_alnerex_simplertmp_RtmpHandler_;
		}

		/// <summary>
		/// Forwards Java's setRtmpHandler to the peer after wrapping the handler reference.
		/// </summary>
		static void n_SetRtmpHandler_Lcom_github_alnerex_simplertmp_RtmpHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_handler)
		{
			global::Net.Sydabex.Yasea.SrsPublisher __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Looks up the managed RtmpHandler wrapper for the incoming reference without taking
			// ownership of it.
			global::Com.Github.Alnerex.Simplertmp.RtmpHandler handler = global::Java.Lang.Object.GetObject<global::Com.Github.Alnerex.Simplertmp.RtmpHandler> (native_handler, JniHandleOwnership.DoNotTransfer);
			__this.SetRtmpHandler (handler);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for setRtmpHandler; the descriptor names the handler class by its full
		/// slash-separated Java path.
		/// </summary>
		static IntPtr id_setRtmpHandler_Lcom_github_alnerex_simplertmp_RtmpHandler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsPublisher']/method[@name='setRtmpHandler' and count(parameter)=1 and parameter[1][@type='com.github.alnerex.simplertmp.RtmpHandler']]"
		[global::Android.Runtime.Register ("setRtmpHandler", "(Lcom/github/alnerex/simplertmp/RtmpHandler;)V", "GetSetRtmpHandler_Lcom_github_alnerex_simplertmp_RtmpHandler_Handler")]
		public virtual unsafe void SetRtmpHandler (global::Com.Github.Alnerex.Simplertmp.RtmpHandler handler)
		{
			if (id_setRtmpHandler_Lcom_github_alnerex_simplertmp_RtmpHandler_ == IntPtr.Zero)
				id_setRtmpHandler_Lcom_github_alnerex_simplertmp_RtmpHandler_ = JNIEnv.GetMethodID (class_ref, "setRtmpHandler", "(Lcom/github/alnerex/simplertmp/RtmpHandler;)V");
			// The handler's Java reference fills the single slot.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new global::Android.Runtime.JValue (handler);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setRtmpHandler_Lcom_github_alnerex_simplertmp_RtmpHandler_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRtmpHandler", "(Lcom/github/alnerex/simplertmp/RtmpHandler;)V"), __args);
		}

		/// <summary>
		/// Delegate for setScreenOrientation, which takes one int after the environment and this
		/// pointers.
		/// </summary>
		static Delegate cb_setScreenOrientation_I;
#pragma warning disable 0169
		static Delegate GetSetScreenOrientation_IHandler ()
		{
			if (cb_setScreenOrientation_I == null)
				cb_setScreenOrientation_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetScreenOrientation_I);
			return cb_setScreenOrientation_I;
		}

		/// <summary>
		/// Passes Java's orientation int to the peer's virtual SetScreenOrientation as it arrives.
		/// </summary>
		static void n_SetScreenOrientation_I (IntPtr jnienv, IntPtr native__this, int orientation)
		{
			global::Net.Sydabex.Yasea.SrsPublisher __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetScreenOrientation (orientation);
		}
#pragma warning restore 0169

		/// <summary>
		/// Descriptor (I)V: one int, no result.
		/// </summary>
		static IntPtr id_setScreenOrientation_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsPublisher']/method[@name='setScreenOrientation' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setScreenOrientation", "(I)V", "GetSetScreenOrientation_IHandler")]
		public virtual unsafe void SetScreenOrientation (int orientation)
		{
			if (id_setScreenOrientation_I == IntPtr.Zero)
				id_setScreenOrientation_I = JNIEnv.GetMethodID (class_ref, "setScreenOrientation", "(I)V");
			// The orientation is passed through as a raw int; any meaning or validation of the
			// value lies with the Java method.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (orientation);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setScreenOrientation_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScreenOrientation", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate for setSendAudioOnly, which takes one bool after the environment and this
		/// pointers.
		/// </summary>
		static Delegate cb_setSendAudioOnly_Z;
#pragma warning disable 0169
		static Delegate GetSetSendAudioOnly_ZHandler ()
		{
			if (cb_setSendAudioOnly_Z == null)
				cb_setSendAudioOnly_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSendAudioOnly_Z);
			return cb_setSendAudioOnly_Z;
		}

		/// <summary>
		/// Forwards Java's boolean to the peer's virtual SetSendAudioOnly.
		/// </summary>
		static void n_SetSendAudioOnly_Z (IntPtr jnienv, IntPtr native__this, bool flag)
		{
			global::Net.Sydabex.Yasea.SrsPublisher __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSendAudioOnly (flag);
		}
#pragma warning restore 0169

		/// <summary>
		/// Descriptor (Z)V: one boolean, no result.
		/// </summary>
		static IntPtr id_setSendAudioOnly_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsPublisher']/method[@name='setSendAudioOnly' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setSendAudioOnly", "(Z)V", "GetSetSendAudioOnly_ZHandler")]
		public virtual unsafe void SetSendAudioOnly (bool flag)
		{
			if (id_setSendAudioOnly_Z == IntPtr.Zero)
				id_setSendAudioOnly_Z = JNIEnv.GetMethodID (class_ref, "setSendAudioOnly", "(Z)V");
			// JValue stores the flag in the slot the descriptor reserves for its boolean
			// parameter.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (flag);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setSendAudioOnly_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSendAudioOnly", "(Z)V"), __args);
		}

		/// <summary>
		/// Delegate for setSendVideoOnly, with the same bool shape as setSendAudioOnly.
		/// </summary>
		static Delegate cb_setSendVideoOnly_Z;
#pragma warning disable 0169
		static Delegate GetSetSendVideoOnly_ZHandler ()
		{
			if (cb_setSendVideoOnly_Z == null)
				cb_setSendVideoOnly_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSendVideoOnly_Z);
			return cb_setSendVideoOnly_Z;
		}

		/// <summary>
		/// Forwards Java's boolean to the peer's virtual SetSendVideoOnly.
		/// </summary>
		static void n_SetSendVideoOnly_Z (IntPtr jnienv, IntPtr native__this, bool flag)
		{
			global::Net.Sydabex.Yasea.SrsPublisher __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSendVideoOnly (flag);
		}
#pragma warning restore 0169

		/// <summary>
		/// Descriptor (Z)V, a separate Java method from setSendAudioOnly; this wrapper does nothing
		/// to coordinate the two flags.
		/// </summary>
		static IntPtr id_setSendVideoOnly_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsPublisher']/method[@name='setSendVideoOnly' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setSendVideoOnly", "(Z)V", "GetSetSendVideoOnly_ZHandler")]
		public virtual unsafe void SetSendVideoOnly (bool flag)
		{
			if (id_setSendVideoOnly_Z == IntPtr.Zero)
				id_setSendVideoOnly_Z = JNIEnv.GetMethodID (class_ref, "setSendVideoOnly", "(Z)V");
			// The flag fills the single boolean slot.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (flag);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setSendVideoOnly_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSendVideoOnly", "(Z)V"), __args);
		}

		/// <summary>
		/// Connector delegate for setVideoHDMode, which takes no arguments beyond the environment
		/// and this.
		/// </summary>
		static Delegate cb_setVideoHDMode;
#pragma warning disable 0169
		static Delegate GetSetVideoHDModeHandler ()
		{
			if (cb_setVideoHDMode == null)
				cb_setVideoHDMode = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetVideoHDMode);
			return cb_setVideoHDMode;
		}

		/// <summary>
		/// Forwards Java's setVideoHDMode to the managed SetVideoHDMode on the peer.
		/// </summary>
		static void n_SetVideoHDMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sydabex.Yasea.SrsPublisher __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetVideoHDMode ();
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for setVideoHDMode, descriptor ()V.
		/// </summary>
		static IntPtr id_setVideoHDMode;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsPublisher']/method[@name='setVideoHDMode' and count(parameter)=0]"
		[global::Android.Runtime.Register ("setVideoHDMode", "()V", "GetSetVideoHDModeHandler")]
		public virtual unsafe void SetVideoHDMode ()
		{
			if (id_setVideoHDMode == IntPtr.Zero)
				id_setVideoHDMode = JNIEnv.GetMethodID (class_ref, "setVideoHDMode", "()V");
			// No arguments to pack, so only the handle and method ID travel to Java.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setVideoHDMode);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVideoHDMode", "()V"));
		}

		/// <summary>
		/// Connector delegate for setVideoSmoothMode, created once.
		/// </summary>
		static Delegate cb_setVideoSmoothMode;
#pragma warning disable 0169
		static Delegate GetSetVideoSmoothModeHandler ()
		{
			if (cb_setVideoSmoothMode == null)
				cb_setVideoSmoothMode = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetVideoSmoothMode);
			return cb_setVideoSmoothMode;
		}

		/// <summary>
		/// Forwards Java's setVideoSmoothMode to the peer's virtual SetVideoSmoothMode.
		/// </summary>
		static void n_SetVideoSmoothMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sydabex.Yasea.SrsPublisher __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetVideoSmoothMode ();
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for setVideoSmoothMode, descriptor ()V; it is a separate Java call from
		/// setVideoHDMode.
		/// </summary>
		static IntPtr id_setVideoSmoothMode;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsPublisher']/method[@name='setVideoSmoothMode' and count(parameter)=0]"
		[global::Android.Runtime.Register ("setVideoSmoothMode", "()V", "GetSetVideoSmoothModeHandler")]
		public virtual unsafe void SetVideoSmoothMode ()
		{
			if (id_setVideoSmoothMode == IntPtr.Zero)
				id_setVideoSmoothMode = JNIEnv.GetMethodID (class_ref, "setVideoSmoothMode", "()V");
			// Same argument-free void dispatch as SetVideoHDMode.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setVideoSmoothMode);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVideoSmoothMode", "()V"));
		}

		/// <summary>
		/// Connector delegate for startAudio.
		/// </summary>
		static Delegate cb_startAudio;
#pragma warning disable 0169
		static Delegate GetStartAudioHandler ()
		{
			if (cb_startAudio == null)
				cb_startAudio = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartAudio);
			return cb_startAudio;
		}

		/// <summary>
		/// Forwards Java's startAudio to the managed StartAudio so that an override runs.
		/// </summary>
		static void n_StartAudio (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sydabex.Yasea.SrsPublisher __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartAudio ();
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for startAudio, descriptor ()V.
		/// </summary>
		static IntPtr id_startAudio;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsPublisher']/method[@name='startAudio' and count(parameter)=0]"
		[global::Android.Runtime.Register ("startAudio", "()V", "GetStartAudioHandler")]
		public virtual unsafe void StartAudio ()
		{
			if (id_startAudio == IntPtr.Zero)
				id_startAudio = JNIEnv.GetMethodID (class_ref, "startAudio", "()V");
			// Exact type uses the virtual call; a subclass reaches the Java base implementation
			// through the nonvirtual call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_startAudio);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startAudio", "()V"));
		}

		/// <summary>
		/// Connector delegate for startCamera.
		/// </summary>
		static Delegate cb_startCamera;
#pragma warning disable 0169
		static Delegate GetStartCameraHandler ()
		{
			if (cb_startCamera == null)
				cb_startCamera = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartCamera);
			return cb_startCamera;
		}

		/// <summary>
		/// Forwards Java's startCamera to the peer's virtual StartCamera.
		/// </summary>
		static void n_StartCamera (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sydabex.Yasea.SrsPublisher __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartCamera ();
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for startCamera, descriptor ()V, looked up once against class_ref.
		/// </summary>
		static IntPtr id_startCamera;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsPublisher']/method[@name='startCamera' and count(parameter)=0]"
		[global::Android.Runtime.Register ("startCamera", "()V", "GetStartCameraHandler")]
		public virtual unsafe void StartCamera ()
		{
			if (id_startCamera == IntPtr.Zero)
				id_startCamera = JNIEnv.GetMethodID (class_ref, "startCamera", "()V");
			// Void, argument-free call; whatever the Java method does with the camera view passed
			// to the constructor happens entirely on the Java side.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_startCamera);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startCamera", "()V"));
		}

		/// <summary>
		/// Connector delegate for startEncode.
		/// </summary>
		static Delegate cb_startEncode;
#pragma warning disable 0169
		static Delegate GetStartEncodeHandler ()
		{
			if (cb_startEncode == null)
				cb_startEncode = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartEncode);
			return cb_startEncode;
		}

		/// <summary>
		/// Forwards Java's startEncode to the managed StartEncode.
		/// </summary>
		static void n_StartEncode (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sydabex.Yasea.SrsPublisher __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartEncode ();
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for startEncode, descriptor ()V.
		/// </summary>
		static IntPtr id_startEncode;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsPublisher']/method[@name='startEncode' and count(parameter)=0]"
		[global::Android.Runtime.Register ("startEncode", "()V", "GetStartEncodeHandler")]
		public virtual unsafe void StartEncode ()
		{
			if (id_startEncode == IntPtr.Zero)
				id_startEncode = JNIEnv.GetMethodID (class_ref, "startEncode", "()V");
			// Same void dispatch as the other argument-free members.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_startEncode);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startEncode", "()V"));
		}

		/// <summary>
		/// Delegate for startPublish; its third IntPtr is the Java string reference for the URL.
		/// </summary>
		static Delegate cb_startPublish_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetStartPublish_Ljava_lang_String_Handler ()
		{
			if (cb_startPublish_Ljava_lang_String_ == null)
				cb_startPublish_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartPublish_Ljava_lang_String_);
			return cb_startPublish_Ljava_lang_String_;
		}

		/// <summary>
		/// native_rtmpUrl is a JNI reference to a java.lang.String owned by the caller.
		/// </summary>
		static void n_StartPublish_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rtmpUrl)
		{
			global::Net.Sydabex.Yasea.SrsPublisher __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java string into a managed string without taking over the caller's
			// reference, then hands it to the virtual StartPublish.
			string rtmpUrl = JNIEnv.GetString (native_rtmpUrl, JniHandleOwnership.DoNotTransfer);
			__this.StartPublish (rtmpUrl);
		}
#pragma warning restore 0169

		/// <summary>
		/// Descriptor (Ljava/lang/String;)V: one java.lang.String argument and a void result.
		/// </summary>
		static IntPtr id_startPublish_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsPublisher']/method[@name='startPublish' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("startPublish", "(Ljava/lang/String;)V", "GetStartPublish_Ljava_lang_String_Handler")]
		public virtual unsafe void StartPublish (string rtmpUrl)
		{
			if (id_startPublish_Ljava_lang_String_ == IntPtr.Zero)
				id_startPublish_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "startPublish", "(Ljava/lang/String;)V");
			// Creates a local Java string from rtmpUrl; it belongs to this method and is released
			// once the call is done.
			IntPtr native_rtmpUrl = JNIEnv.NewString (rtmpUrl);
			// The try ensures that the local reference is deleted even if the Java call throws.
			// JNI local references are limited in number until the native frame returns, so each
			// call frees its own.
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new JValue (native_rtmpUrl);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_startPublish_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startPublish", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the string created above, on both the normal and the exception path.
				JNIEnv.DeleteLocalRef (native_rtmpUrl);
			}
		}

		/// <summary>
		/// Delegate for startRecord; it is a Func ending in bool because the Java method returns a
		/// boolean.
		/// </summary>
		static Delegate cb_startRecord_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetStartRecord_Ljava_lang_String_Handler ()
		{
			if (cb_startRecord_Ljava_lang_String_ == null)
				cb_startRecord_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_StartRecord_Ljava_lang_String_);
			return cb_startRecord_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java path string, calls the peer's virtual StartRecord and returns its bool
		/// to Java.
		/// </summary>
		static bool n_StartRecord_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recPath)
		{
			global::Net.Sydabex.Yasea.SrsPublisher __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string recPath = JNIEnv.GetString (native_recPath, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.StartRecord (recPath);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Descriptor (Ljava/lang/String;)Z: a string in and a boolean out.
		/// </summary>
		static IntPtr id_startRecord_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsPublisher']/method[@name='startRecord' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("startRecord", "(Ljava/lang/String;)Z", "GetStartRecord_Ljava_lang_String_Handler")]
		public virtual unsafe bool StartRecord (string recPath)
		{
			if (id_startRecord_Ljava_lang_String_ == IntPtr.Zero)
				id_startRecord_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "startRecord", "(Ljava/lang/String;)Z");
			// Local Java string for recPath, freed in the finally block below.
			IntPtr native_recPath = JNIEnv.NewString (recPath);
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new JValue (native_recPath);
				// Returning from inside the try still runs the finally, so the string reference is
				// deleted after the result has been read.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_startRecord_Ljava_lang_String_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startRecord", "(Ljava/lang/String;)Z"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_recPath);
			}
		}

		/// <summary>
		/// Connector delegate for stopAudio.
		/// </summary>
		static Delegate cb_stopAudio;
#pragma warning disable 0169
		static Delegate GetStopAudioHandler ()
		{
			if (cb_stopAudio == null)
				cb_stopAudio = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopAudio);
			return cb_stopAudio;
		}

		/// <summary>
		/// Forwards Java's stopAudio to the managed StopAudio on the peer.
		/// </summary>
		static void n_StopAudio (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sydabex.Yasea.SrsPublisher __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopAudio ();
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for stopAudio, descriptor ()V.
		/// </summary>
		static IntPtr id_stopAudio;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsPublisher']/method[@name='stopAudio' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopAudio", "()V", "GetStopAudioHandler")]
		public virtual unsafe void StopAudio ()
		{
			if (id_stopAudio == IntPtr.Zero)
				id_stopAudio = JNIEnv.GetMethodID (class_ref, "stopAudio", "()V");
			// Virtual call on the exact type; nonvirtual call on ThresholdClass otherwise.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_stopAudio);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopAudio", "()V"));
		}

		/// <summary>
		/// Connector delegate for stopCamera.
		/// </summary>
		static Delegate cb_stopCamera;
#pragma warning disable 0169
		static Delegate GetStopCameraHandler ()
		{
			if (cb_stopCamera == null)
				cb_stopCamera = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopCamera);
			return cb_stopCamera;
		}

		/// <summary>
		/// Forwards Java's stopCamera to the peer's virtual StopCamera.
		/// </summary>
		static void n_StopCamera (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sydabex.Yasea.SrsPublisher __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopCamera ();
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for stopCamera, descriptor ()V.
		/// </summary>
		static IntPtr id_stopCamera;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsPublisher']/method[@name='stopCamera' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopCamera", "()V", "GetStopCameraHandler")]
		public virtual unsafe void StopCamera ()
		{
			if (id_stopCamera == IntPtr.Zero)
				id_stopCamera = JNIEnv.GetMethodID (class_ref, "stopCamera", "()V");
			// Argument-free void dispatch, mirroring StartCamera.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_stopCamera);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopCamera", "()V"));
		}

		/// <summary>
		/// Connector delegate for stopEncode.
		/// </summary>
		static Delegate cb_stopEncode;
#pragma warning disable 0169
		static Delegate GetStopEncodeHandler ()
		{
			if (cb_stopEncode == null)
				cb_stopEncode = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopEncode);
			return cb_stopEncode;
		}

		/// <summary>
		/// Forwards Java's stopEncode to the managed StopEncode.
		/// </summary>
		static void n_StopEncode (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sydabex.Yasea.SrsPublisher __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopEncode ();
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for stopEncode, descriptor ()V.
		/// </summary>
		static IntPtr id_stopEncode;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsPublisher']/method[@name='stopEncode' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopEncode", "()V", "GetStopEncodeHandler")]
		public virtual unsafe void StopEncode ()
		{
			if (id_stopEncode == IntPtr.Zero)
				id_stopEncode = JNIEnv.GetMethodID (class_ref, "stopEncode", "()V");
			// Same dispatch as StartEncode; this wrapper keeps no record of whether encoding was
			// started.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_stopEncode);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopEncode", "()V"));
		}

		/// <summary>
		/// Connector delegate for stopPublish.
		/// </summary>
		static Delegate cb_stopPublish;
#pragma warning disable 0169
		static Delegate GetStopPublishHandler ()
		{
			if (cb_stopPublish == null)
				cb_stopPublish = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopPublish);
			return cb_stopPublish;
		}

		/// <summary>
		/// Forwards Java's stopPublish to the peer's virtual StopPublish.
		/// </summary>
		static void n_StopPublish (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sydabex.Yasea.SrsPublisher __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopPublish ();
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for stopPublish, descriptor ()V; unlike startPublish, it takes no URL.
		/// </summary>
		static IntPtr id_stopPublish;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsPublisher']/method[@name='stopPublish' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopPublish", "()V", "GetStopPublishHandler")]
		public virtual unsafe void StopPublish ()
		{
			if (id_stopPublish == IntPtr.Zero)
				id_stopPublish = JNIEnv.GetMethodID (class_ref, "stopPublish", "()V");
			// No string is created here, so there is no local reference to free, unlike in
			// StartPublish.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_stopPublish);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopPublish", "()V"));
		}

		/// <summary>
		/// Connector delegate for stopRecord.
		/// </summary>
		static Delegate cb_stopRecord;
#pragma warning disable 0169
		static Delegate GetStopRecordHandler ()
		{
			if (cb_stopRecord == null)
				cb_stopRecord = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopRecord);
			return cb_stopRecord;
		}

		/// <summary>
		/// Forwards Java's stopRecord to the managed StopRecord.
		/// </summary>
		static void n_StopRecord (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sydabex.Yasea.SrsPublisher __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopRecord ();
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for stopRecord, descriptor ()V; it returns nothing, whereas startRecord returns a
		/// boolean.
		/// </summary>
		static IntPtr id_stopRecord;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsPublisher']/method[@name='stopRecord' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopRecord", "()V", "GetStopRecordHandler")]
		public virtual unsafe void StopRecord ()
		{
			if (id_stopRecord == IntPtr.Zero)
				id_stopRecord = JNIEnv.GetMethodID (class_ref, "stopRecord", "()V");
			// Argument-free void dispatch by the exact-type rule.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_stopRecord);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopRecord", "()V"));
		}

		/// <summary>
		/// Delegate for switchCameraFace, which takes one int named id.
		/// </summary>
		static Delegate cb_switchCameraFace_I;
#pragma warning disable 0169
		static Delegate GetSwitchCameraFace_IHandler ()
		{
			if (cb_switchCameraFace_I == null)
				cb_switchCameraFace_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SwitchCameraFace_I);
			return cb_switchCameraFace_I;
		}

		/// <summary>
		/// Passes Java's int through to the peer's virtual SwitchCameraFace.
		/// </summary>
		static void n_SwitchCameraFace_I (IntPtr jnienv, IntPtr native__this, int id)
		{
			global::Net.Sydabex.Yasea.SrsPublisher __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SwitchCameraFace (id);
		}
#pragma warning restore 0169

		/// <summary>
		/// Descriptor (I)V: one int, no result.
		/// </summary>
		static IntPtr id_switchCameraFace_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsPublisher']/method[@name='switchCameraFace' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("switchCameraFace", "(I)V", "GetSwitchCameraFace_IHandler")]
		public virtual unsafe void SwitchCameraFace (int id)
		{
			if (id_switchCameraFace_I == IntPtr.Zero)
				id_switchCameraFace_I = JNIEnv.GetMethodID (class_ref, "switchCameraFace", "(I)V");
			// The id value goes into the single int slot unchanged; this side does not check it.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (id);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_switchCameraFace_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "switchCameraFace", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate for switchCameraFilter; it is a Func ending in bool because the Java method
		/// returns a boolean.
		/// </summary>
		static Delegate cb_switchCameraFilter_Lcom_zenrevex_magicfilter_utils_MagicFilterType_;
#pragma warning disable 0169
		static Delegate GetSwitchCameraFilter_Lcom_zenrevex_magicfilter_utils_MagicFilterType_Handler ()
		{
			if (cb_switchCameraFilter_Lcom_zenrevex_magicfilter_utils_MagicFilterType_ == null)
				cb_switchCameraFilter_Lcom_zenrevex_magicfilter_utils_MagicFilterType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SwitchCameraFilter_Lcom_zenrevex_magicfilter_utils_MagicFilterType_);
			return cb_switchCameraFilter_Lcom_zenrevex_magicfilter_utils_MagicFilterType_;
		}

		/// <summary>
		/// native_type is a JNI reference to a MagicFilterType object; it is wrapped before the
		/// managed override sees it.
		/// </summary>
		static bool n_SwitchCameraFilter_Lcom_zenrevex_magicfilter_utils_MagicFilterType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			global::Net.Sydabex.Yasea.SrsPublisher __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the managed MagicFilterType wrapper without taking ownership of the
			// caller's reference.
			global::Com.Zenrevex.Magicfilter.Utils.MagicFilterType type = global::Java.Lang.Object.GetObject<global::Com.Zenrevex.Magicfilter.Utils.MagicFilterType> (native_type, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SwitchCameraFilter (type);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor takes one com.zenrevex.magicfilter.utils.MagicFilterType object and
		/// returns a boolean, which is handed back as the result.
		/// </summary>
		static IntPtr id_switchCameraFilter_Lcom_zenrevex_magicfilter_utils_MagicFilterType_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsPublisher']/method[@name='switchCameraFilter' and count(parameter)=1 and parameter[1][@type='com.zenrevex.magicfilter.utils.MagicFilterType']]"
		[global::Android.Runtime.Register ("switchCameraFilter", "(Lcom/zenrevex/magicfilter/utils/MagicFilterType;)Z", "GetSwitchCameraFilter_Lcom_zenrevex_magicfilter_utils_MagicFilterType_Handler")]
		public virtual unsafe bool SwitchCameraFilter (global::Com.Zenrevex.Magicfilter.Utils.MagicFilterType type)
		{
			if (id_switchCameraFilter_Lcom_zenrevex_magicfilter_utils_MagicFilterType_ == IntPtr.Zero)
				id_switchCameraFilter_Lcom_zenrevex_magicfilter_utils_MagicFilterType_ = JNIEnv.GetMethodID (class_ref, "switchCameraFilter", "(Lcom/zenrevex/magicfilter/utils/MagicFilterType;)Z");
			// The filter object's Java reference fills the only argument slot.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (type);
			// CallBooleanMethod or its nonvirtual form returns the Java boolean as this method's
			// result.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_switchCameraFilter_Lcom_zenrevex_magicfilter_utils_MagicFilterType_, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "switchCameraFilter", "(Lcom/zenrevex/magicfilter/utils/MagicFilterType;)Z"), __args);
		}

		/// <summary>
		/// Connector delegate for switchToHardEncoder.
		/// </summary>
		static Delegate cb_switchToHardEncoder;
#pragma warning disable 0169
		static Delegate GetSwitchToHardEncoderHandler ()
		{
			if (cb_switchToHardEncoder == null)
				cb_switchToHardEncoder = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SwitchToHardEncoder);
			return cb_switchToHardEncoder;
		}

		/// <summary>
		/// Forwards Java's switchToHardEncoder to the managed SwitchToHardEncoder.
		/// </summary>
		static void n_SwitchToHardEncoder (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sydabex.Yasea.SrsPublisher __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SwitchToHardEncoder ();
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for switchToHardEncoder, descriptor ()V.
		/// </summary>
		static IntPtr id_switchToHardEncoder;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsPublisher']/method[@name='switchToHardEncoder' and count(parameter)=0]"
		[global::Android.Runtime.Register ("switchToHardEncoder", "()V", "GetSwitchToHardEncoderHandler")]
		public virtual unsafe void SwitchToHardEncoder ()
		{
			if (id_switchToHardEncoder == IntPtr.Zero)
				id_switchToHardEncoder = JNIEnv.GetMethodID (class_ref, "switchToHardEncoder", "()V");
			// Void dispatch; the result of switching can be read afterwards through IsSoftEncoder,
			// which queries Java again on each read.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_switchToHardEncoder);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "switchToHardEncoder", "()V"));
		}

		/// <summary>
		/// Connector delegate for switchToSoftEncoder.
		/// </summary>
		static Delegate cb_switchToSoftEncoder;
#pragma warning disable 0169
		static Delegate GetSwitchToSoftEncoderHandler ()
		{
			if (cb_switchToSoftEncoder == null)
				cb_switchToSoftEncoder = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SwitchToSoftEncoder);
			return cb_switchToSoftEncoder;
		}

		/// <summary>
		/// Forwards Java's switchToSoftEncoder to the peer's virtual SwitchToSoftEncoder.
		/// </summary>
		static void n_SwitchToSoftEncoder (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sydabex.Yasea.SrsPublisher __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SwitchToSoftEncoder ();
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for switchToSoftEncoder, descriptor ()V.
		/// </summary>
		static IntPtr id_switchToSoftEncoder;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsPublisher']/method[@name='switchToSoftEncoder' and count(parameter)=0]"
		[global::Android.Runtime.Register ("switchToSoftEncoder", "()V", "GetSwitchToSoftEncoderHandler")]
		public virtual unsafe void SwitchToSoftEncoder ()
		{
			if (id_switchToSoftEncoder == IntPtr.Zero)
				id_switchToSoftEncoder = JNIEnv.GetMethodID (class_ref, "switchToSoftEncoder", "()V");
			// Same dispatch as SwitchToHardEncoder; no encoder state is cached on the managed
			// side.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_switchToSoftEncoder);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "switchToSoftEncoder", "()V"));
		}
	}
}
