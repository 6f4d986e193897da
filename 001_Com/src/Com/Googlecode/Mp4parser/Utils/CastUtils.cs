/*
 * Exposes the Java class CastUtils to .NET as a member-less wrapper: the class reference is looked
 * up by name once and reused, and a protected constructor only adopts an existing Java reference.
 */
using System;
using Android.Runtime;

namespace Com.Googlecode.Mp4parser.Utils {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.googlecode.mp4parser.utils']/class[@name='CastUtils']"
	[global::Android.Runtime.Register ("com/googlecode/mp4parser/utils/CastUtils", DoNotGenerateAcw=true)]
	public class CastUtils : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/googlecode/mp4parser/utils/CastUtils", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CastUtils); }
		}

		protected CastUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
