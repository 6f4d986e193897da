/*
 * Declares the Java interface AmfData as an empty .NET interface, plus the invoker that wraps Java
 * objects implementing it. The invoker's constructor first checks that the handle is an AmfData
 * instance and throws InvalidCastException if not. It then keeps a global reference to the
 * object's own runtime class as its threshold class, and Dispose releases it.
 */
using System;
using Android.Runtime;

namespace Com.Github.Alnerex.Simplertmp.Amf {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.github.alnerex.simplertmp.amf']/interface[@name='AmfData']"
	[Register ("com/github/alnerex/simplertmp/amf/AmfData", "", "Com.Github.Alnerex.Simplertmp.Amf.IAmfDataInvoker")]
	public partial interface IAmfData : IJavaObject {
	}

	[global::Android.Runtime.Register ("com/github/alnerex/simplertmp/amf/AmfData", DoNotGenerateAcw=true)]
	internal class IAmfDataInvoker : global::Java.Lang.Object, IAmfData {

		/// <summary>
		/// Looked up once, when the invoker type is first used, and read only by Validate for the
		/// instance check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/github/alnerex/simplertmp/amf/AmfData");
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAmfDataInvoker); }
		}

		public static IAmfData GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAmfData> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.github.alnerex.simplertmp.amf.AmfData"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAmfDataInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// A local class reference dies when the current JNI frame returns, so a global one is
			// kept and the local one is freed at once.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
