// Stand-in of the Android runtime (Mono.Android): the Java side of a plain JNI environment.
// Java objects, strings, arrays, classes and method/field IDs are entries in one handle table.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.Runtime;

namespace Java.Interop {

	// One Java object (or class) behind a handle.
	internal sealed class JavaEntry {
		public string Class;        // JNI class name, e.g. "net/sydabex/yasea/SrsPublisher"
		public string Name;         // for a class object: the class it stands for
		public object Value;        // string, managed array, stream, list or map the object holds
		public string Label;        // how the object is printed
		public IJavaObject Peer;    // its managed peer, once there is one
		public readonly Dictionary<IntPtr, JValue> Fields = new Dictionary<IntPtr, JValue> ();
	}

	// A method or field ID.
	internal sealed class JavaMember {
		public string Class, Name, Signature;
	}

	internal static class JavaVM {
		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, JavaEntry> objects = new Dictionary<IntPtr, JavaEntry> ();
		static readonly Dictionary<IntPtr, JavaMember> members = new Dictionary<IntPtr, JavaMember> ();
		static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr> ();
		static long next;

		public static IntPtr New (string cls, object value = null, string label = null)
		{
			lock (gate) {
				var h = (IntPtr) (++next);
				objects [h] = new JavaEntry { Class = cls, Value = value, Label = label ?? cls.Substring (cls.LastIndexOf ('/') + 1) + "@" + h };
				return h;
			}
		}

		public static JavaEntry Get (IntPtr h)
		{
			lock (gate)
				return h != IntPtr.Zero && objects.TryGetValue (h, out var e) ? e : null;
		}

		public static IntPtr Class (string name)
		{
			lock (gate) {
				if (!classes.TryGetValue (name, out var h)) {
					classes [name] = h = New ("java/lang/Class", null, name);
					objects [h].Name = name;
				}
				return h;
			}
		}

		public static IntPtr Member (IntPtr cls, string name, string sig)
		{
			lock (gate) {
				var key = members.FirstOrDefault (m => m.Value.Class == Get (cls).Name && m.Value.Name == name && m.Value.Signature == sig).Key;
				if (key != IntPtr.Zero)
					return key;
				key = (IntPtr) (++next);
				members [key] = new JavaMember { Class = Get (cls).Name, Name = name, Signature = sig };
				return key;
			}
		}

		public static JavaMember Member (IntPtr id)
		{
			lock (gate)
				return members [id];
		}

		// Prints one Java call: kind, class.member, JNI signature and the arguments.
		public static unsafe void Print (string kind, JavaMember m, JValue* args)
		{
			var text = args == null ? "" : string.Join (", ", ParameterTypes (m.Signature).Select ((t, i) => Describe (t, args [i])));
			Console.Out.WriteLine ($"java: {kind} {m.Class}.{m.Name} {m.Signature}{(text.Length > 0 ? " " + text : "")}");
		}

		public static List<string> ParameterTypes (string sig)
		{
			var list = new List<string> ();
			int i = sig.IndexOf ('(') + 1, end = sig.IndexOf (')');
			if (i == 0) {            // a field: the signature is the type
				list.Add (sig);
				return list;
			}
			while (i < end) {
				int start = i;
				while (sig [i] == '[')
					i++;
				i = sig [i] == 'L' ? sig.IndexOf (';', i) + 1 : i + 1;
				list.Add (sig.Substring (start, i - start));
			}
			return list;
		}

		public static string Describe (string type, JValue v)
		{
			var c = CultureInfo.InvariantCulture;
			switch (type [0]) {
			case 'Z': return v.z ? "true" : "false";
			case 'B': return v.b.ToString (c);
			case 'I': return v.i.ToString (c);
			case 'J': return v.j.ToString (c);
			case 'D': return v.d.ToString (c);
			}
			var e = Get (v.l);
			if (e == null)
				return "null";
			if (e.Value is string s)
				return "\"" + s + "\"";
			if (e.Value is Array a)
				return "[" + string.Join (", ", a.Cast<object> ().Take (16).Select (x => x is IJavaObject o ? Describe ("L", new JValue (o)) : Convert.ToString (x, c))) + (a.Length > 16 ? ", ..." : "") + "]";
			return e.Label;
		}

		// Java calling a method of an object made in .NET (a listener, a managed subclass):
		// the call goes on to the binding's n_ callback that the method's Register connector names.
		public static unsafe bool TryCallManaged (IntPtr self, JavaMember m, JValue* args, out JValue result)
		{
			result = default;
			var peer = Get (self)?.Peer;
			if (peer == null || IsBound (peer.GetType ()))
				return false;
			var types = peer.GetType ().GetInterfaces ().ToList ();
			for (var t = peer.GetType (); t != null; t = t.BaseType)
				types.Add (t);
			foreach (var t in types)
				foreach (var method in t.GetMethods (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly)) {
					var r = (RegisterAttribute) Attribute.GetCustomAttribute (method, typeof (RegisterAttribute));
					if (r == null || r.Name != m.Name || r.Signature != m.Signature || string.IsNullOrEmpty (r.Connector))
						continue;
					var parts = r.Connector.Split (new [] { ':' }, 2);
					var owner = parts.Length > 1 ? Type.GetType (parts [1].Replace ('/', '+'), true) : t;
					var getter = owner.GetMethod (parts [0], System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
					var callback = (Delegate) getter.Invoke (null, null);
					var ps = callback.Method.GetParameters ();
					var values = new object [ps.Length];
					values [0] = IntPtr.Zero;
					values [1] = self;
					for (int i = 2; i < ps.Length; i++)
						values [i] = FromJValue (ps [i].ParameterType, args [i - 2]);
					result = ToJValue (callback.DynamicInvoke (values));
					return true;
				}
			return false;
		}

		static bool IsBound (Type t)
		{
			var r = (RegisterAttribute) Attribute.GetCustomAttribute (t, typeof (RegisterAttribute), false);
			return r != null && r.DoNotGenerateAcw;
		}

		static object FromJValue (Type t, JValue v)
		{
			if (t == typeof (bool)) return v.z;
			if (t == typeof (sbyte)) return v.b;
			if (t == typeof (int)) return v.i;
			if (t == typeof (long)) return v.j;
			if (t == typeof (double)) return v.d;
			return v.l;
		}

		static JValue ToJValue (object o)
		{
			switch (o) {
			case bool z: return new JValue (z);
			case int i: return new JValue (i);
			case long j: return new JValue (j);
			case double d: return new JValue (d);
			case IntPtr l: return new JValue (l);
			}
			return default;
		}

		// Whether the object is an instance of the class: its own class, or (for an object with a
		// managed peer) any class or interface its peer's type is registered under.
		public static bool IsInstanceOf (IntPtr h, IntPtr cls)
		{
			var e = Get (h);
			var name = Get (cls)?.Name;
			if (e == null || e.Class == name || e.Peer == null)
				return e != null;
			var t = e.Peer.GetType ();
			return t.GetInterfaces ().Concat (Enumerable.Repeat (t, 1)).Concat (Bases (t)).Any (x => RegisteredName (x) == name);
		}

		static IEnumerable<Type> Bases (Type t)
		{
			for (t = t.BaseType; t != null; t = t.BaseType)
				yield return t;
		}

		public static string RegisteredName (Type t)
		{
			var r = (RegisterAttribute) Attribute.GetCustomAttribute (t, typeof (RegisterAttribute), false);
			return r?.Name;
		}
	}
}
