/*
 * Binds the Java WindowAckRequired exception so it can be caught and inspected as a managed
 * Java.Lang.Exception, with its byte count read through BytesRead. There is no public constructor,
 * so instances wrap Java objects that already exist.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;

namespace Com.Github.Alnerex.Simplertmp.IO {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.github.alnerex.simplertmp.io']/class[@name='WindowAckRequired']"
	[Register ("com/github/alnerex/simplertmp/io/WindowAckRequired", DoNotGenerateAcw = true)]
	public class WindowAckRequired : Java.Lang.Exception {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/github/alnerex/simplertmp/io/WindowAckRequired", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (WindowAckRequired); }
		}

		protected WindowAckRequired (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once, this delegate lets Java reach n_GetBytesRead when a managed subclass
		/// overrides BytesRead.
		/// </summary>
		static Delegate cb_getBytesRead;
		static Delegate GetGetBytesReadHandler ()
		{
			if (cb_getBytesRead == null)
				cb_getBytesRead = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBytesRead);
			return cb_getBytesRead;
		}

		static int n_GetBytesRead (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for Java's this without taking ownership of the reference, so
			// the override's value is returned.
			WindowAckRequired __this = Java.Lang.Object.GetObject<WindowAckRequired> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BytesRead;
		}

		static IntPtr id_getBytesRead;
		public virtual int BytesRead {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp.io']/class[@name='WindowAckRequired']/method[@name='getBytesRead', @parameters='']"
			[Register ("getBytesRead", "()I", "GetGetBytesReadHandler")]
			get {
				if (id_getBytesRead == IntPtr.Zero)
					id_getBytesRead = JNIEnv.GetMethodID (class_ref, "getBytesRead", "()I");
				// Casting to object makes GetType resolve to System.Object's method. Its result
				// selects a virtual call for an exact WindowAckRequired, or a non-virtual call to
				// the Java base method for a subclass.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getBytesRead);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBytesRead", "()I"));
			}
		}

	}
}
