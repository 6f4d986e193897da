/*
 * Gives the Java class com/coremedia/iso/IsoTypeReader a .NET wrapper type with no callable
 * members. It finds the class by name on first use and caches it. Its only constructor wraps a
 * Java reference obtained elsewhere.
 */
using System;
using Android.Runtime;

namespace Com.Coremedia.Iso {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.coremedia.iso']/class[@name='IsoTypeReader']"
	[global::Android.Runtime.Register ("com/coremedia/iso/IsoTypeReader", DoNotGenerateAcw=true)]
	public class IsoTypeReader : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/coremedia/iso/IsoTypeReader", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IsoTypeReader); }
		}

		protected IsoTypeReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
