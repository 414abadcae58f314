// Stand-in for Android.Runtime's JNI layer (JNIEnv, JValue, peers, Java lists and arrays) over the
// stand-in VM in JavaVM.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor
		| AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed partial class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}
		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed partial class GeneratedEnumAttribute : Attribute
	{
	}

	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public partial interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	public static partial class JNINativeWrapper
	{
		/// <summary>
		/// Returns the delegate as given, whereas the real JNINativeWrapper wraps it so that
		/// managed exceptions are handled at the Java boundary.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JValue
	{
		[FieldOffset (0)] JniArgumentValue value;

		public JValue (bool value) { this.value = new JniArgumentValue (value); }
		public JValue (int value) { this.value = new JniArgumentValue (value); }
		public JValue (long value) { this.value = new JniArgumentValue (value); }
		public JValue (float value) { this.value = new JniArgumentValue (value); }
		public JValue (double value) { this.value = new JniArgumentValue (value); }
		public JValue (IntPtr value) { this.value = new JniArgumentValue (value); }
		public JValue (IJavaObject value) { this.value = new JniArgumentValue (JavaVM.HandleOf (value)); }

		internal static unsafe object[] Arguments (string signature, JValue* args) => JavaVM.Arguments (signature, (JniArgumentValue*) args);
	}

	public static partial class JNIEnv
	{
		// Classes, member IDs and references
		public static IntPtr GetObjectClass (IntPtr jobject) => JavaVM.ClassOf (jobject)?.Handle ?? IntPtr.Zero;
		/// <summary>
		/// Any name and signature gets an ID here, created on the first request and shared by the
		/// instance and static lookups, whereas JNI throws NoSuchMethodError or NoSuchFieldError
		/// when the class lacks the member.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => JavaVM.MemberId (JavaVM.ClassOf (kls), name, signature);
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => JavaVM.MemberId (JavaVM.ClassOf (kls), name, signature);
		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => JavaVM.MemberId (JavaVM.ClassOf (kls), name, signature);
		/// <summary>
		/// Returns the same handle rather than a new global reference as in JNI, and deleting a
		/// reference does nothing, since handles here live until the process ends.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;
		public static void DeleteGlobalRef (IntPtr jobject) { }
		public static void DeleteLocalRef (IntPtr jobject) { }
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => JavaVM.IsInstanceOf (obj, clazz);
		public static string GetClassNameFromInstance (IntPtr jobject) => JavaVM.ClassOf (jobject)?.Name.Replace ('/', '.');

		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID)
		{
			var f = JavaVM.Member (jfieldID);
			return JavaVM.GetField (IntPtr.Zero, f.Class, f.Name, f.Signature) is IntPtr h ? h : IntPtr.Zero;
		}

		// Objects
		public static IntPtr StartCreateInstance (string jniClassName, string signature, params JValue[] constructorParameters) =>
			JavaVM.New (JavaVM.Class (jniClassName));

		/// <summary>
		/// The signature and constructor arguments are ignored and no Java constructor runs: the
		/// new object starts with no fields, and FinishCreateInstance does nothing.
		/// </summary>
		public static IntPtr StartCreateInstance (Type type, string signature, params JValue[] constructorParameters) =>
			JavaVM.New (JavaVM.Class (JavaVM.JniName (type)), type);

		public static void FinishCreateInstance (IntPtr instance, string signature, params JValue[] constructorParameters)
		{
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value) => JavaVM.HandleOf (value);

		// Strings
		public static IntPtr NewString (string text) => JavaVM.NewString (text);
		public static string GetString (IntPtr value, JniHandleOwnership transfer) => JavaVM.GetString (value);

		// Arrays: the VM holds an array of Java values (references as handles).
		public static IntPtr NewArray (byte[] array) => NewArray<byte> (array);

		public static IntPtr NewArray<T> (T[] array)
		{
			if (array == null)
				return IntPtr.Zero;
			var elementType = typeof (T).IsValueType ? typeof (T) : typeof (IntPtr);
			var java = Array.CreateInstance (elementType, array.Length);
			for (int i = 0; i < array.Length; i++)
				java.SetValue (JavaVM.ToJava (array [i]), i);
			// The class is named from the .NET type, "[Byte" for byte, rather than the JNI
			// descriptor "[B".
			return JavaVM.New (JavaVM.Class ("[" + typeof (T).Name), typeof (T[]), java);
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (!(JavaVM.Instance (array_ptr)?.Value is Array java))
				return null;
			var result = Array.CreateInstance (element_type, java.Length);
			for (int i = 0; i < java.Length; i++)
				result.SetValue (JavaVM.ToManaged (java.GetValue (i), element_type), i);
			return result;
		}

		public static void CopyArray<T> (T[] src, IntPtr dest)
		{
			if (src != null && JavaVM.Instance (dest)?.Value is Array java)
				for (int i = 0; i < src.Length && i < java.Length; i++)
					java.SetValue (JavaVM.ToJava (src [i]), i);
		}

		public static void CopyArray<T> (IntPtr src, T[] dest)
		{
			if (dest != null && JavaVM.Instance (src)?.Value is Array java)
				for (int i = 0; i < dest.Length && i < java.Length; i++)
					dest [i] = (T) JavaVM.ToManaged (java.GetValue (i), typeof (T));
		}

		// Calls through a method ID
		static unsafe object Call (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			var m = JavaVM.Member (jmethod);
			var args = parms == null ? new object [0] : JValue.Arguments (m.Signature, parms);
			return JavaVM.Invoke (jobject, m.Class, m.Name, m.Signature, args);
		}

		static T As<T> (object value) => (T) JavaVM.Convert (value, typeof (T));

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => Call (jobject, jmethod, null);
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms);
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => As<IntPtr> (Call (jobject, jmethod, null));
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => As<IntPtr> (Call (jobject, jmethod, parms));
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod) => As<int> (Call (jobject, jmethod, null));
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => As<int> (Call (jobject, jmethod, parms));
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => As<bool> (Call (jobject, jmethod, null));
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => As<bool> (Call (jobject, jmethod, parms));
		public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod) => As<float> (Call (jobject, jmethod, null));
		public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => As<float> (Call (jobject, jmethod, parms));
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod) => As<long> (Call (jobject, jmethod, null));
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => As<long> (Call (jobject, jmethod, parms));
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod) => As<IntPtr> (Call (IntPtr.Zero, jmethod, null));
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => As<IntPtr> (Call (IntPtr.Zero, jmethod, parms));

		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return CallStaticObjectMethod (jclass, jmethod, parms.Length == 0 ? null : p);
		}
	}

	// java.util.ArrayList as a list of Java values.
	public static partial class JavaList
	{
		/// <summary>
		/// Returns a copy, so changes to it do not reach the Java list, unlike the real JavaList,
		/// which wraps the Java object.
		/// </summary>
		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			JavaVM.Instance (handle)?.Value is IList java ? java.Cast<object> ().Select (v => JavaVM.ToManaged (v, v is IntPtr ? typeof (object) : v.GetType ())).ToList () : null;

		public static IntPtr ToLocalJniHandle (IList items) =>
			items == null ? IntPtr.Zero : JavaVM.New (JavaVM.Class ("java/util/ArrayList"), null, items.Cast<object> ().Select (JavaVM.ToJava).ToList ());
	}

	public static partial class JavaList<T>
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			JavaVM.Instance (handle)?.Value is IList java ? java.Cast<object> ().Select (v => (T) JavaVM.ToManaged (v, typeof (T))).ToList () : null;

		public static IntPtr ToLocalJniHandle (IList<T> items) => JavaList.ToLocalJniHandle ((IList) items?.ToList ());
	}

	public static partial class JavaArray<T>
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => (T[]) JNIEnv.GetArray (handle, transfer, typeof (T));
		public static IntPtr ToLocalJniHandle (IList<T> value) => JNIEnv.NewArray (value?.ToArray ());
	}
}
