/*
 * Gives managed code a handle on the Java RtmpDecoder class, which it exposes only through
 * construction from an RtmpSessionInfo peer. The Java class reference is looked up once and
 * cached. The constructor builds either a plain Java instance or, for a managed subclass, an
 * instance of that subclass's Java counterpart.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;

namespace Com.Github.Alnerex.Simplertmp.IO {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.github.alnerex.simplertmp.io']/class[@name='RtmpDecoder']"
	[Register ("com/github/alnerex/simplertmp/io/RtmpDecoder", DoNotGenerateAcw = true)]
	public class RtmpDecoder : Java.Lang.Object {

		/// <summary>
		/// Global class reference, filled by JNIEnv.FindClass the first time class_ref is read and
		/// reused after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/github/alnerex/simplertmp/io/RtmpDecoder", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (RtmpDecoder); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this peer takes over the
		/// passed reference.
		/// </summary>
		protected RtmpDecoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_github_alnerex_simplertmp_io_RtmpSessionInfo_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.alnerex.simplertmp.io']/class[@name='RtmpDecoder']/constructor[@name='RtmpDecoder' and count(parameter)=1 and parameter[1][@type='com.github.alnerex.simplertmp.io.RtmpSessionInfo']]"
		[Register (".ctor", "(Lcom/github/alnerex/simplertmp/io/RtmpSessionInfo;)V", "")]
		public unsafe RtmpDecoder (Com.Github.Alnerex.Simplertmp.IO.RtmpSessionInfo rtmpSessionInfo) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when Java created the object and the runtime is activating
			// this peer, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (rtmpSessionInfo);
			// A managed subclass is created through its own Java class, found from the runtime
			// type, rather than through this class's cached constructor ID.
			if (GetType () != typeof (Com.Github.Alnerex.Simplertmp.IO.RtmpDecoder)) {
				SetHandle (
						JNIEnv.StartCreateInstance (this.GetType (), "(Lcom/github/alnerex/simplertmp/io/RtmpSessionInfo;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/github/alnerex/simplertmp/io/RtmpSessionInfo;)V", __args);
				return;
			}

			// The constructor ID is looked up once and kept in the static field for every later
			// instance.
			if (id_ctor_Lcom_github_alnerex_simplertmp_io_RtmpSessionInfo_ == IntPtr.Zero)
				id_ctor_Lcom_github_alnerex_simplertmp_io_RtmpSessionInfo_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/github/alnerex/simplertmp/io/RtmpSessionInfo;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_github_alnerex_simplertmp_io_RtmpSessionInfo_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_github_alnerex_simplertmp_io_RtmpSessionInfo_, __args);
		}

	}
}
