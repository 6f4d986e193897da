// Stand-in of the Android runtime (Mono.Android): the Android classes the binding's signatures name,
// the collection and stream adapters, and the application context a view is made on.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Android.Runtime {
	// Java arrays, lists and maps made from .NET values and read back as .NET values.
	public static class JavaArray<T> {
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => (JavaVM.Get (handle)?.Value as T[])?.ToList ();
	}

	public static class JavaList<T> {
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JavaVM.Get (handle)?.Value as IList<T>;
		public static IntPtr ToLocalJniHandle (IList<T> items) => items == null ? IntPtr.Zero : JavaVM.New ("java/util/ArrayList", items);
	}

	public static class JavaDictionary {
		public static IDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JavaVM.Get (handle)?.Value as IDictionary;
		public static IntPtr ToLocalJniHandle (IDictionary items) => items == null ? IntPtr.Zero : JavaVM.New ("java/util/HashMap", items);
	}

	// A .NET stream handed to Java as a java.io.InputStream / OutputStream, and back.
	public static class InputStreamAdapter {
		public static IntPtr ToLocalJniHandle (Stream stream) => stream == null ? IntPtr.Zero : JavaVM.New ("java/io/InputStream", stream);
	}

	public static class OutputStreamAdapter {
		public static IntPtr ToLocalJniHandle (Stream stream) => stream == null ? IntPtr.Zero : JavaVM.New ("java/io/OutputStream", stream);
	}

	public static class InputStreamInvoker {
		public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JavaVM.Get (handle)?.Value as Stream;
	}

	public static class OutputStreamInvoker {
		public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JavaVM.Get (handle)?.Value as Stream;
	}
}

namespace Android.OS {
	[Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public class Handler : Java.Lang.Object {
		protected Handler (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.Graphics {
	[Register ("android/graphics/Rect", DoNotGenerateAcw = true)]
	public class Rect : Java.Lang.Object {
		public Rect (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.Media {
	[Register ("android/media/AudioRecord", DoNotGenerateAcw = true)]
	public class AudioRecord : Java.Lang.Object {
		public AudioRecord (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.Content {
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object {
		public Context (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.App {
	// The running application; Application.Context is the context views are made on.
	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public class Application : Android.Content.Context {
		static Android.Content.Context context;

		public Application (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static Android.Content.Context Context => context ??= new Application (JavaVM.New ("android/app/Application"), JniHandleOwnership.TransferLocalRef);
	}
}
