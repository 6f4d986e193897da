/*
 * Wraps the Java class com/googlecode/mp4parser/authoring/tracks/H264TrackImpl for .NET through
 * JNI: the constructors build the Java object from a .NET stream, with an optional language and
 * timescale, and each member forwards to the Java method or field of the same name. Method, field
 * and constructor IDs are looked up on first use and kept in static fields, and class references
 * are kept in java_class_handle. Calls from managed code dispatch virtually when the instance is
 * exactly this type and non-virtually otherwise. The n_ callbacks, handed out by the Get...Handler
 * methods, let Java reach managed overrides. Nested types wrap the Java SEIMessage, SliceHeader
 * and SliceType classes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Android.Runtime;
using Java.IO;

namespace Com.Googlecode.Mp4parser.Authoring.Tracks {
/// <summary>
/// Binds to the Java class registered under this name; DoNotGenerateAcw means no separate Java
/// wrapper class is produced for this managed type itself.
/// </summary>
[global::Android.Runtime.Register ("com/googlecode/mp4parser/authoring/tracks/H264TrackImpl", DoNotGenerateAcw=true)]
public class H264TrackImpl : global::Com.Googlecode.Mp4parser.Authoring.Tracks.AbstractTrack {

	/// <summary>
	/// Filled by JNIEnv.FindClass on first access to class_ref and reused afterwards; 'new' hides
	/// the field of the same name in the base wrapper.
	/// </summary>
	internal new static IntPtr java_class_handle;
	/// <summary>
	/// Every method and field ID lookup in this class goes through this reference.
	/// </summary>
	internal new static IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("com/googlecode/mp4parser/authoring/tracks/H264TrackImpl", ref java_class_handle);
		}
	}

	/// <summary>
	/// Used as the target class for the non-virtual calls made when the runtime type is a managed
	/// subclass.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	/// <summary>
	/// Members compare GetType() with this to choose between virtual and non-virtual dispatch.
	/// </summary>
	protected override global::System.Type ThresholdType {
		get { return typeof (H264TrackImpl); }
	}

	/// <summary>
	/// Wraps an already existing Java object; transfer says whether this wrapper takes over the
	/// given JNI reference.
	/// </summary>
	protected H264TrackImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Constructor ID cache, looked up once on the first direct construction.
	/// </summary>
	static IntPtr id_ctor_Ljava_io_InputStream_;
	[Register (".ctor", "(Ljava/io/InputStream;)V", "")]
	public unsafe H264TrackImpl (global::System.IO.Stream inputStream)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero Handle means the Java object already exists and this managed peer is only
		// being attached to it, so no second Java instance is created.
		if (Handle != IntPtr.Zero)
			return;

		// Turns the .NET stream into a local reference to a Java InputStream; the finally block
		// releases it.
		IntPtr native_inputStream = Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
		try {
			// Argument buffer for the JNI call, on the stack so nothing needs freeing.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_inputStream);
			// For a managed subclass, the instance is created from the Java class registered for
			// that subclass, so Java calls can reach its overrides.
			if (GetType () != typeof (H264TrackImpl)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/io/InputStream;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split in two: the Java object is allocated, its handle is registered
				// with SetHandle, and only then does the Java constructor run with the same
				// arguments.
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/io/InputStream;)V", __args);
				return;
			}

			// The ID for the exact type is fetched once and reused by every later construction.
			if (id_ctor_Ljava_io_InputStream_ == IntPtr.Zero)
				id_ctor_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/InputStream;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_InputStream_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_InputStream_, __args);
		} finally {
			// Runs on every exit, including the early return of the subclass branch, so the stream
			// reference never outlives the constructor.
			JNIEnv.DeleteLocalRef (native_inputStream);
		}
	}

	/// <summary>
	/// Same two-step construction as above, with a language string added as the second Java
	/// argument.
	/// </summary>
	static IntPtr id_ctor_Ljava_io_InputStream_Ljava_lang_String_;
	[Register (".ctor", "(Ljava/io/InputStream;Ljava/lang/String;)V", "")]
	public unsafe H264TrackImpl (global::System.IO.Stream inputStream, string lang)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		IntPtr native_inputStream = Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
		// Copies the .NET string into a new Java string local reference, released in the finally
		// block together with the stream.
		IntPtr native_lang = JNIEnv.NewString (lang);
		try {
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_inputStream);
			__args [1] = new JValue (native_lang);
			if (GetType () != typeof (H264TrackImpl)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/io/InputStream;Ljava/lang/String;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/io/InputStream;Ljava/lang/String;)V", __args);
				return;
			}

			if (id_ctor_Ljava_io_InputStream_Ljava_lang_String_ == IntPtr.Zero)
				id_ctor_Ljava_io_InputStream_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/InputStream;Ljava/lang/String;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_InputStream_Ljava_lang_String_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_InputStream_Ljava_lang_String_, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_inputStream);
			JNIEnv.DeleteLocalRef (native_lang);
		}
	}

	/// <summary>
	/// Third overload: stream, language and an int timescale.
	/// </summary>
	static IntPtr id_ctor_Ljava_io_InputStream_Ljava_lang_String_I;
	[Register (".ctor", "(Ljava/io/InputStream;Ljava/lang/String;I)V", "")]
	public unsafe H264TrackImpl (global::System.IO.Stream inputStream, string lang, int timescale)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		IntPtr native_inputStream = Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
		IntPtr native_lang = JNIEnv.NewString (lang);
		try {
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_inputStream);
			__args [1] = new JValue (native_lang);
			// The timescale goes by value, so unlike the other two arguments it has no local
			// reference to delete.
			__args [2] = new JValue (timescale);
			if (GetType () != typeof (H264TrackImpl)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/io/InputStream;Ljava/lang/String;I)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/io/InputStream;Ljava/lang/String;I)V", __args);
				return;
			}

			if (id_ctor_Ljava_io_InputStream_Ljava_lang_String_I == IntPtr.Zero)
				id_ctor_Ljava_io_InputStream_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/InputStream;Ljava/lang/String;I)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_InputStream_Ljava_lang_String_I, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_InputStream_Ljava_lang_String_I, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_inputStream);
			JNIEnv.DeleteLocalRef (native_lang);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Delegate cache for the Java-to-managed callback of getHandler, built on first request.
	/// </summary>
	static Delegate cb_getHandler;
	/// <summary>
	/// Named in the Register attribute on Handler, which is how Java calls to getHandler on a
	/// managed subclass are routed to n_GetHandler.
	/// </summary>
	static Delegate GetGetHandlerHandler ()
	{
		if (cb_getHandler == null)
			cb_getHandler = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHandler);
		return cb_getHandler;
	}

	/// <summary>
	/// Entry point from Java: looks up the managed peer without taking ownership of native__this
	/// and reads Handler, which may be a managed override.
	/// </summary>
	static IntPtr n_GetHandler (IntPtr jnienv, IntPtr native__this)
	{
		H264TrackImpl __this = Java.Lang.Object.GetObject<H264TrackImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The managed string is copied into a new Java string that is handed back to Java as a
		// local reference.
		return JNIEnv.NewString (__this.Handler);
	}
#pragma warning restore 0169

	static IntPtr id_getHandler;
	public virtual string Handler {
		[Register ("getHandler", "()Ljava/lang/String;", "GetGetHandlerHandler")]
		get {
			// The method ID is looked up once against this class and reused by every instance.
			if (id_getHandler == IntPtr.Zero)
				id_getHandler = JNIEnv.GetMethodID (class_ref, "getHandler", "()Ljava/lang/String;");

			// Exact type: a normal virtual Java call. Subclass: a non-virtual call to this class's
			// Java getHandler, so an override that calls base does not loop back into itself
			// through Java.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getHandler), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHandler", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Delegate cache for the getSamples callback, built on first use.
	/// </summary>
	static Delegate cb_getSamples;
	static Delegate GetGetSamplesHandler ()
	{
		if (cb_getSamples == null)
			cb_getSamples = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSamples);
		return cb_getSamples;
	}

	/// <summary>
	/// Entry point from Java: reads the possibly overridden Samples and converts the managed list
	/// to a Java list local reference.
	/// </summary>
	static IntPtr n_GetSamples (IntPtr jnienv, IntPtr native__this)
	{
		H264TrackImpl __this = Java.Lang.Object.GetObject<H264TrackImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JavaList<Java.Nio.ByteBuffer>.ToLocalJniHandle (__this.Samples);
	}
#pragma warning restore 0169

	static IntPtr id_getSamples;
	/// <summary>
	/// The returned JavaList wraps the java.util.List that Java returns, taking ownership of its
	/// local reference.
	/// </summary>
	public virtual global::System.Collections.Generic.IList<Java.Nio.ByteBuffer> Samples {
		[Register ("getSamples", "()Ljava/util/List;", "GetGetSamplesHandler")]
		get {
			if (id_getSamples == IntPtr.Zero)
				id_getSamples = JNIEnv.GetMethodID (class_ref, "getSamples", "()Ljava/util/List;");

			// Same virtual or non-virtual choice as Handler, with the ID looked up fresh for the
			// non-virtual case.
			if (GetType () == ThresholdType)
				return JavaList<Java.Nio.ByteBuffer>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getSamples), JniHandleOwnership.TransferLocalRef);
			else
				return JavaList<Java.Nio.ByteBuffer>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSamples", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
		}
	}

#pragma warning disable 0169
	static Delegate cb_getTrackMetaData;
	static Delegate GetGetTrackMetaDataHandler ()
	{
		if (cb_getTrackMetaData == null)
			cb_getTrackMetaData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTrackMetaData);
		return cb_getTrackMetaData;
	}

	/// <summary>
	/// Java-to-managed callback: returns the peer's TrackMetaData as a local JNI reference for
	/// Java.
	/// </summary>
	static IntPtr n_GetTrackMetaData (IntPtr jnienv, IntPtr native__this)
	{
		H264TrackImpl __this = Java.Lang.Object.GetObject<H264TrackImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.TrackMetaData);
	}
#pragma warning restore 0169

	static IntPtr id_getTrackMetaData;
	/// <summary>
	/// Converts the Java TrackMetaData result into its managed wrapper, taking over the local
	/// reference.
	/// </summary>
	public virtual global::Com.Googlecode.Mp4parser.Authoring.TrackMetaData TrackMetaData {
		[Register ("getTrackMetaData", "()Lcom/googlecode/mp4parser/authoring/TrackMetaData;", "GetGetTrackMetaDataHandler")]
		get {
			if (id_getTrackMetaData == IntPtr.Zero)
				id_getTrackMetaData = JNIEnv.GetMethodID (class_ref, "getTrackMetaData", "()Lcom/googlecode/mp4parser/authoring/TrackMetaData;");

			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<global::Com.Googlecode.Mp4parser.Authoring.TrackMetaData> (JNIEnv.CallObjectMethod (Handle, id_getTrackMetaData), JniHandleOwnership.TransferLocalRef);
			else
				return Java.Lang.Object.GetObject<global::Com.Googlecode.Mp4parser.Authoring.TrackMetaData> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTrackMetaData", "()Lcom/googlecode/mp4parser/authoring/TrackMetaData;")), JniHandleOwnership.TransferLocalRef);
		}
	}

#pragma warning disable 0169
	static Delegate cb_getSyncSamples;
	static Delegate GetGetSyncSamplesHandler ()
	{
		if (cb_getSyncSamples == null)
			cb_getSyncSamples = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSyncSamples);
		return cb_getSyncSamples;
	}

	/// <summary>
	/// Java-to-managed callback: copies the managed long[] into a new Java long array for the
	/// caller.
	/// </summary>
	static IntPtr n_GetSyncSamples (IntPtr jnienv, IntPtr native__this)
	{
		H264TrackImpl __this = Java.Lang.Object.GetObject<H264TrackImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.NewArray (__this.GetSyncSamples ());
	}
#pragma warning restore 0169

	static IntPtr id_getSyncSamples;
	/// <summary>
	/// Java signature ()[J: takes no arguments and returns a Java long array.
	/// </summary>
	[Register ("getSyncSamples", "()[J", "GetGetSyncSamplesHandler")]
	public virtual long[] GetSyncSamples ()
	{
		if (id_getSyncSamples == IntPtr.Zero)
			id_getSyncSamples = JNIEnv.GetMethodID (class_ref, "getSyncSamples", "()[J");

		// JNIEnv.GetArray copies the Java long array into a new managed long[] and releases the
		// local reference.
		if (GetType () == ThresholdType)
			return (long[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getSyncSamples), JniHandleOwnership.TransferLocalRef, typeof (long));
		else
			return (long[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSyncSamples", "()[J")), JniHandleOwnership.TransferLocalRef, typeof (long));
	}

#pragma warning disable 0169
	/// <summary>
	/// Delegate cache for the printAccessUnitDelimiter callback.
	/// </summary>
	static Delegate cb_printAccessUnitDelimiter_arrayB;
	static Delegate GetPrintAccessUnitDelimiter_arrayBHandler ()
	{
		if (cb_printAccessUnitDelimiter_arrayB == null)
			cb_printAccessUnitDelimiter_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PrintAccessUnitDelimiter_arrayB);
		return cb_printAccessUnitDelimiter_arrayB;
	}

	/// <summary>
	/// Java-to-managed callback. The Java byte array is copied into a managed array, passed to the
	/// possibly overridden method, and then copied back.
	/// </summary>
	static void n_PrintAccessUnitDelimiter_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
	{
		H264TrackImpl __this = Java.Lang.Object.GetObject<H264TrackImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
		__this.PrintAccessUnitDelimiter (data);
		// The copy back makes changes the managed method made to the bytes visible in the caller's
		// Java array.
		if (data != null)
			JNIEnv.CopyArray (data, native_data);
	}
#pragma warning restore 0169

	static IntPtr id_printAccessUnitDelimiter_arrayB;
	/// <summary>
	/// Java signature ([B)V: takes a byte array and returns nothing.
	/// </summary>
	[Register ("printAccessUnitDelimiter", "([B)V", "GetPrintAccessUnitDelimiter_arrayBHandler")]
	public virtual unsafe void PrintAccessUnitDelimiter (byte[] data)
	{
		if (id_printAccessUnitDelimiter_arrayB == IntPtr.Zero)
			id_printAccessUnitDelimiter_arrayB = JNIEnv.GetMethodID (class_ref, "printAccessUnitDelimiter", "([B)V");
		// Copies the managed bytes into a new Java byte array local reference for the call.
		IntPtr native_data = JNIEnv.NewArray (data);
		try {
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_data);

			// Same dispatch rule as the getters: virtual for the exact type, non-virtual on this
			// class for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_printAccessUnitDelimiter_arrayB, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printAccessUnitDelimiter", "([B)V"), __args);
		} finally {
			// With a non-null array, changes the Java method made to the bytes are copied back
			// into the caller's array before the local reference is freed.
			if (data != null) {
				JNIEnv.CopyArray (native_data, data);
				JNIEnv.DeleteLocalRef (native_data);
			}
		}
	}

	/// <summary>
	/// Only the peer plumbing for the nested Java SEIMessage class; no Java members of it are
	/// exposed here.
	/// </summary>
	[global::Android.Runtime.Register ("com/googlecode/mp4parser/authoring/tracks/H264TrackImpl$SEIMessage", DoNotGenerateAcw=true)]
	public class SEIMessage : Java.Lang.Object {
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/googlecode/mp4parser/authoring/tracks/H264TrackImpl$SEIMessage", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SEIMessage); }
		}

		protected SEIMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// Exposes the nested Java SliceHeader's instance fields as properties that read and write the
	/// Java fields directly, with no Java method calls in between.
	/// </summary>
	[global::Android.Runtime.Register ("com/googlecode/mp4parser/authoring/tracks/H264TrackImpl$SliceHeader", DoNotGenerateAcw=true)]
	public class SliceHeader : Java.Lang.Object {
		/// <summary>
		/// Field ID cache, shared by the getter and setter and filled by whichever runs first.
		/// </summary>
		static IntPtr bottom_field_flag_jfieldId;
		[Register ("bottom_field_flag")]
		public bool BottomFieldFlag {
			get {
				if (bottom_field_flag_jfieldId == IntPtr.Zero)
					bottom_field_flag_jfieldId = JNIEnv.GetFieldID (class_ref, "bottom_field_flag", "Z");
				// Reads the Java boolean field (signature "Z") straight from the wrapped object.
				return JNIEnv.GetBooleanField (Handle, bottom_field_flag_jfieldId);
			}
			set {
				if (bottom_field_flag_jfieldId == IntPtr.Zero)
					bottom_field_flag_jfieldId = JNIEnv.GetFieldID (class_ref, "bottom_field_flag", "Z");
				// Writes the Java field in place, so the change is seen by Java code holding the
				// same SliceHeader.
				JNIEnv.SetField (Handle, bottom_field_flag_jfieldId, value);
			}
		}

		/// <summary>
		/// Int field (signature "I"); same lazy ID lookup and direct read and write as the boolean
		/// fields.
		/// </summary>
		static IntPtr colour_plane_id_jfieldId;
		[Register ("colour_plane_id")]
		public int ColourPlaneId {
			get {
				if (colour_plane_id_jfieldId == IntPtr.Zero)
					colour_plane_id_jfieldId = JNIEnv.GetFieldID (class_ref, "colour_plane_id", "I");
				return JNIEnv.GetIntField (Handle, colour_plane_id_jfieldId);
			}
			set {
				if (colour_plane_id_jfieldId == IntPtr.Zero)
					colour_plane_id_jfieldId = JNIEnv.GetFieldID (class_ref, "colour_plane_id", "I");
				JNIEnv.SetField (Handle, colour_plane_id_jfieldId, value);
			}
		}

		static IntPtr delta_pic_order_cnt_bottom_jfieldId;
		[Register ("delta_pic_order_cnt_bottom")]
		public int DeltaPicOrderCntBottom {
			get {
				if (delta_pic_order_cnt_bottom_jfieldId == IntPtr.Zero)
					delta_pic_order_cnt_bottom_jfieldId = JNIEnv.GetFieldID (class_ref, "delta_pic_order_cnt_bottom", "I");
				return JNIEnv.GetIntField (Handle, delta_pic_order_cnt_bottom_jfieldId);
			}
			set {
				if (delta_pic_order_cnt_bottom_jfieldId == IntPtr.Zero)
					delta_pic_order_cnt_bottom_jfieldId = JNIEnv.GetFieldID (class_ref, "delta_pic_order_cnt_bottom", "I");
				JNIEnv.SetField (Handle, delta_pic_order_cnt_bottom_jfieldId, value);
			}
		}

		static IntPtr field_pic_flag_jfieldId;
		[Register ("field_pic_flag")]
		public bool FieldPicFlag {
			get {
				if (field_pic_flag_jfieldId == IntPtr.Zero)
					field_pic_flag_jfieldId = JNIEnv.GetFieldID (class_ref, "field_pic_flag", "Z");
				return JNIEnv.GetBooleanField (Handle, field_pic_flag_jfieldId);
			}
			set {
				if (field_pic_flag_jfieldId == IntPtr.Zero)
					field_pic_flag_jfieldId = JNIEnv.GetFieldID (class_ref, "field_pic_flag", "Z");
				JNIEnv.SetField (Handle, field_pic_flag_jfieldId, value);
			}
		}

		/// <summary>
		/// Int field; same ID caching and direct access as above.
		/// </summary>
		static IntPtr first_mb_in_slice_jfieldId;
		[Register ("first_mb_in_slice")]
		public int FirstMbInSlice {
			get {
				if (first_mb_in_slice_jfieldId == IntPtr.Zero)
					first_mb_in_slice_jfieldId = JNIEnv.GetFieldID (class_ref, "first_mb_in_slice", "I");
				return JNIEnv.GetIntField (Handle, first_mb_in_slice_jfieldId);
			}
			set {
				if (first_mb_in_slice_jfieldId == IntPtr.Zero)
					first_mb_in_slice_jfieldId = JNIEnv.GetFieldID (class_ref, "first_mb_in_slice", "I");
				JNIEnv.SetField (Handle, first_mb_in_slice_jfieldId, value);
			}
		}

		static IntPtr frame_num_jfieldId;
		[Register ("frame_num")]
		public int FrameNum {
			get {
				if (frame_num_jfieldId == IntPtr.Zero)
					frame_num_jfieldId = JNIEnv.GetFieldID (class_ref, "frame_num", "I");
				return JNIEnv.GetIntField (Handle, frame_num_jfieldId);
			}
			set {
				if (frame_num_jfieldId == IntPtr.Zero)
					frame_num_jfieldId = JNIEnv.GetFieldID (class_ref, "frame_num", "I");
				JNIEnv.SetField (Handle, frame_num_jfieldId, value);
			}
		}

		static IntPtr idr_pic_id_jfieldId;
		[Register ("idr_pic_id")]
		public int IdrPicId {
			get {
				if (idr_pic_id_jfieldId == IntPtr.Zero)
					idr_pic_id_jfieldId = JNIEnv.GetFieldID (class_ref, "idr_pic_id", "I");
				return JNIEnv.GetIntField (Handle, idr_pic_id_jfieldId);
			}
			set {
				if (idr_pic_id_jfieldId == IntPtr.Zero)
					idr_pic_id_jfieldId = JNIEnv.GetFieldID (class_ref, "idr_pic_id", "I");
				JNIEnv.SetField (Handle, idr_pic_id_jfieldId, value);
			}
		}

		/// <summary>
		/// Int field; each get or set after the first reuses the cached field ID.
		/// </summary>
		static IntPtr pic_order_cnt_lsb_jfieldId;
		[Register ("pic_order_cnt_lsb")]
		public int PicOrderCntLsb {
			get {
				if (pic_order_cnt_lsb_jfieldId == IntPtr.Zero)
					pic_order_cnt_lsb_jfieldId = JNIEnv.GetFieldID (class_ref, "pic_order_cnt_lsb", "I");
				return JNIEnv.GetIntField (Handle, pic_order_cnt_lsb_jfieldId);
			}
			set {
				if (pic_order_cnt_lsb_jfieldId == IntPtr.Zero)
					pic_order_cnt_lsb_jfieldId = JNIEnv.GetFieldID (class_ref, "pic_order_cnt_lsb", "I");
				JNIEnv.SetField (Handle, pic_order_cnt_lsb_jfieldId, value);
			}
		}

		static IntPtr pic_parameter_set_id_jfieldId;
		[Register ("pic_parameter_set_id")]
		public int PicParameterSetId {
			get {
				if (pic_parameter_set_id_jfieldId == IntPtr.Zero)
					pic_parameter_set_id_jfieldId = JNIEnv.GetFieldID (class_ref, "pic_parameter_set_id", "I");
				return JNIEnv.GetIntField (Handle, pic_parameter_set_id_jfieldId);
			}
			set {
				if (pic_parameter_set_id_jfieldId == IntPtr.Zero)
					pic_parameter_set_id_jfieldId = JNIEnv.GetFieldID (class_ref, "pic_parameter_set_id", "I");
				JNIEnv.SetField (Handle, pic_parameter_set_id_jfieldId, value);
			}
		}

		/// <summary>
		/// Declared after the field properties, but as a static member it is ready before any of
		/// them use it.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/googlecode/mp4parser/authoring/tracks/H264TrackImpl$SliceHeader", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SliceHeader); }
		}

		protected SliceHeader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Wraps the nested Java enum; each value is fetched from its Java static field on every
		/// access, not cached on the managed side.
		/// </summary>
		[global::Android.Runtime.Register ("com/googlecode/mp4parser/authoring/tracks/H264TrackImpl$SliceHeader$SliceType", DoNotGenerateAcw=true)]
		public sealed class SliceType : global::Java.Lang.Enum {
			/// <summary>
			/// Static field ID cache for the Java enum constant B.
			/// </summary>
			static IntPtr B_jfieldId;
			[Register ("B")]
			public static global::Com.Googlecode.Mp4parser.Authoring.Tracks.H264TrackImpl.SliceHeader.SliceType B {
				get {
					if (B_jfieldId == IntPtr.Zero)
						B_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "B", "Lcom/googlecode/mp4parser/authoring/tracks/H264TrackImpl$SliceHeader$SliceType;");
					// Reads the constant's current reference from the Java class; there is no
					// instance, so class_ref is the target.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, B_jfieldId);
					// Returns the managed wrapper for that Java enum object, taking over the local
					// reference.
					return Java.Lang.Object.GetObject<global::Com.Googlecode.Mp4parser.Authoring.Tracks.H264TrackImpl.SliceHeader.SliceType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr I_jfieldId;
			[Register ("I")]
			public static global::Com.Googlecode.Mp4parser.Authoring.Tracks.H264TrackImpl.SliceHeader.SliceType I {
				get {
					if (I_jfieldId == IntPtr.Zero)
						I_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "I", "Lcom/googlecode/mp4parser/authoring/tracks/H264TrackImpl$SliceHeader$SliceType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, I_jfieldId);
					return Java.Lang.Object.GetObject<global::Com.Googlecode.Mp4parser.Authoring.Tracks.H264TrackImpl.SliceHeader.SliceType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr P_jfieldId;
			[Register ("P")]
			public static global::Com.Googlecode.Mp4parser.Authoring.Tracks.H264TrackImpl.SliceHeader.SliceType P {
				get {
					if (P_jfieldId == IntPtr.Zero)
						P_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "P", "Lcom/googlecode/mp4parser/authoring/tracks/H264TrackImpl$SliceHeader$SliceType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, P_jfieldId);
					return Java.Lang.Object.GetObject<global::Com.Googlecode.Mp4parser.Authoring.Tracks.H264TrackImpl.SliceHeader.SliceType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Exposed as Si, but bound by its Java name "SI"; the same holds for Sp and "SP".
			/// </summary>
			static IntPtr SI_jfieldId;
			[Register ("SI")]
			public static global::Com.Googlecode.Mp4parser.Authoring.Tracks.H264TrackImpl.SliceHeader.SliceType Si {
				get {
					if (SI_jfieldId == IntPtr.Zero)
						SI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SI", "Lcom/googlecode/mp4parser/authoring/tracks/H264TrackImpl$SliceHeader$SliceType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SI_jfieldId);
					return Java.Lang.Object.GetObject<global::Com.Googlecode.Mp4parser.Authoring.Tracks.H264TrackImpl.SliceHeader.SliceType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr SP_jfieldId;
			[Register ("SP")]
			public static global::Com.Googlecode.Mp4parser.Authoring.Tracks.H264TrackImpl.SliceHeader.SliceType Sp {
				get {
					if (SP_jfieldId == IntPtr.Zero)
						SP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SP", "Lcom/googlecode/mp4parser/authoring/tracks/H264TrackImpl$SliceHeader$SliceType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SP_jfieldId);
					return Java.Lang.Object.GetObject<global::Com.Googlecode.Mp4parser.Authoring.Tracks.H264TrackImpl.SliceHeader.SliceType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/googlecode/mp4parser/authoring/tracks/H264TrackImpl$SliceHeader$SliceType", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SliceType); }
			}

			/// <summary>
			/// Internal, so managed code gets values only from the static properties, ValueOf or
			/// Values, never by constructing one.
			/// </summary>
			internal SliceType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Static method ID cache for the enum's Java valueOf.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/googlecode/mp4parser/authoring/tracks/H264TrackImpl$SliceHeader$SliceType;", "")]
			public static unsafe global::Com.Googlecode.Mp4parser.Authoring.Tracks.H264TrackImpl.SliceHeader.SliceType ValueOf (string name)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/googlecode/mp4parser/authoring/tracks/H264TrackImpl$SliceHeader$SliceType;");
				// The name goes to Java as a new string; Java's enum valueOf throws
				// IllegalArgumentException when no constant has that exact name.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_name);
					// The Java result is turned into its managed wrapper before the finally block
					// frees the name string.
					global::Com.Googlecode.Mp4parser.Authoring.Tracks.H264TrackImpl.SliceHeader.SliceType __ret = Java.Lang.Object.GetObject<global::Com.Googlecode.Mp4parser.Authoring.Tracks.H264TrackImpl.SliceHeader.SliceType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Static method ID cache for the enum's Java values.
			/// </summary>
			static IntPtr id_values;
			[Register ("values", "()[Lcom/googlecode/mp4parser/authoring/tracks/H264TrackImpl$SliceHeader$SliceType;", "")]
			public static unsafe global::Com.Googlecode.Mp4parser.Authoring.Tracks.H264TrackImpl.SliceHeader.SliceType[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/googlecode/mp4parser/authoring/tracks/H264TrackImpl$SliceHeader$SliceType;");
				// Java's values returns a fresh array of every constant, which GetArray converts
				// into a managed array of wrappers.
				return (global::Com.Googlecode.Mp4parser.Authoring.Tracks.H264TrackImpl.SliceHeader.SliceType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Googlecode.Mp4parser.Authoring.Tracks.H264TrackImpl.SliceHeader.SliceType));
			}

		}
	}
}
}
