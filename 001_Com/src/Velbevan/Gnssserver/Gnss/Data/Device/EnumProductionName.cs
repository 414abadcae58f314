/*
 * Binds the Java enum com/velbevan/gnssserver/gnss/data/device/EnumProductionName to C#, exposing
 * its thirteen constants, a string each constant reports, and two ways to find a constant from a
 * string. Unlike the other enums in this namespace it has no int code: lookups take strings only,
 * either through the Java valueOf(String) by exact constant name or through the Java static
 * getEnumProduction. Every member resolves its Java field or method through the static _members
 * table and wraps the JNI local reference it gets back, using GetObject for objects, GetString for
 * text and GetArray for the array of constants.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Device
{
    /// <summary>
    /// Binds to the existing Java class named here, so no Java type is created for it; sealed, so
    /// every instance wraps a Java constant.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/velbevan/gnssserver/gnss/data/device/EnumProductionName", DoNotGenerateAcw = true)]
    public sealed class EnumProductionName : global::Java.Lang.Enum
	{
		/// <summary>
		/// Java field ANDROID_LOCAL, read through JNI on each access and wrapped as a managed peer.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("ANDROID_LOCAL")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumProductionName AndroidLocal {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumProductionName>(_members.StaticFields.GetObjectValue("ANDROID_LOCAL.Lcom/velbevan/gnssserver/gnss/data/device/EnumProductionName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// GNSS_RTK here is a constant of EnumProductionName, separate from the same-named constant
		/// of EnumDeviceProtocol; the two types do not convert into each other in this code.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("GNSS_RTK")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumProductionName GnssRtk {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumProductionName>(_members.StaticFields.GetObjectValue("GNSS_RTK.Lcom/velbevan/gnssserver/gnss/data/device/EnumProductionName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Names such as LT300, LT300C and LT30C differ by one character, and the Java field name
		/// in each key must be matched exactly.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("LT300")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumProductionName Lt300 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumProductionName>(_members.StaticFields.GetObjectValue("LT300.Lcom/velbevan/gnssserver/gnss/data/device/EnumProductionName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("LT300C")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumProductionName Lt300c {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumProductionName>(_members.StaticFields.GetObjectValue("LT300C.Lcom/velbevan/gnssserver/gnss/data/device/EnumProductionName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("LT30C")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumProductionName Lt30c {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumProductionName>(_members.StaticFields.GetObjectValue("LT30C.Lcom/velbevan/gnssserver/gnss/data/device/EnumProductionName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each property maps one Java static field and the C# name only adjusts case, so LT40
		/// becomes Lt40 and XONE becomes Xone.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("LT40")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumProductionName Lt40 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumProductionName>(_members.StaticFields.GetObjectValue("LT40.Lcom/velbevan/gnssserver/gnss/data/device/EnumProductionName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("NMEA0183")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumProductionName Nmea0183 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumProductionName>(_members.StaticFields.GetObjectValue("NMEA0183.Lcom/velbevan/gnssserver/gnss/data/device/EnumProductionName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("SMART_RTK")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumProductionName SmartRtk {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumProductionName>(_members.StaticFields.GetObjectValue("SMART_RTK.Lcom/velbevan/gnssserver/gnss/data/device/EnumProductionName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Unknown is read like any other constant; nothing in this class substitutes it for an
		/// unmatched input.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("UNKNOWN")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumProductionName Unknown {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumProductionName>(_members.StaticFields.GetObjectValue("UNKNOWN.Lcom/velbevan/gnssserver/gnss/data/device/EnumProductionName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("X360")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumProductionName X360 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumProductionName>(_members.StaticFields.GetObjectValue("X360.Lcom/velbevan/gnssserver/gnss/data/device/EnumProductionName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("X360H")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumProductionName X360h {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumProductionName>(_members.StaticFields.GetObjectValue("X360H.Lcom/velbevan/gnssserver/gnss/data/device/EnumProductionName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("X360T")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumProductionName X360t {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumProductionName>(_members.StaticFields.GetObjectValue("X360T.Lcom/velbevan/gnssserver/gnss/data/device/EnumProductionName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("XONE")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumProductionName Xone {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumProductionName>(_members.StaticFields.GetObjectValue("XONE.Lcom/velbevan/gnssserver/gnss/data/device/EnumProductionName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI handle of the bound Java class, taken from _members.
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
		/// The base Java.Lang.Object compares an instance with this class and type when deciding
		/// how to invoke Java methods on it.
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
		/// Invoked by the interop layer to wrap an existing Java reference; internal, so other
		/// assemblies get instances only from the members above.
		/// </summary>
		internal EnumProductionName (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)  {
		}


		/// <summary>
		/// Calls the Java getName() on each read and converts the returned java.lang.String with
		/// GetString, which also takes over and releases the local reference; it is a different
		/// Java method from Enum.name().
		/// </summary>
		public unsafe string Name {
			[global::Android.Runtime.RegisterAttribute("getName", "()Ljava/lang/String;", "")]
			get  {
				// The id reads as method getName, no arguments, returning a java.lang.String.
				const string __id = "getName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Passes p0 to the Java static getEnumProduction, whose matching rule and result for an
		/// unmatched string are defined in Java; ValueOf is the exact-constant-name lookup.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("getEnumProduction", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/device/EnumProductionName;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumProductionName GetEnumProduction (string p0)
		{
			const string __id = "getEnumProduction.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/device/EnumProductionName;";
			var native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumProductionName> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the Java copy of p0 after the call, including when getEnumProduction
				// throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Exact-name lookup: "X360H" gives X360h, while "x360h" or "X360h" throws
		/// IllegalArgumentException from Java's enum valueOf.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/device/EnumProductionName;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumProductionName ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/device/EnumProductionName;";
			var native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumProductionName> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Same cleanup as in GetEnumProduction, so each lookup leaves no local reference
				// behind.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Copies the Java constant array into a new managed array, e.g. for listing every
		/// production name alongside its Name.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("values", "()[Lcom/velbevan/gnssserver/gnss/data/device/EnumProductionName;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumProductionName[] Values ()
		{
			const string __id = "values.()[Lcom/velbevan/gnssserver/gnss/data/device/EnumProductionName;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumProductionName[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumProductionName));
			} finally {
			}
		}

		/// <summary>
		/// Initialized before first use by any static member; the class name string must stay in
		/// step with the RegisterAttribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/device/EnumProductionName", typeof (EnumProductionName));
	}
}
