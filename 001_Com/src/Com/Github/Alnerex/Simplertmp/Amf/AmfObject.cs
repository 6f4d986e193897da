/*
 * Wraps the Java class com/github/alnerex/simplertmp/amf/AmfObject for managed code through JNI,
 * covering its string-keyed properties, its size and its stream reading and writing. Each wrapper
 * member fetches a Java field or method ID on first use and caches it in a static field, turns its
 * arguments into JNI local references, calls into Java and releases those references in a finally
 * block. Calls also run from Java to managed code: each overridable method has a static n_
 * callback, reached through a handler named in its Register attribute, that rebuilds managed
 * objects from JNI handles and calls the virtual member. That way a managed subclass can override
 * the Java behaviour. Every ID lookup depends on class_ref, and every wrapper picks virtual or
 * nonvirtual dispatch by comparing GetType() with ThresholdType.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Github.Alnerex.Simplertmp.Amf
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.github.alnerex.simplertmp.amf']/class[@name='AmfObject']"
	[global::Android.Runtime.Register ("com/github/alnerex/simplertmp/amf/AmfObject", DoNotGenerateAcw=true)]
	public class AmfObject : global::Java.Lang.Object, global::Com.Github.Alnerex.Simplertmp.Amf.IAmfData {

		/// <summary>
		/// Cached JNI field ID for the static byte-array field. IntPtr.Zero means it has not been
		/// looked up yet, and the getter fills it in on first access.
		/// </summary>
		static IntPtr id_OBJECT_END_MARKER;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.github.alnerex.simplertmp.amf']/class[@name='AmfObject']/field[@name='OBJECT_END_MARKER']"
		[Register ("OBJECT_END_MARKER")]
		protected static IList<byte> ObjectEndMarker {
			get {
				if (id_OBJECT_END_MARKER == IntPtr.Zero)
					id_OBJECT_END_MARKER = JNIEnv.GetStaticFieldID (class_ref, "OBJECT_END_MARKER", "[B");
				// The array is read from Java on every access and wrapped in a new JavaArray.
				// TransferLocalRef gives the local reference to that wrapper, so no DeleteLocalRef
				// is needed here.
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, id_OBJECT_END_MARKER), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached instance field ID for the Java Map field. It is resolved against class_ref once
		/// and then used with each object's own Handle.
		/// </summary>
		static IntPtr id_properties;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.github.alnerex.simplertmp.amf']/class[@name='AmfObject']/field[@name='properties']"
		[Register ("properties")]
		protected global::System.Collections.IDictionary Properties {
			get {
				if (id_properties == IntPtr.Zero)
					id_properties = JNIEnv.GetFieldID (class_ref, "properties", "Ljava/util/Map;");
				var __ret = JNIEnv.GetObjectField (Handle, id_properties);
				// Each get returns a new JavaDictionary wrapper around whatever Map the Java field
				// currently holds. The wrapper takes ownership of the local reference.
				return JavaDictionary.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_properties == IntPtr.Zero)
					id_properties = JNIEnv.GetFieldID (class_ref, "properties", "Ljava/util/Map;");
				// The managed dictionary becomes a Java local reference. Once SetField stores it
				// in the field, the Java object holds its own reference to it, so the local one is
				// dropped in the finally block even if SetField throws.
				IntPtr native_value = JavaDictionary.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_properties, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// FindClass fills this in through its ref parameter. The new keyword gives this type its
		/// own class handle instead of sharing the base class's field of the same name.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Every field and method ID lookup in this class starts here. FindClass resolves
				// the class on the first call and returns the cached handle after that.
				return JNIEnv.FindClass ("com/github/alnerex/simplertmp/amf/AmfObject", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the level where the Java implementation lives. The
		/// wrappers compare GetType() with ThresholdType to choose between a virtual and a
		/// nonvirtual call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AmfObject); }
		}

		/// <summary>
		/// Used when wrapping a Java instance that already exists. The transfer argument decides
		/// whether this wrapper takes ownership of javaReference.
		/// </summary>
		protected AmfObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.github.alnerex.simplertmp.amf']/class[@name='AmfObject']/constructor[@name='AmfObject' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AmfObject () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper, for example
			// when Java created the object first, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;
		try {
		
				// For a managed subclass, the Java type to create is the one registered for
				// GetType(). Using the AmfObject constructor ID here would build a plain AmfObject
				// instead of the subclass's Java type.
				if (GetType () != typeof (AmfObject)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[0]);
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Creation happens in two steps. SetHandle binds this wrapper to the newly
				// allocated Java object before FinishCreateInstance runs the Java constructor, so
				// any callback made during construction can find its managed peer.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue[0]);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate that Java calls for getSize. It is built once, on demand, by
		/// GetGetSizeHandler, which the runtime finds by the name given in the Register attribute
		/// on Size.
		/// </summary>
		static Delegate cb_getSize;
#pragma warning disable 0169
		static Delegate GetGetSizeHandler ()
		{
			if (cb_getSize == null)
				cb_getSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSize);
			return cb_getSize;
		}

		/// <summary>
		/// Runs when Java calls getSize. DoNotTransfer leaves the caller's reference with the
		/// caller, and the virtual Size getter lets a subclass override supply the answer.
		/// </summary>
		static int n_GetSize (IntPtr jnienv, IntPtr native__this)
		{
			Com.Github.Alnerex.Simplertmp.Amf.AmfObject __this = global::Java.Lang.Object.GetObject<Com.Github.Alnerex.Simplertmp.Amf.AmfObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Size;
		}
#pragma warning restore 0169

		static IntPtr id_getSize;
		public virtual unsafe int Size {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp.amf']/class[@name='AmfObject']/method[@name='getSize' and count(parameter)=0]"
			[Register ("getSize", "()I", "GetGetSizeHandler")]
			get {
				if (id_getSize == IntPtr.Zero)
					id_getSize = JNIEnv.GetMethodID (class_ref, "getSize", "()I");
				// An exact AmfObject uses a normal virtual call. A subclass instead calls
				// AmfObject.getSize nonvirtually, because a virtual call would reach the Java
				// override that forwards to n_GetSize, and a managed override calling base.Size
				// would then recurse. The nonvirtual method ID is looked up again on every such
				// call rather than cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getSize);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass,
						JNIEnv.GetMethodID (ThresholdClass, "getSize", "()I"));
			}
		}

		/// <summary>
		/// Cached delegate for calls from Java to getProperty, created by the handler named in
		/// GetProperty's Register attribute.
		/// </summary>
		static Delegate cb_getProperty_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetProperty_Ljava_lang_String_Handler ()
		{
			if (cb_getProperty_Ljava_lang_String_ == null)
				cb_getProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetProperty_Ljava_lang_String_);
			return cb_getProperty_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the key to a managed string and calls the virtual GetProperty. ToLocalJniHandle
		/// then makes a new local reference to the result, which is handed back to the Java caller.
		/// </summary>
		static IntPtr n_GetProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			Com.Github.Alnerex.Simplertmp.Amf.AmfObject __this = global::Java.Lang.Object.GetObject<Com.Github.Alnerex.Simplertmp.Amf.AmfObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetProperty (key));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getProperty_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp.amf']/class[@name='AmfObject']/method[@name='getProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getProperty", "(Ljava/lang/String;)Lcom/github/alnerex/simplertmp/amf/AmfData;", "GetGetProperty_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Github.Alnerex.Simplertmp.Amf.IAmfData GetProperty (string key)
		{
			if (id_getProperty_Ljava_lang_String_ == IntPtr.Zero)
				id_getProperty_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getProperty", "(Ljava/lang/String;)Lcom/github/alnerex/simplertmp/amf/AmfData;");
			// The key string gets its own local reference, which the finally block releases
			// whether the call returns or throws.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				// Argument array on the stack, valid only for the duration of this call. It holds
				// just the key reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_key);
				global::Com.Github.Alnerex.Simplertmp.Amf.IAmfData __ret;
				// Same dispatch rule as Size. The returned handle is wrapped with
				// TransferLocalRef, so the IAmfData wrapper owns the reference Java returned.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Github.Alnerex.Simplertmp.Amf.IAmfData> (JNIEnv.CallObjectMethod (Handle, id_getProperty_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Github.Alnerex.Simplertmp.Amf.IAmfData> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProperty", "(Ljava/lang/String;)Lcom/github/alnerex/simplertmp/amf/AmfData;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Cached delegate for calls from Java to readFrom.
		/// </summary>
		static Delegate cb_readFrom_Ljava_io_InputStream_;
#pragma warning disable 0169
		static Delegate GetReadFrom_Ljava_io_InputStream_Handler ()
		{
			if (cb_readFrom_Ljava_io_InputStream_ == null)
				cb_readFrom_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReadFrom_Ljava_io_InputStream_);
			return cb_readFrom_Ljava_io_InputStream_;
		}

		static void n_ReadFrom_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native__in)
		{
			Com.Github.Alnerex.Simplertmp.Amf.AmfObject __this = global::Java.Lang.Object.GetObject<Com.Github.Alnerex.Simplertmp.Amf.AmfObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// InputStreamInvoker wraps the Java InputStream handle as a managed Stream, so a
			// managed override reads through the ordinary Stream API.
			global::System.IO.Stream @in = (global::System.IO.Stream) global::Android.Runtime.InputStreamInvoker.FromJniHandle (native__in, JniHandleOwnership.DoNotTransfer);
			__this.ReadFrom (@in);
		}
#pragma warning restore 0169

		static IntPtr id_readFrom_Ljava_io_InputStream_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp.amf']/class[@name='AmfObject']/method[@name='readFrom' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("readFrom", "(Ljava/io/InputStream;)V", "GetReadFrom_Ljava_io_InputStream_Handler")]
		public virtual unsafe void ReadFrom (global::System.IO.Stream @in)
		{
			if (id_readFrom_Ljava_io_InputStream_ == IntPtr.Zero)
				id_readFrom_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "readFrom", "(Ljava/io/InputStream;)V");
			// InputStreamAdapter exposes the managed Stream to Java as an InputStream. Java does
			// the reading from it, and the adapter's local reference is released after the call.
			IntPtr native__in = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@in);			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native__in);
				// Virtual call for an exact AmfObject, nonvirtual Java readFrom for a subclass,
				// for the same recursion reason as in Size.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_readFrom_Ljava_io_InputStream_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readFrom", "(Ljava/io/InputStream;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native__in);
			}
		}

		/// <summary>
		/// Cached delegate for setProperty with a boolean value.
		/// </summary>
		static Delegate cb_setProperty_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetSetProperty_Ljava_lang_String_ZHandler ()
		{
			if (cb_setProperty_Ljava_lang_String_Z == null)
				cb_setProperty_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_SetProperty_Ljava_lang_String_Z);
			return cb_setProperty_Ljava_lang_String_Z;
		}

		/// <summary>
		/// The JNI boolean arrives already typed as a managed bool, so only the key needs
		/// converting before the virtual overload is called.
		/// </summary>
		static void n_SetProperty_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_key, bool value)
		{
			Com.Github.Alnerex.Simplertmp.Amf.AmfObject __this = global::Java.Lang.Object.GetObject<Com.Github.Alnerex.Simplertmp.Amf.AmfObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			__this.SetProperty (key, value);
		}
#pragma warning restore 0169

		static IntPtr id_setProperty_Ljava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp.amf']/class[@name='AmfObject']/method[@name='setProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("setProperty", "(Ljava/lang/String;Z)V", "GetSetProperty_Ljava_lang_String_ZHandler")]
		public virtual unsafe void SetProperty (string key, bool value)
		{
			if (id_setProperty_Ljava_lang_String_Z == IntPtr.Zero)
				id_setProperty_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "setProperty", "(Ljava/lang/String;Z)V");
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				// Two argument slots: the key's local reference and the raw boolean.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_key);
				__args [1] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setProperty_Ljava_lang_String_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProperty", "(Ljava/lang/String;Z)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Cached delegate for setProperty with an IAmfData value.
		/// </summary>
		static Delegate cb_setProperty_Ljava_lang_String_Lcom_github_alnerex_simplertmp_amf_AmfData_;
#pragma warning disable 0169
		static Delegate GetSetProperty_Ljava_lang_String_Lcom_github_alnerex_simplertmp_amf_AmfData_Handler ()
		{
			if (cb_setProperty_Ljava_lang_String_Lcom_github_alnerex_simplertmp_amf_AmfData_ == null)
				cb_setProperty_Ljava_lang_String_Lcom_github_alnerex_simplertmp_amf_AmfData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProperty_Ljava_lang_String_Lcom_github_alnerex_simplertmp_amf_AmfData_);
			return cb_setProperty_Ljava_lang_String_Lcom_github_alnerex_simplertmp_amf_AmfData_;
		}

		static void n_SetProperty_Ljava_lang_String_Lcom_github_alnerex_simplertmp_amf_AmfData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
		{
			Com.Github.Alnerex.Simplertmp.Amf.AmfObject __this = global::Java.Lang.Object.GetObject<Com.Github.Alnerex.Simplertmp.Amf.AmfObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			// The value handle is mapped back to its managed IAmfData peer. DoNotTransfer is used
			// because the Java caller still owns that reference.
			global::Com.Github.Alnerex.Simplertmp.Amf.IAmfData value = global::Java.Lang.Object.GetObject<global::Com.Github.Alnerex.Simplertmp.Amf.IAmfData> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.SetProperty (key, value);
		}
#pragma warning restore 0169

		static IntPtr id_setProperty_Ljava_lang_String_Lcom_github_alnerex_simplertmp_amf_AmfData_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp.amf']/class[@name='AmfObject']/method[@name='setProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.github.alnerex.simplertmp.amf.AmfData']]"
		[Register ("setProperty", "(Ljava/lang/String;Lcom/github/alnerex/simplertmp/amf/AmfData;)V", "GetSetProperty_Ljava_lang_String_Lcom_github_alnerex_simplertmp_amf_AmfData_Handler")]
		public virtual unsafe void SetProperty (string key, global::Com.Github.Alnerex.Simplertmp.Amf.IAmfData value)
		{
			if (id_setProperty_Ljava_lang_String_Lcom_github_alnerex_simplertmp_amf_AmfData_ == IntPtr.Zero)
				id_setProperty_Ljava_lang_String_Lcom_github_alnerex_simplertmp_amf_AmfData_ = JNIEnv.GetMethodID (class_ref, "setProperty", "(Ljava/lang/String;Lcom/github/alnerex/simplertmp/amf/AmfData;)V");
			// Only the key gets a fresh local reference here. The value is passed through its own
			// existing handle, so only the key is deleted in the finally block.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_key);
				__args [1] = new JValue (value);
				// Same virtual or nonvirtual choice as the other wrappers.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setProperty_Ljava_lang_String_Lcom_github_alnerex_simplertmp_amf_AmfData_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProperty", "(Ljava/lang/String;Lcom/github/alnerex/simplertmp/amf/AmfData;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Cached delegate for setProperty with a double value.
		/// </summary>
		static Delegate cb_setProperty_Ljava_lang_String_D;
#pragma warning disable 0169
		static Delegate GetSetProperty_Ljava_lang_String_DHandler ()
		{
			if (cb_setProperty_Ljava_lang_String_D == null)
				cb_setProperty_Ljava_lang_String_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, double>) n_SetProperty_Ljava_lang_String_D);
			return cb_setProperty_Ljava_lang_String_D;
		}

		static void n_SetProperty_Ljava_lang_String_D (IntPtr jnienv, IntPtr native__this, IntPtr native_key, double value)
		{
			Com.Github.Alnerex.Simplertmp.Amf.AmfObject __this = global::Java.Lang.Object.GetObject<Com.Github.Alnerex.Simplertmp.Amf.AmfObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			// The double arrives unchanged through JNI. The key is converted to a string before
			// the virtual overload is called.
			__this.SetProperty (key, value);
		}
#pragma warning restore 0169

		static IntPtr id_setProperty_Ljava_lang_String_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp.amf']/class[@name='AmfObject']/method[@name='setProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double']]"
		[Register ("setProperty", "(Ljava/lang/String;D)V", "GetSetProperty_Ljava_lang_String_DHandler")]
		public virtual unsafe void SetProperty (string key, double value)
		{
			if (id_setProperty_Ljava_lang_String_D == IntPtr.Zero)
				id_setProperty_Ljava_lang_String_D = JNIEnv.GetMethodID (class_ref, "setProperty", "(Ljava/lang/String;D)V");
			// Key reference, released in the finally block after the call.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_key);
				__args [1] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setProperty_Ljava_lang_String_D, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProperty", "(Ljava/lang/String;D)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Cached delegate for setProperty with an int value.
		/// </summary>
		static Delegate cb_setProperty_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetSetProperty_Ljava_lang_String_IHandler ()
		{
			if (cb_setProperty_Ljava_lang_String_I == null)
				cb_setProperty_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SetProperty_Ljava_lang_String_I);
			return cb_setProperty_Ljava_lang_String_I;
		}

		static void n_SetProperty_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_key, int value)
		{
			Com.Github.Alnerex.Simplertmp.Amf.AmfObject __this = global::Java.Lang.Object.GetObject<Com.Github.Alnerex.Simplertmp.Amf.AmfObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			// Calls the managed int overload, so an override of that overload receives Java's
			// call.
			__this.SetProperty (key, value);
		}
#pragma warning restore 0169

		static IntPtr id_setProperty_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp.amf']/class[@name='AmfObject']/method[@name='setProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("setProperty", "(Ljava/lang/String;I)V", "GetSetProperty_Ljava_lang_String_IHandler")]
		public virtual unsafe void SetProperty (string key, int value)
		{
			if (id_setProperty_Ljava_lang_String_I == IntPtr.Zero)
				id_setProperty_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "setProperty", "(Ljava/lang/String;I)V");
			// Key reference, released in the finally block whether or not the Java call throws.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_key);
				__args [1] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setProperty_Ljava_lang_String_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProperty", "(Ljava/lang/String;I)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Cached delegate for setProperty with a string value.
		/// </summary>
		static Delegate cb_setProperty_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetProperty_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setProperty_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setProperty_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProperty_Ljava_lang_String_Ljava_lang_String_);
			return cb_setProperty_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_SetProperty_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
		{
			Com.Github.Alnerex.Simplertmp.Amf.AmfObject __this = global::Java.Lang.Object.GetObject<Com.Github.Alnerex.Simplertmp.Amf.AmfObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			// Both handles are converted to managed strings without taking ownership, since the
			// Java caller keeps them.
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.SetProperty (key, value);
		}
#pragma warning restore 0169

		static IntPtr id_setProperty_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp.amf']/class[@name='AmfObject']/method[@name='setProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setProperty", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetProperty_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SetProperty (string key, string value)
		{
			if (id_setProperty_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setProperty_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setProperty", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Unlike the other overloads, both the key and the value need new Java string
			// references. Both are deleted in the finally block after the call.
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_key);
				__args [1] = new JValue (native_value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setProperty_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProperty", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached delegate for calls from Java to writeTo.
		/// </summary>
		static Delegate cb_writeTo_Ljava_io_OutputStream_;
#pragma warning disable 0169
		static Delegate GetWriteTo_Ljava_io_OutputStream_Handler ()
		{
			if (cb_writeTo_Ljava_io_OutputStream_ == null)
				cb_writeTo_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteTo_Ljava_io_OutputStream_);
			return cb_writeTo_Ljava_io_OutputStream_;
		}

		static void n_WriteTo_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native__out)
		{
			Com.Github.Alnerex.Simplertmp.Amf.AmfObject __this = global::Java.Lang.Object.GetObject<Com.Github.Alnerex.Simplertmp.Amf.AmfObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// OutputStreamInvoker wraps the Java OutputStream handle as a managed Stream for a
			// managed override to write into.
			global::System.IO.Stream @out = (global::System.IO.Stream) global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native__out, JniHandleOwnership.DoNotTransfer);
			__this.WriteTo (@out);
		}
#pragma warning restore 0169

		static IntPtr id_writeTo_Ljava_io_OutputStream_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp.amf']/class[@name='AmfObject']/method[@name='writeTo' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
		[Register ("writeTo", "(Ljava/io/OutputStream;)V", "GetWriteTo_Ljava_io_OutputStream_Handler")]
		public virtual unsafe void WriteTo (global::System.IO.Stream @out)
		{
			if (id_writeTo_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_writeTo_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "writeTo", "(Ljava/io/OutputStream;)V");
			// OutputStreamAdapter exposes the managed Stream to Java as an OutputStream. Java
			// writes through it, and the adapter's local reference is released once the call
			// finishes.
			IntPtr native__out = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (@out);			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native__out);
				// Exact AmfObject: virtual call. Subclass: nonvirtual Java writeTo, which avoids
				// looping back through n_WriteTo.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_writeTo_Ljava_io_OutputStream_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeTo", "(Ljava/io/OutputStream;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native__out);
			}
		}

	}
}
