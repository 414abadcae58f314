// Stand-in for Java.Interop: peer members (method and field access by encoded name), references,
// argument values and the event helper, over the stand-in VM in JavaVM.cs.
using System;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop
{
	public partial interface IJavaPeerable
	{
	}

	public struct JniObjectReference
	{
		public IntPtr Handle { get; }

		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue
	{
		[FieldOffset (0)] bool z;
		[FieldOffset (0)] sbyte b;
		[FieldOffset (0)] char c;
		[FieldOffset (0)] short s;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] long j;
		[FieldOffset (0)] float f;
		[FieldOffset (0)] double d;
		[FieldOffset (0)] IntPtr l;

		public JniArgumentValue (bool value) : this () { z = value; }
		public JniArgumentValue (short value) : this () { s = value; }
		public JniArgumentValue (int value) : this () { i = value; }
		public JniArgumentValue (long value) : this () { j = value; }
		public JniArgumentValue (float value) : this () { f = value; }
		public JniArgumentValue (double value) : this () { d = value; }
		public JniArgumentValue (IntPtr value) : this () { l = value; }

		// The value read as the kind that a signature letter names.
		internal object As (char kind)
		{
			switch (kind) {
			case 'Z': return z;
			case 'B': return b;
			case 'C': return c;
			case 'S': return s;
			case 'I': return i;
			case 'J': return j;
			case 'F': return f;
			case 'D': return d;
			default: return l;
			}
		}
	}

	public sealed class JniType
	{
		public JniObjectReference PeerReference { get; }
		internal JavaClass Class { get; }

		internal JniType (string name)
		{
			Class = JavaVM.Class (name);
			PeerReference = new JniObjectReference (Class.Handle);
		}
	}

	public partial class JniPeerMembers
	{
		public JniType JniPeerType { get; }
		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			// Any type name is accepted and an unknown class is created on first use, where JNI
			// fails to find a class the VM lacks.
			JniPeerType = new JniType (jniPeerTypeName);
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticFields = new JniStaticFields (this);
		}

		internal static IntPtr HandleOf (IJavaPeerable self) => JavaVM.HandleOf ((IJavaObject) self);

		// "name.signature" as the bindings encode a member.
		internal static string Split (string encodedMember, out string signature)
		{
			int dot = encodedMember.IndexOf ('.');
			signature = encodedMember.Substring (dot + 1);
			return encodedMember.Substring (0, dot);
		}

		static T As<T> (object value) => (T) JavaVM.Convert (value, typeof (T));
		static JniObjectReference Ref (object value) => new JniObjectReference (value is IntPtr h ? h : IntPtr.Zero);

		public sealed class JniInstanceMethods
		{
			readonly JniPeerMembers owner;

			internal JniInstanceMethods (JniPeerMembers owner) { this.owner = owner; }

			unsafe object Invoke (string encodedMember, IJavaPeerable self, JniArgumentValue* args)
			{
				var name = Split (encodedMember, out var signature);
				return JavaVM.Invoke (HandleOf (self), owner.JniPeerType.Class, name, signature, JavaVM.Arguments (signature, args));
			}

			/// <summary>
			/// The constructor signature and arguments are ignored and no Java constructor runs,
			/// and FinishCreateInstance does nothing, so the new object starts with no fields.
			/// </summary>
			public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			{
				var name = declaringType == owner.ManagedPeerType ? owner.JniPeerType.Class.Name : JavaVM.JniName (declaringType);
				return new JniObjectReference (JavaVM.New (JavaVM.Class (name), declaringType));
			}

			public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
			{
			}

			/// <summary>
			/// Virtual, nonvirtual and abstract calls all take the same path here, reading or
			/// storing the object's fields, with no dispatch on the object's class.
			/// </summary>
			public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke (encodedMember, self, parameters);
			public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Ref (Invoke (encodedMember, self, parameters));
			public unsafe int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => As<int> (Invoke (encodedMember, self, parameters));
			public unsafe double InvokeVirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => As<double> (Invoke (encodedMember, self, parameters));
			public unsafe bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => As<bool> (Invoke (encodedMember, self, parameters));
			public unsafe long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => As<long> (Invoke (encodedMember, self, parameters));
			public unsafe short InvokeVirtualInt16Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => As<short> (Invoke (encodedMember, self, parameters));
			public unsafe void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke (encodedMember, self, parameters);
			public unsafe JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Ref (Invoke (encodedMember, self, parameters));
			public unsafe bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => As<bool> (Invoke (encodedMember, self, parameters));
			public unsafe int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => As<int> (Invoke (encodedMember, self, parameters));
			public unsafe float InvokeNonvirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => As<float> (Invoke (encodedMember, self, parameters));
			public unsafe long InvokeNonvirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => As<long> (Invoke (encodedMember, self, parameters));
			public unsafe void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke (encodedMember, self, parameters);
			public unsafe int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => As<int> (Invoke (encodedMember, self, parameters));
			public unsafe JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Ref (Invoke (encodedMember, self, parameters));
		}

		public sealed class JniStaticMethods
		{
			readonly JniPeerMembers owner;

			internal JniStaticMethods (JniPeerMembers owner) { this.owner = owner; }

			unsafe object Invoke (string encodedMember, JniArgumentValue* args)
			{
				var name = Split (encodedMember, out var signature);
				return JavaVM.Invoke (IntPtr.Zero, owner.JniPeerType.Class, name, signature, JavaVM.Arguments (signature, args));
			}

			public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => Ref (Invoke (encodedMember, parameters));
			public unsafe void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) => Invoke (encodedMember, parameters);
			public unsafe bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) => As<bool> (Invoke (encodedMember, parameters));
			public unsafe int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) => As<int> (Invoke (encodedMember, parameters));
			public unsafe long InvokeInt64Method (string encodedMember, JniArgumentValue* parameters) => As<long> (Invoke (encodedMember, parameters));
			public unsafe short InvokeInt16Method (string encodedMember, JniArgumentValue* parameters) => As<short> (Invoke (encodedMember, parameters));
			public unsafe double InvokeDoubleMethod (string encodedMember, JniArgumentValue* parameters) => As<double> (Invoke (encodedMember, parameters));
		}

		public sealed class JniInstanceFields
		{
			readonly JniPeerMembers owner;

			internal JniInstanceFields (JniPeerMembers owner) { this.owner = owner; }

			object Get (string encodedMember, IJavaPeerable self)
			{
				var name = Split (encodedMember, out var signature);
				return JavaVM.GetField (HandleOf (self), owner.JniPeerType.Class, name, signature);
			}

			void Set (string encodedMember, IJavaPeerable self, object value) =>
				JavaVM.SetField (HandleOf (self), owner.JniPeerType.Class, Split (encodedMember, out _), value);

			public int GetInt32Value (string encodedMember, IJavaPeerable self) => As<int> (Get (encodedMember, self));
			public bool GetBooleanValue (string encodedMember, IJavaPeerable self) => As<bool> (Get (encodedMember, self));
			public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) => Ref (Get (encodedMember, self));
			public float GetSingleValue (string encodedMember, IJavaPeerable self) => As<float> (Get (encodedMember, self));
			public double GetDoubleValue (string encodedMember, IJavaPeerable self) => As<double> (Get (encodedMember, self));
			public long GetInt64Value (string encodedMember, IJavaPeerable self) => As<long> (Get (encodedMember, self));
			public void SetValue (string encodedMember, IJavaPeerable self, int value) => Set (encodedMember, self, value);
			public void SetValue (string encodedMember, IJavaPeerable self, bool value) => Set (encodedMember, self, value);
			public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) => Set (encodedMember, self, value.Handle);
			public void SetValue (string encodedMember, IJavaPeerable self, float value) => Set (encodedMember, self, value);
			public void SetValue (string encodedMember, IJavaPeerable self, double value) => Set (encodedMember, self, value);
			public void SetValue (string encodedMember, IJavaPeerable self, long value) => Set (encodedMember, self, value);
		}

		public sealed class JniStaticFields
		{
			readonly JniPeerMembers owner;

			internal JniStaticFields (JniPeerMembers owner) { this.owner = owner; }

			object Get (string encodedMember)
			{
				var name = Split (encodedMember, out var signature);
				return JavaVM.GetField (IntPtr.Zero, owner.JniPeerType.Class, name, signature);
			}

			public JniObjectReference GetObjectValue (string encodedMember) => Ref (Get (encodedMember));
			public int GetInt32Value (string encodedMember) => As<int> (Get (encodedMember));
			public void SetValue (string encodedMember, int value) => JavaVM.SetField (IntPtr.Zero, owner.JniPeerType.Class, Split (encodedMember, out _), value);
			public void SetValue (string encodedMember, JniObjectReference value) => JavaVM.SetField (IntPtr.Zero, owner.JniPeerType.Class, Split (encodedMember, out _), value.Handle);
		}
	}

	public static partial class EventHelper
	{
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator,
				Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var impl = implementor?.Target as TImplementor;
			if (impl == null) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty,
				Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var impl = implementor?.Target as TImplementor;
			if (impl == null)
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (default (TInterface));
				implementor = null;
				impl.Dispose ();
			}
		}
	}
}
