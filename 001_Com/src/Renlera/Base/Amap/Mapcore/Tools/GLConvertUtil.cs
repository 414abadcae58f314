/*
 * Lets managed code call a Java class's static helpers through JNI; these helpers take or return
 * byte arrays alongside numbers and strings. Each wrapper names its Java method by name plus JNI
 * signature and turns managed arguments into JNI values, with byte arrays and strings becoming new
 * Java objects. It packs those values into a stack-allocated argument block and invokes through
 * the shared static _members table. Afterwards every non-null byte array passed in gets the Java
 * array's contents copied back, so Java-side writes reach the caller, and returned Java arrays or
 * strings become managed copies. The static methods need no instance of the class.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Renlera.Base.Amap.Mapcore.Tools
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.renlera.base.amap.mapcore.tools']/class[@name='GLConvertUtil']"
	[global::Android.Runtime.Register ("com/renlera/base/amap/mapcore/tools/GLConvertUtil", DoNotGenerateAcw=true)]
	public partial class GLConvertUtil : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the Java class, read from the shared _members table on each access.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the one static table, so every instance shares the class's JNI lookups.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports the Java class and the managed type this binding
		/// covers, both taken from _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Single per-type table keyed by the Java class name; every wrapper below calls through
		/// it, so the name must match the Java class exactly or no method can be resolved.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new XAPeerMembers ("com/renlera/base/amap/mapcore/tools/GLConvertUtil", typeof (GLConvertUtil));

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether this peer
		/// takes over the given reference.
		/// </summary>
		protected GLConvertUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.renlera.base.amap.mapcore.tools']/class[@name='GLConvertUtil']/constructor[@name='GLConvertUtil' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GLConvertUtil ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, so the
			// constructor stops rather than create a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Creation is split in two: the Java object for this object's runtime type is
				// obtained first, its handle is bound to this peer, and only then is
				// FinishCreateInstance called with the same "()V" signature; the binding has to
				// happen between the two calls.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// TransferLocalRef lets the peer take over the local reference returned by the
				// start call, so it is not released separately here.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.amap.mapcore.tools']/class[@name='GLConvertUtil']/method[@name='convertDouble' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("convertDouble", "([BI)D", "")]
		public static unsafe double ConvertDouble (byte[] p0, int p1)
		{
			// Method name plus JNI signature: "([BI)D" means a byte array and an int in, a double
			// out; the key must match the Java declaration exactly.
			const string __id = "convertDouble.([BI)D";

			// Copies the managed array into a new Java byte array; the Java method works on this
			// copy, not on p0 itself.
			var p0_ = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {

				// Argument block on the stack, one slot per Java parameter in declaration order;
				// there is no heap allocation and nothing to free.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0_);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				// Static call, so no instance handle is involved and the class never has to be
				// constructed first.
				var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
				return __rm;
			} finally {
				// Copies the Java array back into p0 even though a value is returned, then frees
				// the local reference; a null p0 has nothing to copy into, so both steps are
				// skipped.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (p0_, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (p0_);
				}
				// Keeps p0 reachable until the call and the copy-back have finished.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.amap.mapcore.tools']/class[@name='GLConvertUtil']/method[@name='convertInt' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("convertInt", "(I)[B", "")]
		public static unsafe byte[] ConvertInt (int p0)
		{
			const string __id = "convertInt.(I)[B";

			try {

				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				// The Java method returns a new byte array; GetArray copies it into a managed
				// byte[] and, through TransferLocalRef, releases the Java local reference, so the
				// caller gets an independent array.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.amap.mapcore.tools']/class[@name='GLConvertUtil']/method[@name='convertShort' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("convertShort", "(I)[B", "")]
		public static unsafe byte[] ConvertShort (int p0)
		{
			const string __id = "convertShort.(I)[B";

			try {

				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				// Same path as ConvertInt but under a different Java method; the argument goes
				// over as a Java int per "(I)[B" and is not narrowed to a short here.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.amap.mapcore.tools']/class[@name='GLConvertUtil']/method[@name='get1BString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("get1BString", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] Get1BString (string p0)
		{
			const string __id = "get1BString.(Ljava/lang/String;)[B";

			// NewString makes a separate Java string from p0, so only that string's local
			// reference has to be released afterwards.
			var p0_ = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0_);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Runs on success and on exception alike, so a throwing call does not leak the
				// Java string reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (p0_);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.amap.mapcore.tools']/class[@name='GLConvertUtil']/method[@name='getInt2' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getInt2", "([BI)I", "")]
		public static unsafe int GetInt2 (byte[] p0, int p1)
		{
			const string __id = "getInt2.([BI)I";

			var p0_ = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {

				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0_);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				// Same array round trip as ConvertDouble with an int result; GetInt below has the
				// identical signature "([BI)I" and differs only in the Java method it names.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (p0_, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (p0_);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.amap.mapcore.tools']/class[@name='GLConvertUtil']/method[@name='getInt' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getInt", "([BI)I", "")]
		public static unsafe int GetInt (byte[] p0, int p1)
		{
			const string __id = "getInt.([BI)I";

			var p0_ = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {

				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0_);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				// The Java return value comes back as a plain int, so nothing needs converting or
				// releasing.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (p0_, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (p0_);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.amap.mapcore.tools']/class[@name='GLConvertUtil']/method[@name='getLong' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getLong", "([BI)J", "")]
		public static unsafe long GetLong (byte[] p0, int p1)
		{
			const string __id = "getLong.([BI)J";

			var p0_ = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {

				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0_);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				// InvokeInt64Method matches the J in "([BI)J"; the Java long maps directly to a C#
				// long.
				var __rm = _members.StaticMethods.InvokeInt64Method (__id, __args);
				return __rm;
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (p0_, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (p0_);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.amap.mapcore.tools']/class[@name='GLConvertUtil']/method[@name='getShort2' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getShort2", "([BI)S", "")]
		public static unsafe short GetShort2 (byte[] p0, int p1)
		{
			const string __id = "getShort2.([BI)S";

			var p0_ = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {

				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0_);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				// Short-returning counterpart of GetInt2; GetShort below shares the signature
				// "([BI)S" but calls a different Java method.
				var __rm = _members.StaticMethods.InvokeInt16Method (__id, __args);
				return __rm;
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (p0_, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (p0_);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.amap.mapcore.tools']/class[@name='GLConvertUtil']/method[@name='getShort' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getShort", "([BI)S", "")]
		public static unsafe short GetShort (byte[] p0, int p1)
		{
			const string __id = "getShort.([BI)S";

			var p0_ = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {

				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0_);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				// InvokeInt16Method yields the Java short directly as a C# short.
				var __rm = _members.StaticMethods.InvokeInt16Method (__id, __args);
				return __rm;
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (p0_, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (p0_);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.amap.mapcore.tools']/class[@name='GLConvertUtil']/method[@name='getString' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("getString", "([BII)Ljava/lang/String;", "")]
		public static unsafe string GetString (byte[] p0, int p1, int p2)
		{
			const string __id = "getString.([BII)Ljava/lang/String;";

			var p0_ = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {

				// Three slots: the array copy, then the two ints exactly as given, in the order
				// set by "([BII)".
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0_);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetString turns the returned Java string into a managed string and releases its
				// local reference; p0 is still copied back in the finally block afterwards.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (p0_, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (p0_);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.amap.mapcore.tools']/class[@name='GLConvertUtil']/method[@name='getSubBytes' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("getSubBytes", "([BII)[B", "")]
		public static unsafe byte[] GetSubBytes (byte[] p0, int p1, int p2)
		{
			const string __id = "getSubBytes.([BII)[B";

			var p0_ = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {

				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0_);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned Java array becomes a new managed array separate from p0, while p0
				// itself still receives the copy-back of its own Java array.
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (p0_, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (p0_);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.amap.mapcore.tools']/class[@name='GLConvertUtil']/method[@name='getUShort' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getUShort", "([BI)I", "")]
		public static unsafe int GetUShort (byte[] p0, int p1)
		{
			const string __id = "getUShort.([BI)I";

			var p0_ = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {

				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0_);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				// The Java method returns an int per "([BI)I", so this wrapper returns int, unlike
				// GetShort and GetShort2, which return short.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (p0_, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (p0_);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.amap.mapcore.tools']/class[@name='GLConvertUtil']/method[@name='moveArray' and count(parameter)=5 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[global::Android.Runtime.Register ("moveArray", "([BI[BII)V", "")]
		public static unsafe void MoveArray (byte[] p0, int p1, byte[] p2, int p3, int p4)
		{
			const string __id = "moveArray.([BI[BII)V";

			// Both arrays are copied to Java before the call, in parameter order; each one is
			// copied back and released independently below, so a null in one does not stop the
			// other's round trip.
			var p0_ = global::Android.Runtime.JNIEnv.NewArray (p0);
			var p2_ = global::Android.Runtime.JNIEnv.NewArray (p2);
			try {

				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0_);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2_);
				__args [3] = new global::Java.Interop.JniArgumentValue (p3);
				__args [4] = new global::Java.Interop.JniArgumentValue (p4);
				// Void call: the only results are whatever the Java method wrote into the two Java
				// array copies.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (p0_, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (p0_);
				}
				// Copy-back is what makes writes to the second array visible. For example, if the
				// Java side changes three bytes of its copy of p2, those same three bytes change
				// in the caller's p2 here; without this step the caller's array would keep its old
				// contents.
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (p2_, p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (p2_);
				}
				// Both managed arrays stay reachable until their copy-backs are done.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.amap.mapcore.tools']/class[@name='GLConvertUtil']/method[@name='writeInt' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("writeInt", "([BII)V", "")]
		public static unsafe void WriteInt (byte[] p0, int p1, int p2)
		{
			const string __id = "writeInt.([BII)V";

			var p0_ = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {

				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0_);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				// The Java side gets only the array copy and two ints; any bytes it writes land in
				// p0_ and reach the caller only through the copy-back below.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// For a 4-byte p0, the caller ends up with all four bytes exactly as the Java
				// array holds them after the call, whether or not the Java method changed them; a
				// null p0 skips both the copy and the release.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (p0_, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (p0_);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.amap.mapcore.tools']/class[@name='GLConvertUtil']/method[@name='writeShort' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='short']]"
		[global::Android.Runtime.Register ("writeShort", "([BIS)V", "")]
		public static unsafe void WriteShort (byte[] p0, int p1, short p2)
		{
			const string __id = "writeShort.([BIS)V";

			var p0_ = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {

				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0_);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				// p2 is a Java short, the S in "([BIS)V", so callers holding an int must narrow it
				// themselves before calling.
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (p0_, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (p0_);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
