/*
 * Lets managed code call a Java class's static helpers, which take Context, File, Closeable, path
 * strings and byte arrays, through JNI. Java objects such as Context and File are passed by their
 * existing handle, with null sent as a zero handle, and GC.KeepAlive holds each of them until the
 * call returns. Strings become new Java strings that are released in a finally block. Byte arrays
 * make the same round trip as in GLConvertUtil, copied in before the call and back after it.
 * Returned File objects are wrapped as managed peers, and returned arrays are copied into managed
 * arrays.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Renlera.Base.Amap.Mapcore.Tools
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.renlera.base.amap.mapcore.tools']/class[@name='GLFileUtil']"
	[global::Android.Runtime.Register ("com/renlera/base/amap/mapcore/tools/GLFileUtil", DoNotGenerateAcw=true)]
	public partial class GLFileUtil : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the Java class, read from the shared _members table each time.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Per-type table keyed by the Java class name; every static call below resolves its method
		/// through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new XAPeerMembers ("com/renlera/base/amap/mapcore/tools/GLFileUtil", typeof (GLFileUtil));

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this peer takes over the
		/// reference.
		/// </summary>
		protected GLFileUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.renlera.base.amap.mapcore.tools']/class[@name='GLFileUtil']/constructor[@name='GLFileUtil' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GLFileUtil ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when a handle is already bound to this peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The peer takes over the local reference from the start call, and must do so
				// before FinishCreateInstance runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.amap.mapcore.tools']/class[@name='GLFileUtil']/method[@name='closeQuietly' and count(parameter)=1 and parameter[1][@type='java.io.Closeable']]"
		[global::Android.Runtime.Register ("closeQuietly", "(Ljava/io/Closeable;)V", "")]
		public static unsafe void CloseQuietly (global::Java.IO.ICloseable p0)
		{
			const string __id = "closeQuietly.(Ljava/io/Closeable;)V";

			try {

				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The interface is cast to Java.Lang.Object to reach its handle, so p0 must be a
				// Java-backed object; any other ICloseable implementation throws
				// InvalidCastException here. Null goes over as a zero handle.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// No reference was created for p0, so there is nothing to release; p0 is only kept
				// reachable through the call.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.amap.mapcore.tools']/class[@name='GLFileUtil']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.io.File']]"
		[global::Android.Runtime.Register ("copy", "(Landroid/content/Context;Ljava/lang/String;Ljava/io/File;)V", "")]
		public static unsafe void Copy (global::Android.Content.Context p0, string p1, global::Java.IO.File p2)
		{
			const string __id = "copy.(Landroid/content/Context;Ljava/lang/String;Ljava/io/File;)V";

			// Converted before the try, so the finally block only runs once the Java string exists
			// and can be released.
			var p1_ = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// Context and File go over by their existing handles, so no new references are
				// made for them; null becomes a zero handle.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1_);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Only the string copy is freed; p0 and p2 belong to the caller and are just kept
				// alive until the call ends.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (p1_);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.amap.mapcore.tools']/class[@name='GLFileUtil']/method[@name='deleteFile' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[global::Android.Runtime.Register ("deleteFile", "(Ljava/io/File;)V", "")]
		public static unsafe void DeleteFile (global::Java.IO.File p0)
		{
			const string __id = "deleteFile.(Ljava/io/File;)V";

			try {

				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null File is sent as a zero handle rather than rejected here.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.amap.mapcore.tools']/class[@name='GLFileUtil']/method[@name='getCacheDir' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getCacheDir", "(Landroid/content/Context;)Ljava/io/File;", "")]
		public static unsafe global::Java.IO.File GetCacheDir (global::Android.Content.Context p0)
		{
			const string __id = "getCacheDir.(Landroid/content/Context;)Ljava/io/File;";

			try {

				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetObject wraps the returned Java File as a managed peer and takes over the
				// local reference through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.amap.mapcore.tools']/class[@name='GLFileUtil']/method[@name='getFilesDir' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getFilesDir", "(Landroid/content/Context;)Ljava/io/File;", "")]
		public static unsafe global::Java.IO.File GetFilesDir (global::Android.Content.Context p0)
		{
			const string __id = "getFilesDir.(Landroid/content/Context;)Ljava/io/File;";

			try {

				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Same return path as GetCacheDir, under a different Java method with the same
				// signature.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.amap.mapcore.tools']/class[@name='GLFileUtil']/method[@name='readFileContents' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("readFileContents", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] ReadFileContents (string p0)
		{
			const string __id = "readFileContents.(Ljava/lang/String;)[B";

			var p0_ = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0_);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned Java byte array is copied into a new managed byte[], and the path
				// string's reference is freed in the finally block.
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (p0_);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.amap.mapcore.tools']/class[@name='GLFileUtil']/method[@name='writeDatasToFile' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("writeDatasToFile", "(Ljava/lang/String;[B)V", "")]
		public static unsafe void WriteDatasToFile (string p0, byte[] p1)
		{
			const string __id = "writeDatasToFile.(Ljava/lang/String;[B)V";

			// Both arguments are converted before the try: the path as a Java string and the data
			// as a Java byte-array copy.
			var p0_ = global::Android.Runtime.JNIEnv.NewString (p0);
			var p1_ = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {

				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0_);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1_);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (p0_);
				// p1 is copied back even though it is only passed in; a null p1 skips the
				// copy-back and the release, while the string is freed regardless.
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (p1_, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (p1_);
				}
				global::System.GC.KeepAlive (p1);
			}
		}

	}
}
