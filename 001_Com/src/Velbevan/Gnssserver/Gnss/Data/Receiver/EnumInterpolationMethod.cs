/*
 * Makes a Java enum of interpolation method constants usable from C# through a sealed
 * Java.Lang.Enum peer. A single static _members table locates the Java class. Each property
 * getter, ValueOf and Values use it to read a static field or call a static method, and then wrap
 * the resulting reference with ownership transferred. Constants are not cached in managed code, so
 * every read crosses JNI. Instances can only be created from Java-side references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver {
	/// <summary>
	/// Binds to the already-existing Java class by its JNI name. No callable wrapper is generated.
	/// </summary>
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/EnumInterpolationMethod", DoNotGenerateAcw=true)]
	public sealed class EnumInterpolationMethod : global::Java.Lang.Enum {
		/// <summary>
		/// Hides the base class_ref so code in this assembly gets this enum's class handle from the
		/// shared table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies the type's member table to the base, so base-class JNI calls run against this
		/// class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the base which Java class marks the end of this binding, for use when it resolves
		/// methods.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor. GetObject calls it to wrap a Java reference, and the transfer
		/// value tells the wrapper whether to take ownership.
		/// </summary>
		internal EnumInterpolationMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Every lookup below depends on this JNI class name being exact. A mismatch surfaces only
		/// at runtime, on the first access.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EnumInterpolationMethod", typeof (EnumInterpolationMethod));

		/// <summary>
		/// Reads the named static field with its descriptor string, then wraps the local reference.
		/// TransferLocalRef has the wrapper release that reference, which matters because each call
		/// creates a new one.
		/// </summary>
		[Register ("INTERPOLATION_METHOD_BI_LINEAR")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumInterpolationMethod InterpolationMethodBiLinear {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumInterpolationMethod> (_members.StaticFields.GetObjectValue ("INTERPOLATION_METHOD_BI_LINEAR.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumInterpolationMethod;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("INTERPOLATION_METHOD_BI_QUADRATIC")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumInterpolationMethod InterpolationMethodBiQuadratic {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumInterpolationMethod> (_members.StaticFields.GetObjectValue ("INTERPOLATION_METHOD_BI_QUADRATIC.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumInterpolationMethod;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("INTERPOLATION_METHOD_BI_SPLINE")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumInterpolationMethod InterpolationMethodBiSpline {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumInterpolationMethod> (_members.StaticFields.GetObjectValue ("INTERPOLATION_METHOD_BI_SPLINE.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumInterpolationMethod;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Like the other constants, UNKNOWN is resolved purely by the field name in the string.
		/// The Java field must keep that exact name.
		/// </summary>
		[Register ("INTERPOLATION_METHOD_UNKNOWN")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumInterpolationMethod InterpolationMethodUnknown {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumInterpolationMethod> (_members.StaticFields.GetObjectValue ("INTERPOLATION_METHOD_UNKNOWN.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumInterpolationMethod;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumInterpolationMethod']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumInterpolationMethod;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumInterpolationMethod ValueOf (string p0)
		{
			// The C# string becomes a new Java string local reference owned by this method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A stack-allocated single slot holds the one argument, with no heap allocation.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Resolves valueOf by name and JNI signature and calls it. The name must match a
				// constant exactly, including case, e.g. "INTERPOLATION_METHOD_BI_SPLINE".
				// Otherwise Java throws IllegalArgumentException and it propagates out.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumInterpolationMethod;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumInterpolationMethod> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument string on both the normal and the exception path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumInterpolationMethod']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumInterpolationMethod;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumInterpolationMethod[] Values ()
		{
			try {
				// Java's values() builds a new array on each call, ordered as the constants are
				// declared in Java.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumInterpolationMethod;", null);
				// The Java array is converted to EnumInterpolationMethod[], and its local
				// reference is released through TransferLocalRef.
				return (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumInterpolationMethod[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumInterpolationMethod));
			} finally {
			}
		}

	}
}
