// Stand-in for the Java VM behind JNI: a plain in-process heap. Handles name classes, member IDs and
// objects; an object keeps the fields set on it, and a call to a Java method follows the bean
// convention (setX/x(v) stores x, getX()/isX()/x() reads it, a builder returns its object). No Java
// code runs: what a call returns is what the object holds.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop
{
	internal sealed class JavaClass
	{
		public string Name;
		public IntPtr Handle;
		public readonly Dictionary<string, object> Statics = new Dictionary<string, object> ();
	}

	internal sealed class JavaInstance
	{
		public JavaClass Class;
		public Type ManagedType;
		public object Value;    // a string, an array of Java values or a list of Java values
		public readonly Dictionary<string, object> Fields = new Dictionary<string, object> ();
	}

	internal sealed class JavaMember
	{
		public JavaClass Class;
		public string Name, Signature;
		public IntPtr Handle;
	}

	internal static class JavaVM
	{
		static readonly object sync = new object ();
		static readonly Dictionary<IntPtr, object> heap = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass> ();
		static readonly Dictionary<string, JavaMember> members = new Dictionary<string, JavaMember> ();
		static readonly Dictionary<IntPtr, IJavaObject> peers = new Dictionary<IntPtr, IJavaObject> ();
		static Dictionary<string, List<Type>> registered;
		static int scanned;
		static long next = 0x1000;

		static IntPtr Add (object o)
		{
			lock (sync) {
				// Entries are never removed, so nothing on this heap is ever collected, unlike a
				// Java heap.
				var h = new IntPtr (next += 4);
				heap [h] = o;
				return h;
			}
		}

		public static object Deref (IntPtr handle)
		{
			lock (sync)
				return handle != IntPtr.Zero && heap.TryGetValue (handle, out var o) ? o : null;
		}

		public static JavaInstance Instance (IntPtr handle) => Deref (handle) as JavaInstance;

		public static JavaClass Class (string name)
		{
			lock (sync) {
				if (!classes.TryGetValue (name, out var c)) {
					c = classes [name] = new JavaClass { Name = name };
					c.Handle = Add (c);
				}
				return c;
			}
		}

		public static JavaClass ClassOf (IntPtr handle) => Deref (handle) as JavaClass ?? Instance (handle)?.Class;

		public static IntPtr MemberId (JavaClass c, string name, string signature)
		{
			var key = c.Name + "." + name + "." + signature;
			lock (sync) {
				if (!members.TryGetValue (key, out var m)) {
					members [key] = m = new JavaMember { Class = c, Name = name, Signature = signature };
					m.Handle = Add (m);
				}
				return m.Handle;
			}
		}

		public static JavaMember Member (IntPtr id) => (JavaMember) Deref (id);

		public static IntPtr New (JavaClass c, Type managedType = null, object value = null) =>
			Add (new JavaInstance { Class = c, ManagedType = managedType, Value = value });

		// Managed types that carry [Register] with a JNI name.
		public static IEnumerable<Type> TypesOf (string jniName)
		{
			lock (sync) {
				var assemblies = AppDomain.CurrentDomain.GetAssemblies ();
				if (registered == null || scanned != assemblies.Length) {
					registered = new Dictionary<string, List<Type>> ();
					scanned = assemblies.Length;
					foreach (var a in assemblies) {
						Type[] ts;
						try { ts = a.GetTypes (); } catch (ReflectionTypeLoadException e) { ts = e.Types.Where (t => t != null).ToArray (); }
						foreach (var t in ts)
							foreach (RegisterAttribute r in t.GetCustomAttributes (typeof (RegisterAttribute), false)) {
								if (!registered.TryGetValue (r.Name, out var l))
									registered [r.Name] = l = new List<Type> ();
								l.Add (t);
							}
					}
				}
				return registered.TryGetValue (jniName, out var found) ? found.ToArray () : Type.EmptyTypes;
			}
		}

		public static string JniName (Type t)
		{
			for (; t != null; t = t.BaseType)
				if (t.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r)
					return r.Name;
			return "java/lang/Object";
		}

		public static bool IsInstanceOf (IntPtr obj, IntPtr cls)
		{
			var o = Instance (obj);
			var c = ClassOf (cls);
			// A null object gives false here, whereas JNI's IsInstanceOf returns true for a NULL
			// object.
			if (o == null || c == null)
				return false;
			if (o.Class == c || c.Name == "java/lang/Object")
				return true;
			var own = o.ManagedType != null ? new[] { o.ManagedType } : TypesOf (o.Class.Name);
			return TypesOf (c.Name).Any (t => own.Any (t.IsAssignableFrom));
		}

		// Peers: the managed object that stands for a Java object.
		public static void Bind (IntPtr handle, IJavaObject peer)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (sync)
				peers [handle] = peer;
			var o = Instance (handle);
			if (o != null && o.ManagedType == null)
				o.ManagedType = peer.GetType ();
		}

		public static IntPtr HandleOf (IJavaObject peer)
		{
			if (peer == null)
				return IntPtr.Zero;
			if (peer.Handle == IntPtr.Zero && peer is Java.Lang.Object o)
				o.SetHandleOnce (New (Class (JniName (peer.GetType ())), peer.GetType ()));
			return peer.Handle;
		}

		public static object GetObject (IntPtr handle, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (sync)
				if (peers.TryGetValue (handle, out var p) && type.IsInstanceOfType (p))
					return p;
			var o = Instance (handle);
			var make = type;
			if (o?.ManagedType != null && type.IsAssignableFrom (o.ManagedType) && !o.ManagedType.IsAbstract)
				make = o.ManagedType;
			else if (o != null)
				make = TypesOf (o.Class.Name).FirstOrDefault (t => type.IsAssignableFrom (t) && !t.IsAbstract) ?? type;
			if (make.IsInterface || make.IsAbstract)
				make = make.Assembly.GetType (make.FullName + "Invoker") ?? make;
			var ctor = make.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
				new[] { typeof (IntPtr), typeof (JniHandleOwnership) }, null);
			if (ctor == null)
				throw new InvalidCastException ("No peer constructor on " + make.FullName);
			var peer = ctor.Invoke (new object[] { handle, JniHandleOwnership.DoNotTransfer });
			Bind (handle, (IJavaObject) peer);
			return peer;
		}

		// Java values as the heap holds them: primitives boxed, references as IntPtr handles.
		public static object ToJava (object value)
		{
			switch (value) {
			case null: return IntPtr.Zero;
			case string s: return NewString (s);
			case IJavaObject j: return HandleOf (j);
			default: return value;
			}
		}

		public static object ToManaged (object java, Type type)
		{
			if (type == typeof (string))
				return GetString (java is IntPtr h ? h : IntPtr.Zero);
			if (type == typeof (object) && java is IntPtr s && GetString (s) is string text)
				return text;
			if (typeof (IJavaObject).IsAssignableFrom (type) || type == typeof (object))
				return GetObject (java is IntPtr r ? r : IntPtr.Zero, type == typeof (object) ? typeof (Java.Lang.Object) : type);
			return Convert (java, type);
		}

		public static object Convert (object value, Type type)
		{
			if (value == null || (value is IntPtr) != (type == typeof (IntPtr)))
				return type.IsValueType ? Activator.CreateInstance (type) : null;
			if (type.IsInstanceOfType (value))
				return value;
			return System.Convert.ChangeType (value, type);
		}

		public static IntPtr NewString (string s) => s == null ? IntPtr.Zero : New (Class ("java/lang/String"), typeof (string), s);

		public static string GetString (IntPtr handle) => Instance (handle)?.Value as string;

		// Calls. A signature "(FLjava/lang/String;)V" gives the argument kinds and the return kind.
		public static string[] Parameters (string signature, out string ret)
		{
			var ps = new List<string> ();
			int i = signature.IndexOf ('(') + 1;
			while (signature [i] != ')') {
				int start = i;
				while (signature [i] == '[')
					i++;
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
				ps.Add (signature.Substring (start, ++i - start));
			}
			ret = signature.Substring (i + 1);
			return ps.ToArray ();
		}

		public static unsafe object[] Arguments (string signature, JniArgumentValue* args)
		{
			var ps = Parameters (signature, out _);
			var values = new object [ps.Length];
			for (int i = 0; i < ps.Length; i++)
				values [i] = args [i].As (ps [i] [0]);
			return values;
		}

		static string Key (string name, int argc)
		{
			string Strip (string prefix) =>
				name.Length > prefix.Length && name.StartsWith (prefix) && char.IsUpper (name [prefix.Length])
					? char.ToLowerInvariant (name [prefix.Length]) + name.Substring (prefix.Length + 1) : null;
			return argc == 0 ? Strip ("get") ?? Strip ("is") ?? name : Strip ("set") ?? name;
		}

		// Instance calls have an object; static calls a class.
		public static object Invoke (IntPtr target, JavaClass cls, string name, string signature, object[] args)
		{
			Parameters (signature, out var ret);
			var self = Instance (target);
			var holder = self != null ? self.Fields : cls.Statics;
			var key = Key (name, args.Length);
			lock (sync) {
				// java.lang.Object.clone: a new object of the same class with the same fields.
				if (name == "clone" && args.Length == 0 && self != null) {
					var copy = New (self.Class, self.ManagedType, self.Value);
					foreach (var f in self.Fields)
						Instance (copy).Fields [f.Key] = f.Value;
					return copy;
				}
				if (args.Length == 0)
					return holder.TryGetValue (key, out var v) ? v : null;
				bool builder = self != null && (ret == "L" + self.Class.Name + ";" || ret == "L" + cls.Name + ";");
				if (args.Length == 1 && (ret == "V" || builder || key != name))
					holder [key] = args [0];
				return builder ? target : null;
			}
		}

		public static object GetField (IntPtr target, JavaClass cls, string name, string signature)
		{
			var holder = Instance (target)?.Fields ?? cls.Statics;
			lock (sync) {
				if (holder.TryGetValue (name, out var v))
					return v;
				// A class's own constants (enum values, singletons) come into being with the class.
				if (target == IntPtr.Zero && signature == "L" + cls.Name + ";")
					return holder [name] = New (cls);
				return null;
			}
		}

		public static void SetField (IntPtr target, JavaClass cls, string name, object value)
		{
			lock (sync)
				(Instance (target)?.Fields ?? cls.Statics) [name] = value;
		}
	}
}
