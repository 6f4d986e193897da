/*
 * Exposes the static helpers of the Java class com/github/alnerex/simplertmp/Util to managed code
 * over JNI. Each static method looks up the Java static method ID on its first call and keeps it.
 * It then packs its arguments into a stack-allocated JValue array, invokes the Java method and
 * converts any result back. Managed Streams are wrapped as local Java InputStream or OutputStream
 * references and released in finally blocks. Managed byte arrays are copied into new Java arrays,
 * and after the call the Java arrays are copied back and released whenever the managed array is
 * non-null. All calls resolve the Java class through the shared class_ref property.
 */
using System;
using Android.Runtime;

namespace Com.Github.Alnerex.Simplertmp {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.github.alnerex.simplertmp']/class[@name='Util']"
	[global::Android.Runtime.Register ("com/github/alnerex/simplertmp/Util", DoNotGenerateAcw=true)]
	public class Util : global::Java.Lang.Object {


		/// <summary>
		/// Holds the JNI reference to the Java Util class; it starts as zero and is passed by ref
		/// to the lookup in class_ref, which fills it so later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup and static call below goes through this property, so the class is
		/// resolved on first use rather than on each call.
		/// </summary>
		internal static  IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/github/alnerex/simplertmp/Util", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java.Lang.Object base compares ThresholdClass and ThresholdType with the instance's
		/// runtime type to tell a plain Util from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Util); }
		}

		/// <summary>
		/// Wraps an existing Java object handle without creating a new one; transfer tells the base
		/// whether this wrapper takes over the reference it was given.
		/// </summary>
		protected Util (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI ID of the Java no-argument constructor, looked up only when an exact Util is
		/// first constructed.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.github.alnerex.simplertmp']/class[@name='Util']/constructor[@name='Util' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public Util () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper, so no new
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass the Java object is created from the subclass's own type with
			// the ()V signature (no arguments, void result), so the Java side instantiates the
			// matching subclass rather than plain Util.
			if (GetType () != typeof (Util)) {
				// Creation is split into Start and Finish: the handle is stored on this wrapper
				// after the object is allocated and before its Java constructor runs.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", new global::Android.Runtime.JValue[0]),
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", new global::Android.Runtime.JValue[0]);
				return;
			}

			// Exact Util path: the constructor ID is resolved once against class_ref and reused by
			// later constructions.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor, new global::Android.Runtime.JValue[0]),
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object whose handle SetHandle has just stored.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new global::Android.Runtime.JValue[0]);
		}

		/// <summary>
		/// Method ID cache for readBytesUntilFull, where zero means not yet resolved; each static
		/// method below keeps its own field of this kind, filled on its first call.
		/// </summary>
		static IntPtr id_readBytesUntilFull_Ljava_io_InputStream_arrayB;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp']/class[@name='Util']/method[@name='readBytesUntilFull' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("readBytesUntilFull", "(Ljava/io/InputStream;[B)V", "")]
		public static unsafe void ReadBytesUntilFull (global::System.IO.Stream @in, byte[] targetBuffer)
		{
			// The signature (Ljava/io/InputStream;[B)V means an InputStream and a byte array in
			// and void out; it must match the Java method exactly or the lookup fails.
			if (id_readBytesUntilFull_Ljava_io_InputStream_arrayB == IntPtr.Zero)
				id_readBytesUntilFull_Ljava_io_InputStream_arrayB = JNIEnv.GetStaticMethodID (class_ref, "readBytesUntilFull", "(Ljava/io/InputStream;[B)V");
			// Wraps the managed Stream as a local Java InputStream reference so the Java method
			// can read from it.
			IntPtr native_in_ = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@in);
			// The Java method cannot reach the managed array, so targetBuffer's contents are
			// copied into a new Java byte array.
			IntPtr native_targetBuffer = JNIEnv.NewArray (targetBuffer);
			try {
				// The argument block lives on the stack, holds only handles and primitives, and is
				// gone once the method returns.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_in_);
				__args [1] = new JValue (native_targetBuffer);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_readBytesUntilFull_Ljava_io_InputStream_arrayB, __args);
			} finally {
				// Runs even if the Java call throws, so the stream's local reference is freed on
				// every exit path.
				JNIEnv.DeleteLocalRef (native_in_);
				// The copy-back is what makes the bytes written by the Java method visible to the
				// caller; with a 4-byte targetBuffer, the four bytes of the Java array after the
				// call replace its contents.
				if (targetBuffer != null) {
					JNIEnv.CopyArray (native_targetBuffer, targetBuffer);
					JNIEnv.DeleteLocalRef (native_targetBuffer);
				}
			}
		}

		static IntPtr id_readDouble_Ljava_io_InputStream_;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp']/class[@name='Util']/method[@name='readDouble' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[global::Android.Runtime.Register ("readDouble", "(Ljava/io/InputStream;)D", "")]
		public static unsafe double ReadDouble (global::System.IO.Stream @in)
		{
			// The signature (Ljava/io/InputStream;)D means one InputStream in and a Java double
			// out.
			if (id_readDouble_Ljava_io_InputStream_ == IntPtr.Zero)
				id_readDouble_Ljava_io_InputStream_ = JNIEnv.GetStaticMethodID (class_ref, "readDouble", "(Ljava/io/InputStream;)D");
			IntPtr native_in_ = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@in);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_in_);
				// The result is captured before the finally block deletes the stream reference,
				// which the call no longer needs.
				double __ret = JNIEnv.CallStaticDoubleMethod  (class_ref, id_readDouble_Ljava_io_InputStream_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_in_);
			}
		}

		static IntPtr id_readUnsignedInt16_Ljava_io_InputStream_;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp']/class[@name='Util']/method[@name='readUnsignedInt16' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[global::Android.Runtime.Register ("readUnsignedInt16", "(Ljava/io/InputStream;)I", "")]
		public static unsafe int ReadUnsignedInt16 (global::System.IO.Stream @in)
		{
			if (id_readUnsignedInt16_Ljava_io_InputStream_ == IntPtr.Zero)
				id_readUnsignedInt16_Ljava_io_InputStream_ = JNIEnv.GetStaticMethodID (class_ref, "readUnsignedInt16", "(Ljava/io/InputStream;)I");
			IntPtr native_in_ = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@in);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_in_);
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_readUnsignedInt16_Ljava_io_InputStream_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_in_);
			}
		}

		static IntPtr id_readUnsignedInt24_Ljava_io_InputStream_;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp']/class[@name='Util']/method[@name='readUnsignedInt24' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[global::Android.Runtime.Register ("readUnsignedInt24", "(Ljava/io/InputStream;)I", "")]
		public static unsafe int ReadUnsignedInt24 (global::System.IO.Stream @in)
		{
			if (id_readUnsignedInt24_Ljava_io_InputStream_ == IntPtr.Zero)
				id_readUnsignedInt24_Ljava_io_InputStream_ = JNIEnv.GetStaticMethodID (class_ref, "readUnsignedInt24", "(Ljava/io/InputStream;)I");
			IntPtr native_in_ = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@in);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_in_);
				// Follows the same pattern as ReadUnsignedInt16; only the Java method and its
				// cached ID differ.
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_readUnsignedInt24_Ljava_io_InputStream_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_in_);
			}
		}

		static IntPtr id_readUnsignedInt32_Ljava_io_InputStream_;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp']/class[@name='Util']/method[@name='readUnsignedInt32' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[global::Android.Runtime.Register ("readUnsignedInt32", "(Ljava/io/InputStream;)I", "")]
		public static unsafe int ReadUnsignedInt32 (global::System.IO.Stream @in)
		{
			// The return is signed because the signature ends in I; a result of -1 has bits
			// 0xFFFFFFFF, which read as 4294967295 when the caller casts it with
			// unchecked((uint)x).
			if (id_readUnsignedInt32_Ljava_io_InputStream_ == IntPtr.Zero)
				id_readUnsignedInt32_Ljava_io_InputStream_ = JNIEnv.GetStaticMethodID (class_ref, "readUnsignedInt32", "(Ljava/io/InputStream;)I");
			IntPtr native_in_ = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@in);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_in_);
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_readUnsignedInt32_Ljava_io_InputStream_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_in_);
			}
		}

		static IntPtr id_toByteArray_D;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp']/class[@name='Util']/method[@name='toByteArray' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("toByteArray", "(D)[B", "")]
		public static unsafe byte[] ToByteArray (double d)
		{
			if (id_toByteArray_D == IntPtr.Zero)
				id_toByteArray_D = JNIEnv.GetStaticMethodID (class_ref, "toByteArray", "(D)[B");
			// The double travels by value inside the JValue, so no reference is created for the
			// input and no try/finally is needed.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (d);
			// GetArray copies the returned Java byte[] into a new managed array, and
			// TransferLocalRef hands over the returned local reference for release.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_toByteArray_D, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static IntPtr id_toHexString_B;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp']/class[@name='Util']/method[@name='toHexString' and count(parameter)=1 and parameter[1][@type='byte']]"
		[global::Android.Runtime.Register ("toHexString", "(B)Ljava/lang/String;", "")]
		public static unsafe string ToHexString (sbyte b)
		{
			// The B in (B)Ljava/lang/String; is a signed Java byte, which is why this overload
			// takes sbyte; the byte 0xFF must be passed as (sbyte)-1.
			if (id_toHexString_B == IntPtr.Zero)
				id_toHexString_B = JNIEnv.GetStaticMethodID (class_ref, "toHexString", "(B)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (b);
			// GetString converts the returned java.lang.String into a managed string and releases
			// its local reference.
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_toHexString_B, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_toHexString_arrayB;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp']/class[@name='Util']/method[@name='toHexString' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("toHexString", "([B)Ljava/lang/String;", "")]
		public static unsafe string ToHexString (byte[] raw)
		{
			if (id_toHexString_arrayB == IntPtr.Zero)
				id_toHexString_arrayB = JNIEnv.GetStaticMethodID (class_ref, "toHexString", "([B)Ljava/lang/String;");
			// Unlike the sbyte overload, a byte[] argument needs a Java copy that must be released
			// afterwards, hence the try/finally.
			IntPtr native_raw = JNIEnv.NewArray (raw);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_raw);
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_toHexString_arrayB, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Uses the same copy-back and release as ReadBytesUntilFull, keeping raw in step
				// with the Java array after the call.
				if (raw != null) {
					JNIEnv.CopyArray (native_raw, raw);
					JNIEnv.DeleteLocalRef (native_raw);
				}
			}
		}

		static IntPtr id_toUnsignedInt16_arrayB;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp']/class[@name='Util']/method[@name='toUnsignedInt16' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("toUnsignedInt16", "([B)I", "")]
		public static unsafe int ToUnsignedInt16 (byte[] bytes)
		{
			if (id_toUnsignedInt16_arrayB == IntPtr.Zero)
				id_toUnsignedInt16_arrayB = JNIEnv.GetStaticMethodID (class_ref, "toUnsignedInt16", "([B)I");
			// Each ToUnsignedInt* method copies the managed array to Java, makes the call, copies
			// the Java array back into bytes and frees it; they differ only in the Java method
			// they call.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_bytes);
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_toUnsignedInt16_arrayB, __args);
				return __ret;
			} finally {
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
			}
		}

		static IntPtr id_toUnsignedInt24_arrayB;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp']/class[@name='Util']/method[@name='toUnsignedInt24' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("toUnsignedInt24", "([B)I", "")]
		public static unsafe int ToUnsignedInt24 (byte[] bytes)
		{
			if (id_toUnsignedInt24_arrayB == IntPtr.Zero)
				id_toUnsignedInt24_arrayB = JNIEnv.GetStaticMethodID (class_ref, "toUnsignedInt24", "([B)I");
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_bytes);
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_toUnsignedInt24_arrayB, __args);
				return __ret;
			} finally {
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
			}
		}

		static IntPtr id_toUnsignedInt32_arrayB;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp']/class[@name='Util']/method[@name='toUnsignedInt32' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("toUnsignedInt32", "([B)I", "")]
		public static unsafe int ToUnsignedInt32 (byte[] bytes)
		{
			if (id_toUnsignedInt32_arrayB == IntPtr.Zero)
				id_toUnsignedInt32_arrayB = JNIEnv.GetStaticMethodID (class_ref, "toUnsignedInt32", "([B)I");
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_bytes);
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_toUnsignedInt32_arrayB, __args);
				return __ret;
			} finally {
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
			}
		}

		static IntPtr id_toUnsignedInt32LittleEndian_arrayB;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp']/class[@name='Util']/method[@name='toUnsignedInt32LittleEndian' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("toUnsignedInt32LittleEndian", "([B)I", "")]
		public static unsafe int ToUnsignedInt32LittleEndian (byte[] bytes)
		{
			// The managed side reorders no bytes; any little-endian handling is done by the Java
			// method named here.
			if (id_toUnsignedInt32LittleEndian_arrayB == IntPtr.Zero)
				id_toUnsignedInt32LittleEndian_arrayB = JNIEnv.GetStaticMethodID (class_ref, "toUnsignedInt32LittleEndian", "([B)I");
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_bytes);
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_toUnsignedInt32LittleEndian_arrayB, __args);
				return __ret;
			} finally {
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
			}
		}

		static IntPtr id_unsignedInt32ToByteArray_I;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp']/class[@name='Util']/method[@name='unsignedInt32ToByteArray' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("unsignedInt32ToByteArray", "(I)[B", "")]
		public static unsafe byte[] UnsignedInt32ToByteArray (int value)
		{
			// The signature (I)[B means a signed Java int in and a Java byte array out, so a uint
			// must be cast first; for example, unchecked((int)4294967295u) is -1.
			if (id_unsignedInt32ToByteArray_I == IntPtr.Zero)
				id_unsignedInt32ToByteArray_I = JNIEnv.GetStaticMethodID (class_ref, "unsignedInt32ToByteArray", "(I)[B");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			// As in ToByteArray, the returned Java array is copied into a managed byte[] and its
			// local reference is handed over for release.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_unsignedInt32ToByteArray_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static IntPtr id_writeDouble_Ljava_io_OutputStream_D;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp']/class[@name='Util']/method[@name='writeDouble' and count(parameter)=2 and parameter[1][@type='java.io.OutputStream'] and parameter[2][@type='double']]"
		[global::Android.Runtime.Register ("writeDouble", "(Ljava/io/OutputStream;D)V", "")]
		public static unsafe void WriteDouble (global::System.IO.Stream @out, double d)
		{
			if (id_writeDouble_Ljava_io_OutputStream_D == IntPtr.Zero)
				id_writeDouble_Ljava_io_OutputStream_D = JNIEnv.GetStaticMethodID (class_ref, "writeDouble", "(Ljava/io/OutputStream;D)V");
			// OutputStreamAdapter wraps the managed Stream as a local Java OutputStream reference,
			// through which the Java method's writes reach @out.
			IntPtr native_out_ = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (@out);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_out_);
				// The double goes by value in the second JValue slot, matching the D in
				// (Ljava/io/OutputStream;D)V.
				__args [1] = new JValue (d);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_writeDouble_Ljava_io_OutputStream_D, __args);
			} finally {
				// Released in finally so that a throwing Java call still frees the stream's local
				// reference.
				JNIEnv.DeleteLocalRef (native_out_);
			}
		}

		static IntPtr id_writeUnsignedInt16_Ljava_io_OutputStream_I;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp']/class[@name='Util']/method[@name='writeUnsignedInt16' and count(parameter)=2 and parameter[1][@type='java.io.OutputStream'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("writeUnsignedInt16", "(Ljava/io/OutputStream;I)V", "")]
		public static unsafe void WriteUnsignedInt16 (global::System.IO.Stream @out, int value)
		{
			if (id_writeUnsignedInt16_Ljava_io_OutputStream_I == IntPtr.Zero)
				id_writeUnsignedInt16_Ljava_io_OutputStream_I = JNIEnv.GetStaticMethodID (class_ref, "writeUnsignedInt16", "(Ljava/io/OutputStream;I)V");
			IntPtr native_out_ = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (@out);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_out_);
				// All 32 bits of value are passed unchanged; the managed side does no masking to
				// 16 bits.
				__args [1] = new JValue (value);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_writeUnsignedInt16_Ljava_io_OutputStream_I, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_out_);
			}
		}

		static IntPtr id_writeUnsignedInt24_Ljava_io_OutputStream_I;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp']/class[@name='Util']/method[@name='writeUnsignedInt24' and count(parameter)=2 and parameter[1][@type='java.io.OutputStream'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("writeUnsignedInt24", "(Ljava/io/OutputStream;I)V", "")]
		public static unsafe void WriteUnsignedInt24 (global::System.IO.Stream @out, int value)
		{
			if (id_writeUnsignedInt24_Ljava_io_OutputStream_I == IntPtr.Zero)
				id_writeUnsignedInt24_Ljava_io_OutputStream_I = JNIEnv.GetStaticMethodID (class_ref, "writeUnsignedInt24", "(Ljava/io/OutputStream;I)V");
			IntPtr native_out_ = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (@out);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_out_);
				// As with the 16-bit writer, value is passed whole; the managed side does no
				// masking to 24 bits.
				__args [1] = new JValue (value);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_writeUnsignedInt24_Ljava_io_OutputStream_I, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_out_);
			}
		}

		static IntPtr id_writeUnsignedInt32_Ljava_io_OutputStream_I;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp']/class[@name='Util']/method[@name='writeUnsignedInt32' and count(parameter)=2 and parameter[1][@type='java.io.OutputStream'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("writeUnsignedInt32", "(Ljava/io/OutputStream;I)V", "")]
		public static unsafe void WriteUnsignedInt32 (global::System.IO.Stream @out, int value)
		{
			if (id_writeUnsignedInt32_Ljava_io_OutputStream_I == IntPtr.Zero)
				id_writeUnsignedInt32_Ljava_io_OutputStream_I = JNIEnv.GetStaticMethodID (class_ref, "writeUnsignedInt32", "(Ljava/io/OutputStream;I)V");
			IntPtr native_out_ = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (@out);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_out_);
				__args [1] = new JValue (value);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_writeUnsignedInt32_Ljava_io_OutputStream_I, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_out_);
			}
		}

		static IntPtr id_writeUnsignedInt32LittleEndian_Ljava_io_OutputStream_I;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp']/class[@name='Util']/method[@name='writeUnsignedInt32LittleEndian' and count(parameter)=2 and parameter[1][@type='java.io.OutputStream'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("writeUnsignedInt32LittleEndian", "(Ljava/io/OutputStream;I)V", "")]
		public static unsafe void WriteUnsignedInt32LittleEndian (global::System.IO.Stream @out, int value)
		{
			if (id_writeUnsignedInt32LittleEndian_Ljava_io_OutputStream_I == IntPtr.Zero)
				id_writeUnsignedInt32LittleEndian_Ljava_io_OutputStream_I = JNIEnv.GetStaticMethodID (class_ref, "writeUnsignedInt32LittleEndian", "(Ljava/io/OutputStream;I)V");
			IntPtr native_out_ = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (@out);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_out_);
				__args [1] = new JValue (value);
				// The stream reference is the only resource this method creates, so it is the only
				// one released below.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_writeUnsignedInt32LittleEndian_Ljava_io_OutputStream_I, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_out_);
			}
		}
	}
}
