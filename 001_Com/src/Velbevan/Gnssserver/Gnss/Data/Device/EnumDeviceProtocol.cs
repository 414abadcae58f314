/*
 * Binds the Java enum com/velbevan/gnssserver/gnss/data/device/EnumDeviceProtocol to C#, exposing
 * its five constants, each constant's int code, and lookups by code or by name. Constant
 * properties call into Java each time and wrap the returned local reference with GetObject, while
 * ValueOf and Values call the Java static methods of the same names. All JNI lookups share one
 * _members table keyed to the Java class name, so every field and method id must match that Java
 * class exactly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Device
{
    /// <summary>
    /// Sealed and bound to an existing Java class, so every instance wraps one of the Java
    /// constants rather than a new Java object.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/velbevan/gnssserver/gnss/data/device/EnumDeviceProtocol", DoNotGenerateAcw = true)]
    public sealed class EnumDeviceProtocol : global::Java.Lang.Enum
	{
		/// <summary>
		/// TransferLocalRef hands the local reference from the static field read to the new peer,
		/// so the caller never frees it.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("GNSS_RTK")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumDeviceProtocol GnssRtk {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumDeviceProtocol>(_members.StaticFields.GetObjectValue("GNSS_RTK.Lcom/velbevan/gnssserver/gnss/data/device/EnumDeviceProtocol;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("LOCAL")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumDeviceProtocol Local {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumDeviceProtocol>(_members.StaticFields.GetObjectValue("LOCAL.Lcom/velbevan/gnssserver/gnss/data/device/EnumDeviceProtocol;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("PERIPHERAL")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumDeviceProtocol Peripheral {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumDeviceProtocol>(_members.StaticFields.GetObjectValue("PERIPHERAL.Lcom/velbevan/gnssserver/gnss/data/device/EnumDeviceProtocol;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("SMART_RTK")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumDeviceProtocol SmartRtk {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumDeviceProtocol>(_members.StaticFields.GetObjectValue("SMART_RTK.Lcom/velbevan/gnssserver/gnss/data/device/EnumDeviceProtocol;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Unknown is an ordinary constant read the same way as the others; nothing in this class
		/// substitutes it for an unmatched input.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("UNKNOWN")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumDeviceProtocol Unknown {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumDeviceProtocol>(_members.StaticFields.GetObjectValue("UNKNOWN.Lcom/velbevan/gnssserver/gnss/data/device/EnumDeviceProtocol;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI handle of the Java class, held by _members; `new` hides the member of the same name
		/// on the base Enum binding.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base Java.Lang.Object which Java class and
		/// managed type this binding represents, which it checks when choosing how to invoke Java
		/// methods on an instance.
		/// </summary>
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

		/// <summary>
		/// Called by the interop layer when it wraps a Java reference; internal, so code outside
		/// this assembly gets instances only through the members above.
		/// </summary>
		internal EnumDeviceProtocol (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)  {
		}


		/// <summary>
		/// Asks the Java object for its code on every read rather than storing it in the peer.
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
		/// The int goes into a one-element argument buffer allocated on the stack, which lives only
		/// for this call, then to the Java static valueOf(int).
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("valueOf", "(I)Lcom/velbevan/gnssserver/gnss/data/device/EnumDeviceProtocol;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumDeviceProtocol ValueOf (int p0)
		{
			const string __id = "valueOf.(I)Lcom/velbevan/gnssserver/gnss/data/device/EnumDeviceProtocol;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumDeviceProtocol> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Matches the Java constant name, e.g. "SMART_RTK" yields SmartRtk; the managed property
		/// name "SmartRtk" is not a valid input.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/device/EnumDeviceProtocol;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumDeviceProtocol ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/device/EnumDeviceProtocol;";
			var native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumDeviceProtocol> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the Java string created for p0 whether or not the call threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Returns a new managed array holding one wrapper per Java constant, in the order the Java
		/// values() reports them.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("values", "()[Lcom/velbevan/gnssserver/gnss/data/device/EnumDeviceProtocol;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumDeviceProtocol[] Values ()
		{
			const string __id = "values.()[Lcom/velbevan/gnssserver/gnss/data/device/EnumDeviceProtocol;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumDeviceProtocol[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumDeviceProtocol));
			} finally {
			}
		}

		/// <summary>
		/// The name string is the JNI form of the Java class name, with slashes instead of dots,
		/// and must agree with the RegisterAttribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/device/EnumDeviceProtocol", typeof (EnumDeviceProtocol));
	}
}
