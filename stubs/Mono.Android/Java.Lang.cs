// Stand-in of the Android runtime (Mono.Android), Java.Lang: the managed peers of Java objects.
// A peer is found again for its handle; for a handle without one, GetObject makes one through the
// type's (IntPtr, JniHandleOwnership) constructor, or its Invoker class for an interface or an
// abstract class.
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject {
		IntPtr handle;

		// An object made in .NET: its Java callable wrapper is created for it.
		public Object ()
		{
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "()V");
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;
		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object");
		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) => handle = Peers.Register (this, value);

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		/// <summary>
		/// Disposing here only unlinks the peer from its table entry and zeroes the handle;
		/// Mono.Android also releases the JNI reference.
		/// </summary>
		protected virtual void Dispose (bool disposing) => handle = Peers.Unregister (this, handle);

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T) GetObject (handle, transfer, typeof (T));
		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> GetObject<T> (handle, transfer);

		internal static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			var entry = JavaVM.Get (handle);
			// A handle with no table entry gives null here, where Mono.Android makes a peer for
			// any non-zero handle.
			if (entry == null)
				return null;
			if (type.IsInstanceOfType (entry.Peer))
				return entry.Peer;
			if (type.IsInterface || type.IsAbstract)
				type = type.Assembly.GetType (type.FullName + "Invoker", true);
			var ctor = type.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null);
			return (IJavaObject) ctor.Invoke (new object [] { handle, transfer });
		}

	}

	// Keeps which managed peer stands for which handle (the first one made for it).
	static class Peers {
		public static IntPtr Register (IJavaObject peer, IntPtr handle)
		{
			var e = JavaVM.Get (handle);
			if (e != null && e.Peer == null)
				e.Peer = peer;
			return handle;
		}

		public static IntPtr Unregister (IJavaObject peer, IntPtr handle)
		{
			var e = JavaVM.Get (handle);
			if (e != null && e.Peer == peer)
				e.Peer = null;
			return IntPtr.Zero;
		}
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object {
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	// Java exceptions are .NET exceptions with a Java peer.
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject {
		IntPtr handle;

		/// <summary>
		/// The exception's Message is the entry's print label (by default Class@handle), not the
		/// Java exception's getMessage() text that Mono.Android uses, so a status label shows that
		/// label.
		/// </summary>
		public Throwable (IntPtr handle, JniHandleOwnership transfer) : base (JavaVM.Get (handle)?.Label)
		{
			this.handle = Peers.Register (this, handle);
		}

		public IntPtr Handle => handle;
		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Throwable");
		protected virtual Type ThresholdType => typeof (Throwable);
		public void Dispose () => handle = Peers.Unregister (this, handle);
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable {
		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public class RuntimeException : Exception {
		public RuntimeException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
	public class IllegalArgumentException : RuntimeException {
		public IllegalArgumentException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/IllegalStateException", DoNotGenerateAcw = true)]
	public class IllegalStateException : RuntimeException {
		public IllegalStateException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Java.IO {
	[Register ("java/io/IOException", DoNotGenerateAcw = true)]
	public class IOException : Java.Lang.Exception {
		public IOException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/io/ByteArrayInputStream", DoNotGenerateAcw = true)]
	public class ByteArrayInputStream : Java.Lang.Object {
		public ByteArrayInputStream (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Java.Net {
	[Register ("java/net/SocketException", DoNotGenerateAcw = true)]
	public class SocketException : Java.IO.IOException {
		public SocketException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Java.Nio {
	[Register ("java/nio/ByteBuffer", DoNotGenerateAcw = true)]
	public class ByteBuffer : Java.Lang.Object {
		public ByteBuffer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Java.Util.Concurrent.Atomic {
	[Register ("java/util/concurrent/atomic/AtomicInteger", DoNotGenerateAcw = true)]
	public class AtomicInteger : Java.Lang.Object {
		public AtomicInteger (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
