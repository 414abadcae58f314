/*
 * Binds the Java enum com/velbevan/gnssserver/gnss/data/device/EnumOemType to C#, exposing its ten
 * constants, the int code of each, and lookups by code or by name. Each constant property maps one
 * Java static field, named in its RegisterAttribute, to a PascalCase C# property, e.g.
 * OEM_TYPE_UBLOX_8T to OemTypeUblox8t. Reads go through the shared _members table on every call
 * and return GetObject wrappers, and Value, ValueOf and Values likewise call the Java methods
 * directly. The managed type keeps no state of its own beyond the Java handle each instance wraps.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Device
{
    /// <summary>
    /// DoNotGenerateAcw binds this type to the existing Java class instead of having a Java class
    /// created for it; the Java name here must match the one given to _members.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/velbevan/gnssserver/gnss/data/device/EnumOemType", DoNotGenerateAcw = true)]
    public sealed class EnumOemType : global::Java.Lang.Enum
	{
		/// <summary>
		/// Every read goes through JNI to the static field, so code that uses a constant in a loop
		/// can keep the returned reference instead of reading it again.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("OEM_TYPE_AUTO")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumOemType OemTypeAuto {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumOemType>(_members.StaticFields.GetObjectValue("OEM_TYPE_AUTO.Lcom/velbevan/gnssserver/gnss/data/device/EnumOemType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The RegisterAttribute value is the Java field name, OEM_TYPE_AUTO_UNPACKAGE, which also
		/// opens the lookup key below; the two must agree.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("OEM_TYPE_AUTO_UNPACKAGE")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumOemType OemTypeAutoUnpackage {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumOemType>(_members.StaticFields.GetObjectValue("OEM_TYPE_AUTO_UNPACKAGE.Lcom/velbevan/gnssserver/gnss/data/device/EnumOemType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The digits are part of the Java constant name, so OemTypeHemisphere103, 207 and 307 are
		/// three separate constants read from three fields.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("OEM_TYPE_HEMISPHERE_103")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumOemType OemTypeHemisphere103 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumOemType>(_members.StaticFields.GetObjectValue("OEM_TYPE_HEMISPHERE_103.Lcom/velbevan/gnssserver/gnss/data/device/EnumOemType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("OEM_TYPE_HEMISPHERE_207")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumOemType OemTypeHemisphere207 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumOemType>(_members.StaticFields.GetObjectValue("OEM_TYPE_HEMISPHERE_207.Lcom/velbevan/gnssserver/gnss/data/device/EnumOemType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("OEM_TYPE_HEMISPHERE_307")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumOemType OemTypeHemisphere307 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumOemType>(_members.StaticFields.GetObjectValue("OEM_TYPE_HEMISPHERE_307.Lcom/velbevan/gnssserver/gnss/data/device/EnumOemType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("OEM_TYPE_NOVATEL")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumOemType OemTypeNovatel {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumOemType>(_members.StaticFields.GetObjectValue("OEM_TYPE_NOVATEL.Lcom/velbevan/gnssserver/gnss/data/device/EnumOemType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("OEM_TYPE_TRIMBLE")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumOemType OemTypeTrimble {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumOemType>(_members.StaticFields.GetObjectValue("OEM_TYPE_TRIMBLE.Lcom/velbevan/gnssserver/gnss/data/device/EnumOemType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("OEM_TYPE_UBLOX_6T")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumOemType OemTypeUblox6t {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumOemType>(_members.StaticFields.GetObjectValue("OEM_TYPE_UBLOX_6T.Lcom/velbevan/gnssserver/gnss/data/device/EnumOemType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("OEM_TYPE_UBLOX_8T")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumOemType OemTypeUblox8t {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumOemType>(_members.StaticFields.GetObjectValue("OEM_TYPE_UBLOX_8T.Lcom/velbevan/gnssserver/gnss/data/device/EnumOemType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("OEM_TYPE_UNICORE")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumOemType OemTypeUnicore {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumOemType>(_members.StaticFields.GetObjectValue("OEM_TYPE_UNICORE.Lcom/velbevan/gnssserver/gnss/data/device/EnumOemType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw handle of the Java class from _members; the same handle backs ThresholdClass.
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
		/// Gives the base Java.Lang.Object the Java class and managed type it compares an instance
		/// against when choosing how to invoke inherited Java methods.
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
		/// Used when the interop layer wraps a Java EnumOemType reference, such as one returned by
		/// the properties or lookups; transfer says whether the peer takes over that reference.
		/// </summary>
		internal EnumOemType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)  {
		}


		/// <summary>
		/// Fetched from the Java object on each read through its getValue method; the peer stores
		/// no copy.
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
		/// The int crosses JNI in a one-element stack buffer; whether an unmatched code yields null
		/// or throws depends on the Java valueOf(int).
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("valueOf", "(I)Lcom/velbevan/gnssserver/gnss/data/device/EnumOemType;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumOemType ValueOf (int p0)
		{
			const string __id = "valueOf.(I)Lcom/velbevan/gnssserver/gnss/data/device/EnumOemType;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumOemType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Uses Java's own enum name lookup: "OEM_TYPE_NOVATEL" gives OemTypeNovatel, while a
		/// change of case or the C# name fails with IllegalArgumentException from Java.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/device/EnumOemType;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumOemType ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/device/EnumOemType;";
			// NewString makes a Java copy of p0 as a local reference, which the finally block
			// frees once valueOf returns or throws.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumOemType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Each call asks Java again and copies the result into a new managed array of wrappers, so
		/// editing it does not affect the enum.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("values", "()[Lcom/velbevan/gnssserver/gnss/data/device/EnumOemType;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumOemType[] Values ()
		{
			const string __id = "values.()[Lcom/velbevan/gnssserver/gnss/data/device/EnumOemType;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumOemType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumOemType));
			} finally {
			}
		}

		/// <summary>
		/// Static field read by every member above; C# runs this initializer before its first use.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/device/EnumOemType", typeof (EnumOemType));
	}
}
