// Stand-in of the Android runtime (Mono.Android), Android.Runtime: a plain JNI environment.
// Each Java call it receives is printed on Console.Out as one line:
//   java: <kind> <class>.<method> <JNI signature> <arguments, comma separated>
// kind is new, call, nonvirtual, static, get, set, getstatic or setstatic; strings print as "text",
// arrays as [a, b], other objects as Class@handle. Calls return Java's default values
// (0, false, null), except that an object made in .NET (a listener, a managed subclass) answers
// a virtual call through its n_ callback, as its Java callable wrapper would.
using System;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime {

	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Constructor, AllowMultiple = false, Inherited = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JValue {
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal sbyte b;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal double d;
		[FieldOffset (0)] internal IntPtr l;

		public JValue (bool value) : this () { z = value; }
		public JValue (sbyte value) : this () { b = value; }
		public JValue (int value) : this () { i = value; }
		public JValue (long value) : this () { j = value; }
		public JValue (double value) : this () { d = value; }
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// The delegate comes back unwrapped; Mono.Android wraps it so that exceptions thrown in
		/// the callback are handed over to Java.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static unsafe class JNIEnv {
		// Classes, methods and fields
		public static IntPtr FindClass (string name) => JavaVM.Class (name);
		public static IntPtr FindClass (string name, ref IntPtr cache) => cache != IntPtr.Zero ? cache : (cache = JavaVM.Class (name));
		public static IntPtr GetMethodID (IntPtr cls, string name, string sig) => JavaVM.Member (cls, name, sig);
		public static IntPtr GetStaticMethodID (IntPtr cls, string name, string sig) => JavaVM.Member (cls, name, sig);
		public static IntPtr GetFieldID (IntPtr cls, string name, string sig) => JavaVM.Member (cls, name, sig);
		public static IntPtr GetStaticFieldID (IntPtr cls, string name, string sig) => JavaVM.Member (cls, name, sig);
		public static IntPtr GetObjectClass (IntPtr h) => JavaVM.Class (JavaVM.Get (h).Class);
		public static string GetClassNameFromInstance (IntPtr h) => JavaVM.Get (h)?.Class.Replace ('/', '.');
		public static bool IsInstanceOf (IntPtr h, IntPtr cls) => JavaVM.IsInstanceOf (h, cls);

		// References: a handle stays valid until the program ends, so a new reference is the same handle.
		public static IntPtr NewGlobalRef (IntPtr h) => h;
		public static void DeleteGlobalRef (IntPtr h) { }
		public static void DeleteLocalRef (IntPtr h) { }
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

		// Strings and arrays
		public static IntPtr NewString (string text) => text == null ? IntPtr.Zero : JavaVM.New ("java/lang/String", text, "\"" + text + "\"");
		/// <summary>
		/// transfer is ignored and no reference is released; Mono.Android deletes a transferred
		/// local reference after reading the string.
		/// </summary>
		public static string GetString (IntPtr h, JniHandleOwnership transfer) => JavaVM.Get (h)?.Value as string;
		public static IntPtr NewArray<T> (T[] array) => array == null ? IntPtr.Zero : JavaVM.New ("[" + typeof (T).Name, array.Clone ());
		public static void CopyArray (IntPtr src, Array dest) => Array.Copy ((Array) JavaVM.Get (src).Value, dest, dest.Length);
		public static void CopyArray (Array src, IntPtr dest) => Array.Copy (src, (Array) JavaVM.Get (dest).Value, src.Length);
		public static Array GetArray (IntPtr h, JniHandleOwnership transfer, Type elementType)
		{
			if (!(JavaVM.Get (h)?.Value is Array a))
				return null;
			var copy = Array.CreateInstance (elementType, a.Length);
			for (int i = 0; i < a.Length; i++)
				copy.SetValue (a.GetValue (i) is IntPtr e ? Java.Lang.Object.GetObject (e, JniHandleOwnership.DoNotTransfer, elementType) : a.GetValue (i), i);
			return copy;
		}

		// Creating instances: Start allocates the Java object, Finish runs its constructor.
		public static IntPtr StartCreateInstance (string className, string sig) => JavaVM.New (className);
		public static IntPtr StartCreateInstance (Type type, string sig) => JavaVM.New (ClassNameOf (type));
		public static IntPtr StartCreateInstance (Type type, string sig, JValue[] args) => StartCreateInstance (type, sig);
		public static IntPtr StartCreateInstance (Type type, string sig, JValue* args) => StartCreateInstance (type, sig);
		public static IntPtr StartCreateInstance (IntPtr cls, IntPtr ctor) => JavaVM.New (JavaVM.Get (cls).Name);
		public static IntPtr StartCreateInstance (IntPtr cls, IntPtr ctor, JValue[] args) => StartCreateInstance (cls, ctor);
		public static IntPtr StartCreateInstance (IntPtr cls, IntPtr ctor, JValue* args) => StartCreateInstance (cls, ctor);
		public static void FinishCreateInstance (IntPtr h, string sig) => FinishCreateInstance (h, sig, (JValue*) null);
		public static void FinishCreateInstance (IntPtr h, string sig, JValue[] args) { fixed (JValue* p = args) FinishCreateInstance (h, sig, p); }
		/// <summary>
		/// Only prints the call: no Java constructor runs and the arguments are not stored, unlike
		/// Mono.Android, where this invokes the constructor.
		/// </summary>
		public static void FinishCreateInstance (IntPtr h, string sig, JValue* args) => JavaVM.Print ("new", new JavaMember { Class = JavaVM.Get (h).Class, Name = "<init>", Signature = sig }, args);
		public static void FinishCreateInstance (IntPtr h, IntPtr cls, IntPtr ctor) => FinishCreateInstance (h, cls, ctor, (JValue*) null);
		public static void FinishCreateInstance (IntPtr h, IntPtr cls, IntPtr ctor, JValue[] args) { fixed (JValue* p = args) FinishCreateInstance (h, cls, ctor, p); }
		public static void FinishCreateInstance (IntPtr h, IntPtr cls, IntPtr ctor, JValue* args) => JavaVM.Print ("new", JavaVM.Member (ctor), args);

		// The Java class a managed type's instances have: its Register name, or for a type made
		// in .NET the name of its Java callable wrapper.
		internal static string ClassNameOf (Type type) => JavaVM.RegisteredName (type) ?? "mono/" + type.FullName.Replace ('.', '/').Replace ('+', '_');

		static JValue Call (IntPtr h, IntPtr m, JValue* args)
		{
			var member = JavaVM.Member (m);
			JavaVM.Print ("call", member, args);
			return JavaVM.TryCallManaged (h, member, args, out var result) ? result : default;
		}

		static JValue Nonvirtual (IntPtr h, IntPtr m, JValue* args) { JavaVM.Print ("nonvirtual", JavaVM.Member (m), args); return default; }
		static JValue Static (IntPtr m, JValue* args) { JavaVM.Print ("static", JavaVM.Member (m), args); return default; }

		public static void CallVoidMethod (IntPtr h, IntPtr m) => Call (h, m, null);
		public static void CallVoidMethod (IntPtr h, IntPtr m, JValue* a) => Call (h, m, a);
		public static void CallVoidMethod (IntPtr h, IntPtr m, JValue[] a) { fixed (JValue* p = a) Call (h, m, p); }
		public static bool CallBooleanMethod (IntPtr h, IntPtr m) => Call (h, m, null).z;
		public static bool CallBooleanMethod (IntPtr h, IntPtr m, JValue* a) => Call (h, m, a).z;
		public static bool CallBooleanMethod (IntPtr h, IntPtr m, JValue[] a) { fixed (JValue* p = a) return Call (h, m, p).z; }
		public static int CallIntMethod (IntPtr h, IntPtr m) => Call (h, m, null).i;
		public static long CallLongMethod (IntPtr h, IntPtr m) => Call (h, m, null).j;
		public static double CallDoubleMethod (IntPtr h, IntPtr m) => Call (h, m, null).d;
		public static IntPtr CallObjectMethod (IntPtr h, IntPtr m) => Call (h, m, null).l;
		public static IntPtr CallObjectMethod (IntPtr h, IntPtr m, JValue* a) => Call (h, m, a).l;

		public static void CallNonvirtualVoidMethod (IntPtr h, IntPtr c, IntPtr m) => Nonvirtual (h, m, null);
		public static void CallNonvirtualVoidMethod (IntPtr h, IntPtr c, IntPtr m, JValue* a) => Nonvirtual (h, m, a);
		public static bool CallNonvirtualBooleanMethod (IntPtr h, IntPtr c, IntPtr m) => Nonvirtual (h, m, null).z;
		public static bool CallNonvirtualBooleanMethod (IntPtr h, IntPtr c, IntPtr m, JValue* a) => Nonvirtual (h, m, a).z;
		public static int CallNonvirtualIntMethod (IntPtr h, IntPtr c, IntPtr m) => Nonvirtual (h, m, null).i;
		public static long CallNonvirtualLongMethod (IntPtr h, IntPtr c, IntPtr m) => Nonvirtual (h, m, null).j;
		public static double CallNonvirtualDoubleMethod (IntPtr h, IntPtr c, IntPtr m) => Nonvirtual (h, m, null).d;
		public static IntPtr CallNonvirtualObjectMethod (IntPtr h, IntPtr c, IntPtr m) => Nonvirtual (h, m, null).l;
		public static IntPtr CallNonvirtualObjectMethod (IntPtr h, IntPtr c, IntPtr m, JValue* a) => Nonvirtual (h, m, a).l;

		public static void CallStaticVoidMethod (IntPtr c, IntPtr m) => Static (m, null);
		public static void CallStaticVoidMethod (IntPtr c, IntPtr m, JValue* a) => Static (m, a);
		public static int CallStaticIntMethod (IntPtr c, IntPtr m, JValue* a) => Static (m, a).i;
		public static double CallStaticDoubleMethod (IntPtr c, IntPtr m, JValue* a) => Static (m, a).d;
		public static IntPtr CallStaticObjectMethod (IntPtr c, IntPtr m) => Static (m, null).l;
		public static IntPtr CallStaticObjectMethod (IntPtr c, IntPtr m, JValue* a) => Static (m, a).l;
		public static IntPtr CallStaticObjectMethod (IntPtr c, IntPtr m, JValue[] a) { fixed (JValue* p = a) return Static (m, p).l; }

		// Fields keep what was set; an unset field holds Java's default, except that an enum's
		// constant (a static field of the class's own type) holds its constant object.
		static JValue GetField (string kind, IntPtr h, IntPtr f)
		{
			var member = JavaVM.Member (f);
			JavaVM.Print (kind, member, null);
			var e = JavaVM.Get (h);
			lock (e.Fields) {
				// The made-up constant is stored in the field, so every later read of that field
				// gives the same handle, labelled as the class's short name, a dot and the field
				// name.
				if (!e.Fields.TryGetValue (f, out var v) && e.Name != null && member.Signature == "L" + e.Name + ";")
					e.Fields [f] = v = new JValue (JavaVM.New (e.Name, null, e.Name.Substring (e.Name.LastIndexOf ('/') + 1) + "." + member.Name));
				return v;
			}
		}

		static void SetField (string kind, IntPtr h, IntPtr f, JValue v)
		{
			JavaVM.Print (kind, JavaVM.Member (f), &v);
			var e = JavaVM.Get (h);
			lock (e.Fields)
				e.Fields [f] = v;
		}

		public static bool GetBooleanField (IntPtr h, IntPtr f) => GetField ("get", h, f).z;
		public static int GetIntField (IntPtr h, IntPtr f) => GetField ("get", h, f).i;
		public static IntPtr GetObjectField (IntPtr h, IntPtr f) => GetField ("get", h, f).l;
		public static int GetStaticIntField (IntPtr c, IntPtr f) => GetField ("getstatic", c, f).i;
		public static IntPtr GetStaticObjectField (IntPtr c, IntPtr f) => GetField ("getstatic", c, f).l;
		public static void SetField (IntPtr h, IntPtr f, bool v) => SetField ("set", h, f, new JValue (v));
		public static void SetField (IntPtr h, IntPtr f, int v) => SetField ("set", h, f, new JValue (v));
		public static void SetField (IntPtr h, IntPtr f, IntPtr v) => SetField ("set", h, f, new JValue (v));
		public static void SetStaticField (IntPtr c, IntPtr f, int v) => SetField ("setstatic", c, f, new JValue (v));
		public static void SetStaticField (IntPtr c, IntPtr f, IntPtr v) => SetField ("setstatic", c, f, new JValue (v));
	}
}
