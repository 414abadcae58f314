/*
 * Exposes a Java device-description class to C# as a thin wrapper whose data lives entirely in the
 * Java object. Each property getter and setter invokes a Java method, looked up by name and JNI
 * signature through the shared _members table, and converts strings, ints and enum-like objects as
 * they cross. Calls in the other direction go through the static n_ callbacks. When Java calls one
 * of these methods on an object whose managed type overrides it, the runtime gets a delegate from
 * the matching Get…Handler method, and the callback finds the managed peer and forwards to the
 * virtual member. Constructors create the Java instance with StartCreateInstance, SetHandle and
 * FinishCreateInstance, in that order. Parcelable support (DescribeContents, WriteToParcel,
 * ReadFromParcel, Creator) also defers to Java, and no device data is held in C# fields.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
#pragma warning disable CS0618
namespace Com.Velbevan.Gnssserver.Gnss.Data.Device {
	/// <summary>
	/// Binds this type to the named Java class. DoNotGenerateAcw=true means that Java class is
	/// expected to exist already rather than be produced from this type. Implementing IParcelable
	/// lets instances travel inside Android Parcels and Bundles, with the real serialization done
	/// by the Java methods wrapped further down.
	/// </summary>
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/device/DeviceInfo", DoNotGenerateAcw=true)]
	public class DeviceInfo : global::Java.Lang.Object, global::Android.OS.IParcelable {

		/// <summary>
		/// Hides the inherited class_ref with `new`. It returns the JNI class handle that _members
		/// resolved from the Java class name, so reading it requires that class to be loadable at
		/// that moment.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, for example when
		/// GetObject meets a handle with no managed peer yet. DoNotTransfer leaves the caller
		/// owning javaReference. TransferLocalRef makes the wrapper take over the local reference
		/// and release it.
		/// </summary>
		protected DeviceInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the JNI class plus method and field IDs, keyed by the "name.signature" strings
		/// used throughout. The Java class name must match the Register attribute above. The
		/// managed type is compared against an instance's real type so that calls from a managed
		/// subclass can be routed to this class's Java implementation.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/device/DeviceInfo", typeof (DeviceInfo));

		/// <summary>
		/// Returns the same static table, so the base-class machinery performs every lookup for
		/// this wrapper against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this wrapper level stands for. The base uses them when a derived managed
		/// type needs calls to reach this class's implementation directly.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The connection-type constants are ConnBt = 1, ConnWifi = 2 and ConnBoth = 3, and 3
		/// equals 1 | 2. Being C# const values, they are compiled into callers, so if the Java
		/// fields change, callers keep the old numbers until rebuilt.
		/// </summary>
		[Register ("CONN_BOTH")]
		public const int ConnBoth = 3;

		[Register ("CONN_BT")]
		public const int ConnBt = 1;

		[Register ("CONN_WIFI")]
		public const int ConnWifi = 2;

		/// <summary>
		/// A UUID in the usual 8-4-4-4-12 hexadecimal text form. It has the same string type that
		/// the BleUuid property gets and sets, but nothing shown here assigns it automatically.
		/// </summary>
		[Register ("DEFAUTY_BLEUUID")]
		public const string DefautyBleuuid = "0000fff6-0000-1000-8000-00805f9b34fb";

		/// <summary>
		/// IsNotPhone is 0 while IsNotReceiver is 1, so the two "not" constants differ in value.
		/// Compare IsPhone and IsReceiver results against the named constant rather than assuming 0
		/// means "not".
		/// </summary>
		[Register ("IS_NOT_PHONE")]
		public const int IsNotPhone = 0;

		[Register ("IS_NOT_RECEIVER")]
		public const int IsNotReceiver = 1;

		/// <summary>
		/// IsSupportPort = 1 and UnSupportPort = 0 are plain ints, matching the int-typed
		/// SupportPort property. No check ties them together, though, and any other int passes
		/// through unchanged.
		/// </summary>
		[Register ("IS_SUPPORT_PORT")]
		public const int IsSupportPort = 1;

		[Register ("UN_SUPPORT_PORT")]
		public const int UnSupportPort = 0;

		/// <summary>
		/// UseNmea is 1. The Java field is mirrored as a compile-time int constant, like the others
		/// above.
		/// </summary>
		[Register ("USE_NMEA")]
		public const int UseNmea = 1;

		/// <summary>
		/// Holds the delegate that Java uses to reach n_GetAlgorithm. It stays null until the
		/// runtime first asks for the handler named in the getter's Register attribute.
		/// </summary>
		static Delegate cb_getAlgorithm;
#pragma warning disable 0169
		/// <summary>
		/// On first use, wraps n_GetAlgorithm with JNINativeWrapper.CreateDelegate so that a
		/// managed exception thrown inside is passed back to the Java side instead of crossing the
		/// native frame. No lock is taken, so two threads may each build a delegate, and either one
		/// works.
		/// </summary>
		static Delegate GetGetAlgorithmHandler ()
		{
			if (cb_getAlgorithm == null)
				cb_getAlgorithm = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAlgorithm);
			return cb_getAlgorithm;
		}

		/// <summary>
		/// Called from Java with the JNI environment and the receiver's local reference.
		/// DoNotTransfer is used because that reference belongs to the JNI call frame. The result
		/// is handed back as a new local reference that Java takes ownership of.
		/// </summary>
		static IntPtr n_GetAlgorithm (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Algorithm);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setAlgorithm callback, filled lazily by the handler below in the
		/// same way as for the getter.
		/// </summary>
		static Delegate cb_setAlgorithm_Lcom_velbevan_gnssserver_gnss_data_device_EnumAlgorithm_;
#pragma warning disable 0169
		static Delegate GetSetAlgorithm_Lcom_velbevan_gnssserver_gnss_data_device_EnumAlgorithm_Handler ()
		{
			if (cb_setAlgorithm_Lcom_velbevan_gnssserver_gnss_data_device_EnumAlgorithm_ == null)
				cb_setAlgorithm_Lcom_velbevan_gnssserver_gnss_data_device_EnumAlgorithm_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAlgorithm_Lcom_velbevan_gnssserver_gnss_data_device_EnumAlgorithm_);
			return cb_setAlgorithm_Lcom_velbevan_gnssserver_gnss_data_device_EnumAlgorithm_;
		}

		/// <summary>
		/// Both the receiver and the argument are wrapped with DoNotTransfer, because Java still
		/// owns them for the duration of the call. A zero native_p0 becomes a null managed argument
		/// before it reaches the Algorithm setter.
		/// </summary>
		static void n_SetAlgorithm_Lcom_velbevan_gnssserver_gnss_data_device_EnumAlgorithm_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumAlgorithm p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumAlgorithm> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Algorithm = p0;
		}
#pragma warning restore 0169

		static Delegate cb_getBaudrate;
#pragma warning disable 0169
		static Delegate GetGetBaudrateHandler ()
		{
			if (cb_getBaudrate == null)
				cb_getBaudrate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBaudrate);
			return cb_getBaudrate;
		}

		/// <summary>
		/// Ints cross JNI as raw values, so this callback needs no conversion. It returns whatever
		/// the managed Baudrate getter yields.
		/// </summary>
		static int n_GetBaudrate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Baudrate;
		}
#pragma warning restore 0169

		static Delegate cb_setBaudrate_I;
#pragma warning disable 0169
		static Delegate GetSetBaudrate_IHandler ()
		{
			if (cb_setBaudrate_I == null)
				cb_setBaudrate_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetBaudrate_I);
			return cb_setBaudrate_I;
		}

		/// <summary>
		/// The int from Java is assigned unchanged. No range check exists here, so negative or zero
		/// values reach the property as they are.
		/// </summary>
		static void n_SetBaudrate_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Baudrate = p0;
		}
#pragma warning restore 0169

		static Delegate cb_getBleUuid;
#pragma warning disable 0169
		static Delegate GetGetBleUuidHandler ()
		{
			if (cb_getBleUuid == null)
				cb_getBleUuid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBleUuid);
			return cb_getBleUuid;
		}

		/// <summary>
		/// Converts the managed string into a new Java string local reference, which Java receives
		/// as the method result and owns from then on.
		/// </summary>
		static IntPtr n_GetBleUuid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.BleUuid);
		}
#pragma warning restore 0169

		static Delegate cb_setBleUuid_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetBleUuid_Ljava_lang_String_Handler ()
		{
			if (cb_setBleUuid_Ljava_lang_String_ == null)
				cb_setBleUuid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBleUuid_Ljava_lang_String_);
			return cb_setBleUuid_Ljava_lang_String_;
		}

		/// <summary>
		/// GetString copies the Java characters into a .NET string. Because of DoNotTransfer, the
		/// local reference remains Java's to release when the call returns.
		/// </summary>
		static void n_SetBleUuid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BleUuid = p0;
		}
#pragma warning restore 0169

		static Delegate cb_getConnType;
#pragma warning disable 0169
		static Delegate GetGetConnTypeHandler ()
		{
			if (cb_getConnType == null)
				cb_getConnType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetConnType);
			return cb_getConnType;
		}

		/// <summary>
		/// Returns the managed ConnType value without checking it. The CONN_ constants (1, 2, 3)
		/// are not enforced anywhere in this file.
		/// </summary>
		static int n_GetConnType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ConnType;
		}
#pragma warning restore 0169

		static Delegate cb_setConnType_I;
#pragma warning disable 0169
		static Delegate GetSetConnType_IHandler ()
		{
			if (cb_setConnType_I == null)
				cb_setConnType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetConnType_I);
			return cb_setConnType_I;
		}

		/// <summary>
		/// Any int Java passes, including values outside 1 to 3, is stored through the ConnType
		/// setter.
		/// </summary>
		static void n_SetConnType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ConnType = p0;
		}
#pragma warning restore 0169

		static Delegate cb_getDevProtocol;
#pragma warning disable 0169
		static Delegate GetGetDevProtocolHandler ()
		{
			if (cb_getDevProtocol == null)
				cb_getDevProtocol = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDevProtocol);
			return cb_getDevProtocol;
		}

		/// <summary>
		/// Returns the managed DevProtocol object as a fresh local reference for Java, the same way
		/// the other enum-like getters work.
		/// </summary>
		static IntPtr n_GetDevProtocol (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DevProtocol);
		}
#pragma warning restore 0169

		static Delegate cb_setDevProtocol_Lcom_velbevan_gnssserver_gnss_data_device_EnumDeviceProtocol_;
#pragma warning disable 0169
		static Delegate GetSetDevProtocol_Lcom_velbevan_gnssserver_gnss_data_device_EnumDeviceProtocol_Handler ()
		{
			if (cb_setDevProtocol_Lcom_velbevan_gnssserver_gnss_data_device_EnumDeviceProtocol_ == null)
				cb_setDevProtocol_Lcom_velbevan_gnssserver_gnss_data_device_EnumDeviceProtocol_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDevProtocol_Lcom_velbevan_gnssserver_gnss_data_device_EnumDeviceProtocol_);
			return cb_setDevProtocol_Lcom_velbevan_gnssserver_gnss_data_device_EnumDeviceProtocol_;
		}

		/// <summary>
		/// The enum-like argument is wrapped without taking ownership, then assigned. A zero handle
		/// becomes null.
		/// </summary>
		static void n_SetDevProtocol_Lcom_velbevan_gnssserver_gnss_data_device_EnumDeviceProtocol_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumDeviceProtocol p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumDeviceProtocol> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DevProtocol = p0;
		}
#pragma warning restore 0169

		static Delegate cb_getEnumOemType;
#pragma warning disable 0169
		static Delegate GetGetEnumOemTypeHandler ()
		{
			if (cb_getEnumOemType == null)
				cb_getEnumOemType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEnumOemType);
			return cb_getEnumOemType;
		}

		/// <summary>
		/// The property shares its name with its type, EnumOemType. Inside the class, the member
		/// name is the one that resolves, which is why the type is written fully qualified.
		/// </summary>
		static IntPtr n_GetEnumOemType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EnumOemType);
		}
#pragma warning restore 0169

		static Delegate cb_setEnumOemType_Lcom_velbevan_gnssserver_gnss_data_device_EnumOemType_;
#pragma warning disable 0169
		static Delegate GetSetEnumOemType_Lcom_velbevan_gnssserver_gnss_data_device_EnumOemType_Handler ()
		{
			if (cb_setEnumOemType_Lcom_velbevan_gnssserver_gnss_data_device_EnumOemType_ == null)
				cb_setEnumOemType_Lcom_velbevan_gnssserver_gnss_data_device_EnumOemType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEnumOemType_Lcom_velbevan_gnssserver_gnss_data_device_EnumOemType_);
			return cb_setEnumOemType_Lcom_velbevan_gnssserver_gnss_data_device_EnumOemType_;
		}

		/// <summary>
		/// Forwards the wrapped EnumOemType argument to the virtual setter, which in the base class
		/// invokes the Java setter again.
		/// </summary>
		static void n_SetEnumOemType_Lcom_velbevan_gnssserver_gnss_data_device_EnumOemType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumOemType p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumOemType> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.EnumOemType = p0;
		}
#pragma warning restore 0169

		static Delegate cb_getGstEnable;
#pragma warning disable 0169
		static Delegate GetGetGstEnableHandler ()
		{
			if (cb_getGstEnable == null)
				cb_getGstEnable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetGstEnable);
			return cb_getGstEnable;
		}

		/// <summary>
		/// GstEnable is an int, not a bool. Java receives whatever int the managed getter returns.
		/// </summary>
		static int n_GetGstEnable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GstEnable;
		}
#pragma warning restore 0169

		static Delegate cb_setGstEnable_I;
#pragma warning disable 0169
		static Delegate GetSetGstEnable_IHandler ()
		{
			if (cb_setGstEnable_I == null)
				cb_setGstEnable_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetGstEnable_I);
			return cb_setGstEnable_I;
		}

		/// <summary>
		/// Assigns the raw int. Nothing here limits it to 0 or 1.
		/// </summary>
		static void n_SetGstEnable_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GstEnable = p0;
		}
#pragma warning restore 0169

		static Delegate cb_getIsBle;
#pragma warning disable 0169
		static Delegate GetGetIsBleHandler ()
		{
			if (cb_getIsBle == null)
				cb_getIsBle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetIsBle);
			return cb_getIsBle;
		}

		/// <summary>
		/// IsBle is also transported as an int, so callers compare it against values instead of
		/// treating it as a boolean.
		/// </summary>
		static int n_GetIsBle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsBle;
		}
#pragma warning restore 0169

		static Delegate cb_setIsBle_I;
#pragma warning disable 0169
		static Delegate GetSetIsBle_IHandler ()
		{
			if (cb_setIsBle_I == null)
				cb_setIsBle_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetIsBle_I);
			return cb_setIsBle_I;
		}

		/// <summary>
		/// The int is forwarded as is to the IsBle setter.
		/// </summary>
		static void n_SetIsBle_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IsBle = p0;
		}
#pragma warning restore 0169

		static Delegate cb_getIsPhone;
#pragma warning disable 0169
		static Delegate GetGetIsPhoneHandler ()
		{
			if (cb_getIsPhone == null)
				cb_getIsPhone = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetIsPhone);
			return cb_getIsPhone;
		}

		/// <summary>
		/// Returns IsPhone as a raw int. Compare it with IsNotPhone (0) rather than with a literal.
		/// </summary>
		static int n_GetIsPhone (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPhone;
		}
#pragma warning restore 0169

		static Delegate cb_setIsPhone_I;
#pragma warning disable 0169
		static Delegate GetSetIsPhone_IHandler ()
		{
			if (cb_setIsPhone_I == null)
				cb_setIsPhone_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetIsPhone_I);
			return cb_setIsPhone_I;
		}

		/// <summary>
		/// Stores the int Java supplies through the IsPhone setter.
		/// </summary>
		static void n_SetIsPhone_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IsPhone = p0;
		}
#pragma warning restore 0169

		static Delegate cb_getIsReceiver;
#pragma warning disable 0169
		static Delegate GetGetIsReceiverHandler ()
		{
			if (cb_getIsReceiver == null)
				cb_getIsReceiver = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetIsReceiver);
			return cb_getIsReceiver;
		}

		/// <summary>
		/// Returns IsReceiver unchanged. Note that its "not" constant, IsNotReceiver, is 1.
		/// </summary>
		static int n_GetIsReceiver (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReceiver;
		}
#pragma warning restore 0169

		static Delegate cb_setIsReceiver_I;
#pragma warning disable 0169
		static Delegate GetSetIsReceiver_IHandler ()
		{
			if (cb_setIsReceiver_I == null)
				cb_setIsReceiver_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetIsReceiver_I);
			return cb_setIsReceiver_I;
		}

		/// <summary>
		/// Stores any int from Java through the IsReceiver setter.
		/// </summary>
		static void n_SetIsReceiver_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IsReceiver = p0;
		}
#pragma warning restore 0169

		static Delegate cb_getManufacturerId;
#pragma warning disable 0169
		static Delegate GetGetManufacturerIdHandler ()
		{
			if (cb_getManufacturerId == null)
				cb_getManufacturerId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetManufacturerId);
			return cb_getManufacturerId;
		}

		/// <summary>
		/// Produces a new Java string from ManufacturerId for the Java caller to own.
		/// </summary>
		static IntPtr n_GetManufacturerId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ManufacturerId);
		}
#pragma warning restore 0169

		static Delegate cb_setManufacturerId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetManufacturerId_Ljava_lang_String_Handler ()
		{
			if (cb_setManufacturerId_Ljava_lang_String_ == null)
				cb_setManufacturerId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetManufacturerId_Ljava_lang_String_);
			return cb_setManufacturerId_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string argument into managed memory before assigning it, so the managed
		/// value does not depend on the Java reference afterwards.
		/// </summary>
		static void n_SetManufacturerId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ManufacturerId = p0;
		}
#pragma warning restore 0169

		static Delegate cb_getNameplate;
#pragma warning disable 0169
		static Delegate GetGetNameplateHandler ()
		{
			if (cb_getNameplate == null)
				cb_getNameplate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNameplate);
			return cb_getNameplate;
		}

		/// <summary>
		/// Same string marshaling as the other string getters, applied to Nameplate.
		/// </summary>
		static IntPtr n_GetNameplate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Nameplate);
		}
#pragma warning restore 0169

		static Delegate cb_setNameplate_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetNameplate_Ljava_lang_String_Handler ()
		{
			if (cb_setNameplate_Ljava_lang_String_ == null)
				cb_setNameplate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNameplate_Ljava_lang_String_);
			return cb_setNameplate_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the incoming Java string and stores it through the Nameplate setter.
		/// </summary>
		static void n_SetNameplate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Nameplate = p0;
		}
#pragma warning restore 0169

		static Delegate cb_getPort;
#pragma warning disable 0169
		static Delegate GetGetPortHandler ()
		{
			if (cb_getPort == null)
				cb_getPort = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPort);
			return cb_getPort;
		}

		/// <summary>
		/// Port is a string, while WifiPort further down is an int. The two are separate values,
		/// and neither is derived from the other here.
		/// </summary>
		static IntPtr n_GetPort (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Port);
		}
#pragma warning restore 0169

		static Delegate cb_setPort_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPort_Ljava_lang_String_Handler ()
		{
			if (cb_setPort_Ljava_lang_String_ == null)
				cb_setPort_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPort_Ljava_lang_String_);
			return cb_setPort_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string and assigns it to Port.
		/// </summary>
		static void n_SetPort_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Port = p0;
		}
#pragma warning restore 0169

		static Delegate cb_getProductionName;
#pragma warning disable 0169
		static Delegate GetGetProductionNameHandler ()
		{
			if (cb_getProductionName == null)
				cb_getProductionName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProductionName);
			return cb_getProductionName;
		}

		/// <summary>
		/// Returns ProductionName as a new Java string local reference.
		/// </summary>
		static IntPtr n_GetProductionName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ProductionName);
		}
#pragma warning restore 0169

		static Delegate cb_setProductionName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetProductionName_Ljava_lang_String_Handler ()
		{
			if (cb_setProductionName_Ljava_lang_String_ == null)
				cb_setProductionName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetProductionName_Ljava_lang_String_);
			return cb_setProductionName_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string and assigns it to ProductionName.
		/// </summary>
		static void n_SetProductionName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ProductionName = p0;
		}
#pragma warning restore 0169

		static Delegate cb_getSpecialMark;
#pragma warning disable 0169
		static Delegate GetGetSpecialMarkHandler ()
		{
			if (cb_getSpecialMark == null)
				cb_getSpecialMark = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSpecialMark);
			return cb_getSpecialMark;
		}

		/// <summary>
		/// Returns the SpecialMark object as a new local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetSpecialMark (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SpecialMark);
		}
#pragma warning restore 0169

		static Delegate cb_setSpecialMark_Lcom_velbevan_gnssserver_gnss_data_device_EnumSpecialMark_;
#pragma warning disable 0169
		static Delegate GetSetSpecialMark_Lcom_velbevan_gnssserver_gnss_data_device_EnumSpecialMark_Handler ()
		{
			if (cb_setSpecialMark_Lcom_velbevan_gnssserver_gnss_data_device_EnumSpecialMark_ == null)
				cb_setSpecialMark_Lcom_velbevan_gnssserver_gnss_data_device_EnumSpecialMark_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSpecialMark_Lcom_velbevan_gnssserver_gnss_data_device_EnumSpecialMark_);
			return cb_setSpecialMark_Lcom_velbevan_gnssserver_gnss_data_device_EnumSpecialMark_;
		}

		/// <summary>
		/// Wraps the enum-like argument without taking ownership and assigns it. A zero handle
		/// becomes null.
		/// </summary>
		static void n_SetSpecialMark_Lcom_velbevan_gnssserver_gnss_data_device_EnumSpecialMark_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumSpecialMark p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumSpecialMark> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SpecialMark = p0;
		}
#pragma warning restore 0169

		static Delegate cb_getSupportPort;
#pragma warning disable 0169
		static Delegate GetGetSupportPortHandler ()
		{
			if (cb_getSupportPort == null)
				cb_getSupportPort = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSupportPort);
			return cb_getSupportPort;
		}

		/// <summary>
		/// SupportPort travels as an int. IsSupportPort (1) and UnSupportPort (0) are the named
		/// values, but they are not enforced.
		/// </summary>
		static int n_GetSupportPort (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SupportPort;
		}
#pragma warning restore 0169

		static Delegate cb_setSupportPort_I;
#pragma warning disable 0169
		static Delegate GetSetSupportPort_IHandler ()
		{
			if (cb_setSupportPort_I == null)
				cb_setSupportPort_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetSupportPort_I);
			return cb_setSupportPort_I;
		}

		/// <summary>
		/// Stores the raw int through the SupportPort setter.
		/// </summary>
		static void n_SetSupportPort_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SupportPort = p0;
		}
#pragma warning restore 0169

		static Delegate cb_getUseName;
#pragma warning disable 0169
		static Delegate GetGetUseNameHandler ()
		{
			if (cb_getUseName == null)
				cb_getUseName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetUseName);
			return cb_getUseName;
		}

		/// <summary>
		/// UseName is an int. This callback returns it to Java without any change.
		/// </summary>
		static int n_GetUseName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UseName;
		}
#pragma warning restore 0169

		static Delegate cb_setUseName_I;
#pragma warning disable 0169
		static Delegate GetSetUseName_IHandler ()
		{
			if (cb_setUseName_I == null)
				cb_setUseName_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetUseName_I);
			return cb_setUseName_I;
		}

		/// <summary>
		/// Forwards the int to the UseName setter.
		/// </summary>
		static void n_SetUseName_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UseName = p0;
		}
#pragma warning restore 0169

		static Delegate cb_getUsePortConnect;
#pragma warning disable 0169
		static Delegate GetGetUsePortConnectHandler ()
		{
			if (cb_getUsePortConnect == null)
				cb_getUsePortConnect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetUsePortConnect);
			return cb_getUsePortConnect;
		}

		/// <summary>
		/// Returns UsePortConnect as a raw int.
		/// </summary>
		static int n_GetUsePortConnect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UsePortConnect;
		}
#pragma warning restore 0169

		static Delegate cb_setUsePortConnect_I;
#pragma warning disable 0169
		static Delegate GetSetUsePortConnect_IHandler ()
		{
			if (cb_setUsePortConnect_I == null)
				cb_setUsePortConnect_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetUsePortConnect_I);
			return cb_setUsePortConnect_I;
		}

		/// <summary>
		/// Forwards the int to the UsePortConnect setter.
		/// </summary>
		static void n_SetUsePortConnect_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UsePortConnect = p0;
		}
#pragma warning restore 0169

		static Delegate cb_getWifiPort;
#pragma warning disable 0169
		static Delegate GetGetWifiPortHandler ()
		{
			if (cb_getWifiPort == null)
				cb_getWifiPort = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetWifiPort);
			return cb_getWifiPort;
		}

		/// <summary>
		/// Returns WifiPort as a raw int. It is kept separately from the string Port property.
		/// </summary>
		static int n_GetWifiPort (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WifiPort;
		}
#pragma warning restore 0169

		static Delegate cb_setWifiPort_I;
#pragma warning disable 0169
		static Delegate GetSetWifiPort_IHandler ()
		{
			if (cb_setWifiPort_I == null)
				cb_setWifiPort_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetWifiPort_I);
			return cb_setWifiPort_I;
		}

		/// <summary>
		/// Final property callback. It assigns the int to WifiPort exactly as the other int setters
		/// do.
		/// </summary>
		static void n_SetWifiPort_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WifiPort = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='DeviceInfo']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			// Reads the Java static CREATOR field on every access rather than caching it, so each
			// call performs a JNI field read.
			get {
				const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";

				// The field is looked up by "name.signature". The returned reference is a local
				// reference.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands that local reference to the returned wrapper, which
				// releases it, so nothing leaks across repeated calls.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_describeContents;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the delegate used when Java calls describeContents on a managed
		/// subclass that overrides DescribeContents.
		/// </summary>
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Resolves the managed peer and returns its DescribeContents result to Java as a raw int.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='DeviceInfo']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			// The ID string pairs the Java method name with its signature, "()I", meaning no
			// parameters and an int result.
			const string __id = "describeContents.()I";
			try {
				// No arguments are needed, so null is passed. When a managed subclass calls this
				// as base, the call goes to the Java implementation instead of looping back into
				// the override.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_readFromParcel_Landroid_os_Parcel_;
#pragma warning disable 0169
		static Delegate GetReadFromParcel_Landroid_os_Parcel_Handler ()
		{
			if (cb_readFromParcel_Landroid_os_Parcel_ == null)
				cb_readFromParcel_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReadFromParcel_Landroid_os_Parcel_);
			return cb_readFromParcel_Landroid_os_Parcel_;
		}

		/// <summary>
		/// Wraps both the receiver and the Parcel without taking ownership, then calls the virtual
		/// ReadFromParcel, so a managed override gets to see the Parcel.
		/// </summary>
		static void n_ReadFromParcel_Landroid_os_Parcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReadFromParcel (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='DeviceInfo']/method[@name='readFromParcel' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register ("readFromParcel", "(Landroid/os/Parcel;)V", "GetReadFromParcel_Landroid_os_Parcel_Handler")]
		public virtual unsafe void ReadFromParcel (global::Android.OS.Parcel p0)
		{
			// Signature "(Landroid/os/Parcel;)V": one Parcel in, nothing out.
			const string __id = "readFromParcel.(Landroid/os/Parcel;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Parcel is sent as a zero handle. Otherwise the wrapper's handle is
				// passed.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Parcel wrapper alive until the Java call returns, so the handle taken
				// above is not released by the garbage collector in the middle of the call.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Reads and writes the Java object's algorithm value. The managed object keeps no copy, so
		/// every access is a JNI call.
		/// </summary>
		public virtual unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumAlgorithm Algorithm {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='DeviceInfo']/method[@name='getAlgorithm' and count(parameter)=0]"
			[Register ("getAlgorithm", "()Lcom/velbevan/gnssserver/gnss/data/device/EnumAlgorithm;", "GetGetAlgorithmHandler")]
			get {
				const string __id = "getAlgorithm.()Lcom/velbevan/gnssserver/gnss/data/device/EnumAlgorithm;";
				try {
					// Calls getAlgorithm on the Java instance. The result arrives as a local
					// reference.
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetObject adopt the local reference, reusing an
					// existing wrapper for that Java object if there is one. A Java null comes
					// back as null.
					return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumAlgorithm> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setAlgorithm", "(Lcom/velbevan/gnssserver/gnss/data/device/EnumAlgorithm;)V", "GetSetAlgorithm_Lcom_velbevan_gnssserver_gnss_data_device_EnumAlgorithm_Handler")]
			set {
				const string __id = "setAlgorithm.(Lcom/velbevan/gnssserver/gnss/data/device/EnumAlgorithm;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed to Java as a zero handle. Otherwise the object's own
					// Java handle goes through directly.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until setAlgorithm has returned, because only its raw
					// handle was placed in the argument buffer.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Baudrate passes through as a raw int in both directions, so no references need to be
		/// managed.
		/// </summary>
		public virtual unsafe int Baudrate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='DeviceInfo']/method[@name='getBaudrate' and count(parameter)=0]"
			[Register ("getBaudrate", "()I", "GetGetBaudrateHandler")]
			get {
				const string __id = "getBaudrate.()I";
				try {
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setBaudrate", "(I)V", "GetSetBaudrate_IHandler")]
			set {
				const string __id = "setBaudrate.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int is placed in the single-slot argument buffer, matching the "(I)V"
					// signature.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// BleUuid is held as a Java string. The getter copies it out, and the setter creates a
		/// temporary Java string.
		/// </summary>
		public virtual unsafe string BleUuid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='DeviceInfo']/method[@name='getBleUuid' and count(parameter)=0]"
			[Register ("getBleUuid", "()Ljava/lang/String;", "GetGetBleUuidHandler")]
			get {
				const string __id = "getBleUuid.()Ljava/lang/String;";
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString with TransferLocalRef copies the characters and then releases the
					// local reference returned by getBleUuid.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setBleUuid", "(Ljava/lang/String;)V", "GetSetBleUuid_Ljava_lang_String_Handler")]
			set {
				const string __id = "setBleUuid.(Ljava/lang/String;)V";
				// Creates the Java string before the try block so that finally always has a
				// reference to delete.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the temporary local reference once setBleUuid returns. Without this,
					// repeated sets would pile up local references on this thread.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// ConnType crosses as an int. Values such as ConnBt (1), ConnWifi (2) or ConnBoth (3) are
		/// not validated in either direction.
		/// </summary>
		public virtual unsafe int ConnType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='DeviceInfo']/method[@name='getConnType' and count(parameter)=0]"
			[Register ("getConnType", "()I", "GetGetConnTypeHandler")]
			get {
				const string __id = "getConnType.()I";
				try {
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setConnType", "(I)V", "GetSetConnType_IHandler")]
			set {
				const string __id = "setConnType.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// DevProtocol is an enum-like Java object, marshaled as a handle in the same way as
		/// Algorithm.
		/// </summary>
		public virtual unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumDeviceProtocol DevProtocol {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='DeviceInfo']/method[@name='getDevProtocol' and count(parameter)=0]"
			[Register ("getDevProtocol", "()Lcom/velbevan/gnssserver/gnss/data/device/EnumDeviceProtocol;", "GetGetDevProtocolHandler")]
			get {
				const string __id = "getDevProtocol.()Lcom/velbevan/gnssserver/gnss/data/device/EnumDeviceProtocol;";
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Adopts the returned local reference into a managed wrapper, or returns null.
					return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumDeviceProtocol> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setDevProtocol", "(Lcom/velbevan/gnssserver/gnss/data/device/EnumDeviceProtocol;)V", "GetSetDevProtocol_Lcom_velbevan_gnssserver_gnss_data_device_EnumDeviceProtocol_Handler")]
			set {
				const string __id = "setDevProtocol.(Lcom/velbevan/gnssserver/gnss/data/device/EnumDeviceProtocol;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value becomes a zero handle. The wrapper's handle is used otherwise.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Get and set the Java object's EnumOemType value, handling references the same way as
		/// DevProtocol.
		/// </summary>
		public virtual unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumOemType EnumOemType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='DeviceInfo']/method[@name='getEnumOemType' and count(parameter)=0]"
			[Register ("getEnumOemType", "()Lcom/velbevan/gnssserver/gnss/data/device/EnumOemType;", "GetGetEnumOemTypeHandler")]
			get {
				const string __id = "getEnumOemType.()Lcom/velbevan/gnssserver/gnss/data/device/EnumOemType;";
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumOemType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setEnumOemType", "(Lcom/velbevan/gnssserver/gnss/data/device/EnumOemType;)V", "GetSetEnumOemType_Lcom_velbevan_gnssserver_gnss_data_device_EnumOemType_Handler")]
			set {
				const string __id = "setEnumOemType.(Lcom/velbevan/gnssserver/gnss/data/device/EnumOemType;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Same null-to-zero handle conversion as the other object setters.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the wrapper alive across the JNI call whose buffer holds its raw
					// handle.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// GstEnable is an int on the Java side as well, per the "()I" and "(I)V" signatures.
		/// </summary>
		public virtual unsafe int GstEnable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='DeviceInfo']/method[@name='getGstEnable' and count(parameter)=0]"
			[Register ("getGstEnable", "()I", "GetGetGstEnableHandler")]
			get {
				const string __id = "getGstEnable.()I";
				try {
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setGstEnable", "(I)V", "GetSetGstEnable_IHandler")]
			set {
				const string __id = "setGstEnable.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// IsBle is declared int in the Java signatures, so this property is int rather than bool.
		/// </summary>
		public virtual unsafe int IsBle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='DeviceInfo']/method[@name='getIsBle' and count(parameter)=0]"
			[Register ("getIsBle", "()I", "GetGetIsBleHandler")]
			get {
				const string __id = "getIsBle.()I";
				try {
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setIsBle", "(I)V", "GetSetIsBle_IHandler")]
			set {
				const string __id = "setIsBle.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// IsPhone is an int. IsNotPhone is the named 0 value.
		/// </summary>
		public virtual unsafe int IsPhone {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='DeviceInfo']/method[@name='getIsPhone' and count(parameter)=0]"
			[Register ("getIsPhone", "()I", "GetGetIsPhoneHandler")]
			get {
				const string __id = "getIsPhone.()I";
				try {
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setIsPhone", "(I)V", "GetSetIsPhone_IHandler")]
			set {
				const string __id = "setIsPhone.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// IsReceiver is an int. IsNotReceiver is the named value 1.
		/// </summary>
		public virtual unsafe int IsReceiver {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='DeviceInfo']/method[@name='getIsReceiver' and count(parameter)=0]"
			[Register ("getIsReceiver", "()I", "GetGetIsReceiverHandler")]
			get {
				const string __id = "getIsReceiver.()I";
				try {
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setIsReceiver", "(I)V", "GetSetIsReceiver_IHandler")]
			set {
				const string __id = "setIsReceiver.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// ManufacturerId is copied out of Java on each get and sent as a temporary Java string on
		/// each set.
		/// </summary>
		public virtual unsafe string ManufacturerId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='DeviceInfo']/method[@name='getManufacturerId' and count(parameter)=0]"
			[Register ("getManufacturerId", "()Ljava/lang/String;", "GetGetManufacturerIdHandler")]
			get {
				const string __id = "getManufacturerId.()Ljava/lang/String;";
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setManufacturerId", "(Ljava/lang/String;)V", "GetSetManufacturerId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setManufacturerId.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the temporary string reference created for setManufacturerId.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Nameplate uses the same copy-out and temporary-string pattern as the other string
		/// properties.
		/// </summary>
		public virtual unsafe string Nameplate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='DeviceInfo']/method[@name='getNameplate' and count(parameter)=0]"
			[Register ("getNameplate", "()Ljava/lang/String;", "GetGetNameplateHandler")]
			get {
				const string __id = "getNameplate.()Ljava/lang/String;";
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setNameplate", "(Ljava/lang/String;)V", "GetSetNameplate_Ljava_lang_String_Handler")]
			set {
				const string __id = "setNameplate.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the temporary Java string after setNameplate returns.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Port is a Java string, separate from the int WifiPort.
		/// </summary>
		public virtual unsafe string Port {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='DeviceInfo']/method[@name='getPort' and count(parameter)=0]"
			[Register ("getPort", "()Ljava/lang/String;", "GetGetPortHandler")]
			get {
				const string __id = "getPort.()Ljava/lang/String;";
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setPort", "(Ljava/lang/String;)V", "GetSetPort_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPort.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the temporary Java string after setPort returns.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// ProductionName uses the same string marshaling as the properties above.
		/// </summary>
		public virtual unsafe string ProductionName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='DeviceInfo']/method[@name='getProductionName' and count(parameter)=0]"
			[Register ("getProductionName", "()Ljava/lang/String;", "GetGetProductionNameHandler")]
			get {
				const string __id = "getProductionName.()Ljava/lang/String;";
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setProductionName", "(Ljava/lang/String;)V", "GetSetProductionName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setProductionName.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the temporary Java string after setProductionName returns.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// SpecialMark is an enum-like Java object, marshaled by handle.
		/// </summary>
		public virtual unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumSpecialMark SpecialMark {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='DeviceInfo']/method[@name='getSpecialMark' and count(parameter)=0]"
			[Register ("getSpecialMark", "()Lcom/velbevan/gnssserver/gnss/data/device/EnumSpecialMark;", "GetGetSpecialMarkHandler")]
			get {
				const string __id = "getSpecialMark.()Lcom/velbevan/gnssserver/gnss/data/device/EnumSpecialMark;";
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumSpecialMark> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setSpecialMark", "(Lcom/velbevan/gnssserver/gnss/data/device/EnumSpecialMark;)V", "GetSetSpecialMark_Lcom_velbevan_gnssserver_gnss_data_device_EnumSpecialMark_Handler")]
			set {
				const string __id = "setSpecialMark.(Lcom/velbevan/gnssserver/gnss/data/device/EnumSpecialMark;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the value wrapper alive for the duration of setSpecialMark.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// SupportPort is an int. IsSupportPort and UnSupportPort name the values 1 and 0.
		/// </summary>
		public virtual unsafe int SupportPort {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='DeviceInfo']/method[@name='getSupportPort' and count(parameter)=0]"
			[Register ("getSupportPort", "()I", "GetGetSupportPortHandler")]
			get {
				const string __id = "getSupportPort.()I";
				try {
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setSupportPort", "(I)V", "GetSetSupportPort_IHandler")]
			set {
				const string __id = "setSupportPort.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// UseName is an int on the Java side.
		/// </summary>
		public virtual unsafe int UseName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='DeviceInfo']/method[@name='getUseName' and count(parameter)=0]"
			[Register ("getUseName", "()I", "GetGetUseNameHandler")]
			get {
				const string __id = "getUseName.()I";
				try {
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setUseName", "(I)V", "GetSetUseName_IHandler")]
			set {
				const string __id = "setUseName.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// UsePortConnect is an int on the Java side.
		/// </summary>
		public virtual unsafe int UsePortConnect {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='DeviceInfo']/method[@name='getUsePortConnect' and count(parameter)=0]"
			[Register ("getUsePortConnect", "()I", "GetGetUsePortConnectHandler")]
			get {
				const string __id = "getUsePortConnect.()I";
				try {
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setUsePortConnect", "(I)V", "GetSetUsePortConnect_IHandler")]
			set {
				const string __id = "setUsePortConnect.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// WifiPort is an int on the Java side. The string Port property is a separate value.
		/// </summary>
		public virtual unsafe int WifiPort {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='DeviceInfo']/method[@name='getWifiPort' and count(parameter)=0]"
			[Register ("getWifiPort", "()I", "GetGetWifiPortHandler")]
			get {
				const string __id = "getWifiPort.()I";
				try {
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setWifiPort", "(I)V", "GetSetWifiPort_IHandler")]
			set {
				const string __id = "setWifiPort.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='DeviceInfo']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			// Signature "(Landroid/os/Parcel;I)V": the Parcel plus the write flags as an int.
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Parcel is sent as a zero handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The flags enum is cast to its int value, because Java receives flags as a plain
				// int.
				__args [1] = new JniArgumentValue ((int) p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Parcel wrapper alive until writeToParcel returns.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate used when Java calls writeToParcel on an overriding managed
		/// subclass. The PPLI shape means two pointers, one object reference and one int.
		/// </summary>
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Wraps the receiver and Parcel without taking ownership and casts the int back to
		/// ParcelableWriteFlags, so the managed WriteToParcel receives the same flags Java passed.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='DeviceInfo']/constructor[@name='DeviceInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DeviceInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the Java side is creating this object, the handle was set before the managed
			// constructor body ran. Returning here stops a second Java instance from being
			// created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Passing the runtime type lets a managed subclass be created through its own Java
				// counterpart rather than the base Java class.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// Attaches the new Java object to this wrapper. TransferLocalRef makes the wrapper
				// own the reference from here on.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction by running the Java constructor for the subclass case. It
				// must follow SetHandle because it needs this object's handle.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='DeviceInfo']/constructor[@name='DeviceInfo' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe DeviceInfo (global::Android.OS.Parcel p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Protected constructor that builds the Java object from a Parcel. It follows the same
			// early-return rule when a handle already exists.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Parcel is passed as a zero handle to the "(Landroid/os/Parcel;)V"
				// constructor.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the Parcel wrapper alive through both creation steps.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='DeviceInfo']/constructor[@name='DeviceInfo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe DeviceInfo (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Builds the Java object from a single string. The string is converted into a
			// temporary Java reference first.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Deletes that temporary string reference once construction is complete.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='DeviceInfo']/constructor[@name='DeviceInfo' and count(parameter)=16 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.velbevan.gnssserver.gnss.data.device.EnumDeviceProtocol'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='com.velbevan.gnssserver.gnss.data.device.EnumOemType'] and parameter[8][@type='int'] and parameter[9][@type='java.lang.String'] and parameter[10][@type='int'] and parameter[11][@type='int'] and parameter[12][@type='int'] and parameter[13][@type='int'] and parameter[14][@type='int'] and parameter[15][@type='int'] and parameter[16][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Lcom/velbevan/gnssserver/gnss/data/device/EnumDeviceProtocol;Ljava/lang/String;Ljava/lang/String;IILcom/velbevan/gnssserver/gnss/data/device/EnumOemType;ILjava/lang/String;IIIIIILjava/lang/String;)V", "")]
		public unsafe DeviceInfo (string p0, global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumDeviceProtocol p1, string p2, string p3, int p4, int p5, global::Com.Velbevan.Gnssserver.Gnss.Data.Device.EnumOemType p6, int p7, string p8, int p9, int p10, int p11, int p12, int p13, int p14, string p15) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Builds the Java object from sixteen values in Java signature order: string, protocol
			// object, two strings, two ints, OEM-type object, int, string, six ints, string.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The five string arguments become temporary Java strings before the try block, and
			// finally releases all of them.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p8 = JNIEnv.NewString (p8);
			IntPtr native_p15 = JNIEnv.NewString (p15);
			try {
				// The argument buffer has sixteen slots. Slot i holds parameter pi, so reordering
				// parameters means updating the buffer and the signature string together.
				JniArgumentValue* __args = stackalloc JniArgumentValue [16];
				__args [0] = new JniArgumentValue (native_p0);
				// Positions 1 and 6 carry the enum-like objects by handle, and null is sent as
				// zero.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue (p5);
				__args [6] = new JniArgumentValue ((p6 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p6).Handle);
				__args [7] = new JniArgumentValue (p7);
				__args [8] = new JniArgumentValue (native_p8);
				__args [9] = new JniArgumentValue (p9);
				__args [10] = new JniArgumentValue (p10);
				__args [11] = new JniArgumentValue (p11);
				__args [12] = new JniArgumentValue (p12);
				__args [13] = new JniArgumentValue (p13);
				__args [14] = new JniArgumentValue (p14);
				__args [15] = new JniArgumentValue (native_p15);
				// This signature string must match the Java constructor exactly, letter for
				// letter, or the constructor lookup fails.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/velbevan/gnssserver/gnss/data/device/EnumDeviceProtocol;Ljava/lang/String;Ljava/lang/String;IILcom/velbevan/gnssserver/gnss/data/device/EnumOemType;ILjava/lang/String;IIIIIILjava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/velbevan/gnssserver/gnss/data/device/EnumDeviceProtocol;Ljava/lang/String;Ljava/lang/String;IILcom/velbevan/gnssserver/gnss/data/device/EnumOemType;ILjava/lang/String;IIIIIILjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p8);
				JNIEnv.DeleteLocalRef (native_p15);
				// Keeps both object arguments alive until construction finishes, since only their
				// raw handles went into the buffer.
				GC.KeepAlive (p1);
				GC.KeepAlive (p6);
			}
		}
	}
}
