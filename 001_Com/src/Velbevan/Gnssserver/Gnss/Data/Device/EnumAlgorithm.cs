/*
 * Binds the Java enum com/velbevan/gnssserver/gnss/data/device/EnumAlgorithm to C#, exposing its
 * two constants, the int each constant reports, and lookups by int or by name. Every member goes
 * through the static _members table, which finds a field or method on that Java class by name and
 * JNI signature at the moment it is called. Results come back as JNI local references that
 * GetObject or GetArray turn into managed peers. No enum state is held on the managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Device
{
    /// <summary>
    /// DoNotGenerateAcw marks this as a binding to a Java class that already exists, so no Java
    /// wrapper class is produced for it.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/velbevan/gnssserver/gnss/data/device/EnumAlgorithm", DoNotGenerateAcw = true)]
    public sealed class EnumAlgorithm : global::Java.Lang.Enum
	{
		/// <summary>
		/// The key is the Java field name, a dot, then its JNI type descriptor; the field is read
		/// from Java on each access, not cached.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("NONE")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumAlgorithm None {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumAlgorithm>(_members.StaticFields.GetObjectValue ("NONE.Lcom/velbevan/gnssserver/gnss/data/device/EnumAlgorithm;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("SINGLE_FREQUENCY_RTK")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumAlgorithm SingleFrequencyRtk {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumAlgorithm>(_members.StaticFields.GetObjectValue ("SINGLE_FREQUENCY_RTK.Lcom/velbevan/gnssserver/gnss/data/device/EnumAlgorithm;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member", Justification = "Unknown")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member", Justification = "Unknown")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal EnumAlgorithm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)  {
		}


		/// <summary>
		/// In "getValue.()I", "()" means no arguments and "I" an int result; the abstract invoke
		/// always dispatches virtually on this object's Java instance.
		/// </summary>
		public unsafe int Value {
			[global::Android.Runtime.RegisterAttribute("getValue", "()I", "")]
			get  {
				const string __id = "getValue.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// What comes back for an int that no constant carries is decided by the Java valueOf(int),
		/// not here.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("valueOf", "(I)Lcom/velbevan/gnssserver/gnss/data/device/EnumAlgorithm;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumAlgorithm ValueOf (int p0)
		{
			const string __id = "valueOf.(I)Lcom/velbevan/gnssserver/gnss/data/device/EnumAlgorithm;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumAlgorithm> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Java's implicit enum valueOf(String) needs the exact constant name, e.g.
		/// "SINGLE_FREQUENCY_RTK" and not "SingleFrequencyRtk"; an unknown name throws
		/// IllegalArgumentException on the Java side.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/device/EnumAlgorithm;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumAlgorithm ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/device/EnumAlgorithm;";
			var native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumAlgorithm> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if valueOf throws, releasing the local reference NewString made, so
				// repeated lookups do not fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// GetArray copies the Java array into a new managed array, so changing the result leaves
		/// the Java enum untouched.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("values", "()[Lcom/velbevan/gnssserver/gnss/data/device/EnumAlgorithm;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumAlgorithm[] Values ()
		{
			const string __id = "values.()[Lcom/velbevan/gnssserver/gnss/data/device/EnumAlgorithm;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumAlgorithm[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumAlgorithm));
			} finally {
			}
		}

		/// <summary>
		/// C# runs this initializer before any static member reads the field, so the constants and
		/// lookups above can rely on it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/device/EnumAlgorithm", typeof (EnumAlgorithm));
	}
}
