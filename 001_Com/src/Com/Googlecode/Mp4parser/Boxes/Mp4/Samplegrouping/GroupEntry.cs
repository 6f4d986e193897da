/*
 * Binds the abstract Java class GroupEntry, whose subclasses turn a sample group entry to and from
 * a ByteBuffer, so .NET code can call it. GroupEntryInvoker wraps Java objects that have no more
 * specific .NET binding and forwards Get and Parse through JNI, using method IDs resolved against
 * the shared class reference.
 */
using System;



using Android.Runtime;
using Com.Coremedia.Iso;
using Com.Googlecode.Mp4parser.Utils;
using Java.Nio;

namespace Com.Googlecode.Mp4parser.Boxes.Mp4.Samplegrouping
{
	[Register("com/googlecode/mp4parser/boxes/mp4/samplegrouping/GroupEntry", DoNotGenerateAcw = true)]
	public abstract class GroupEntry : Java.Lang.Object
	{
		/// <summary>
		/// Filled by FindClass on the first read of class_ref and passed by ref so later reads
		/// reuse the cached class reference.
		/// </summary>
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref
		{
			get
			{
				return JNIEnv.FindClass("com/googlecode/mp4parser/boxes/mp4/samplegrouping/GroupEntry", ref java_class_handle);
			}
		}

		protected GroupEntry(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public abstract ByteBuffer Get();

		public abstract void Parse(ByteBuffer byteBuffer);
	}

	[Register("com/googlecode/mp4parser/boxes/mp4/samplegrouping/GroupEntry", DoNotGenerateAcw = true)]
	internal class GroupEntryInvoker : GroupEntry
	{
		private static IntPtr id_get;
		private static IntPtr id_parse_Ljava_nio_ByteBuffer_;

		public GroupEntryInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
		{
		}

		protected override Type ThresholdType
		{
			get
			{
				return typeof(GroupEntryInvoker);
			}
		}

		[Register("get", "()Ljava/nio/ByteBuffer;", "GetGetHandler")]
		public override ByteBuffer Get()
		{
			// A zero ID means the method has not been looked up yet; once resolved it stays cached
			// in the static field.
			if (id_get == IntPtr.Zero)
			{
				id_get = JNIEnv.GetMethodID(GroupEntry.class_ref, "get", "()Ljava/nio/ByteBuffer;");
			}
			// The returned local reference is handed to the wrapper, which takes over releasing
			// it.
			return Java.Lang.Object.GetObject<ByteBuffer>(JNIEnv.CallObjectMethod(Handle, id_get), JniHandleOwnership.TransferLocalRef);
		}

		[Register("parse", "(Ljava/nio/ByteBuffer;)V", "GetParse_Ljava_nio_ByteBuffer_Handler")]
		public override unsafe void Parse(ByteBuffer byteBuffer)
		{
			if (id_parse_Ljava_nio_ByteBuffer_ == IntPtr.Zero)
			{
				id_parse_Ljava_nio_ByteBuffer_ = JNIEnv.GetMethodID(GroupEntry.class_ref, "parse", "(Ljava/nio/ByteBuffer;)V");
			}
			// Single argument slot on the stack holding the buffer's handle for CallVoidMethod.
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(byteBuffer);
			JNIEnv.CallVoidMethod(Handle, id_parse_Ljava_nio_ByteBuffer_, args);
		}
	}
}
