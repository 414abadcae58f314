/*
 * Wraps a Java object that holds receiver base settings (numeric, boolean and enum-like values) so
 * .NET code can use it as an Android Parcelable. Every property accessor and the parcel methods
 * forward over JNI, through the shared _members table, to the Java method with the matching name
 * and signature, so the values live in the Java object rather than in .NET fields. Calls from Java
 * go the other way: each Java method is registered with the name of a handler getter, which
 * creates and caches a delegate whose n_ method finds the managed peer and calls its virtual
 * member, so a managed override runs when Java calls it. An instance needs a bound Java handle,
 * from either constructor, before any member is used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='BaseParams']"
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/BaseParams", DoNotGenerateAcw=true)]
	public partial class BaseParams : global::Java.Lang.Object, global::Android.OS.IParcelable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='BaseParams']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			// Each read fetches the Java static CREATOR field again and wraps it, so every access
			// costs a JNI call. TransferLocalRef hands the returned local reference to the
			// wrapper, which then owns it.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI class handle that _members resolves from the Java class name. The new modifier
		/// hides the base class member of the same name, so code inside this type gets this class
		/// and not its parent.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base Java.Lang.Object this type's member table, so inherited JNI lookups
			// resolve against this Java class and not the parent's.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// Tells the base class which Java class this binding sits on, taken from the same peer
			// type that class_ref reads.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed counterpart of ThresholdClass, the .NET type registered with _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a new Java object. transfer decides
		/// whether the wrapper takes ownership of the reference; GetObject relies on this
		/// constructor when Java passes an instance in.
		/// </summary>
		protected BaseParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Every lookup below combines this JNI class name with a "name.signature" string, so any
		/// string that does not match the Java class exactly fails only at run time, on first use.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/BaseParams", typeof (BaseParams));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='BaseParams']/constructor[@name='BaseParams']"
		[Register (".ctor", "()V", "")]
		public unsafe BaseParams () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is passed a zero handle, so a nonzero handle here means the
			// instance is being built for a Java object that already exists; creating a second
			// Java object would orphan that one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() instead of a fixed type lets a managed subclass get its own
				// Java class allocated, not a plain BaseParams.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is bound before the Java constructor runs, so any callback the Java
				// constructor makes into overridden members can already find this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor "()V" on the object allocated above; the
				// two-phase start and finish calls must stay in this order.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache, one field per Java method that can call into .NET. Each stays null until
		/// its handler getter is first called, and after that the same delegate is reused.
		/// </summary>
		static Delegate cb_getBaudrate;
		static Delegate cb_setBaudrate_I;
		static Delegate cb_getElevateAngle;
		static Delegate cb_setElevateAngle_I;
		static Delegate cb_getEnumDiffFormat;
		static Delegate cb_setEnumDiffFormat_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumDiffFormat_;
		static Delegate cb_getHeight;
		static Delegate cb_setHeight_D;
		static Delegate cb_isAutoStart;
		static Delegate cb_setIsAutoStart_Z;
		static Delegate cb_getLat;
		static Delegate cb_setLat_D;
		static Delegate cb_getLon;
		static Delegate cb_setLon_D;
		static Delegate cb_getPdopMask;
		static Delegate cb_setPdopMask_D;
		static Delegate cb_getPort;
		static Delegate cb_setPort_I;
		static Delegate cb_describeContents;
		static Delegate cb_readFromParcel_Landroid_os_Parcel_;
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169

		/// <summary>
		/// Creates the delegate on first call and caches it. The cast to _JniMarshal_PP_I fixes the
		/// native shape (env, this, returns int) that the JNI registration expects.
		/// </summary>
		static Delegate GetGetBaudrateHandler ()
		{
			if (cb_getBaudrate == null)
				cb_getBaudrate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBaudrate);
			return cb_getBaudrate;
		}

		/// <summary>
		/// DoNotTransfer is used because the JNI caller still owns native__this; the null-forgiving
		/// operator assumes Java never calls with a null receiver.
		/// </summary>
		static int n_GetBaudrate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads through the virtual property, so an override in a managed subclass supplies
			// the value Java receives.
			return __this.Baudrate;
		}

		static Delegate GetSetBaudrate_IHandler ()
		{
			if (cb_setBaudrate_I == null)
				cb_setBaudrate_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetBaudrate_I);
			return cb_setBaudrate_I;
		}

		static void n_SetBaudrate_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int from Java is passed through unchanged; no range check is done on either side
			// of this bridge.
			__this.Baudrate = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='BaseParams']/method[@name='getBaudrate' and count(parameter)=0]"
		public virtual unsafe int Baudrate
		{
			[Register ("getBaudrate", "()I", "GetGetBaudrateHandler")]
			get {
				try {
					// Virtual invocation, so an override in the Java class is the one that runs.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getBaudrate.()I", this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setBaudrate", "(I)V", "GetSetBaudrate_IHandler")]
			set {
				try {
					// A one-slot argument array on the stack; it lives only for the duration of
					// the call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setBaudrate.(I)V", this, __args);
				} finally {
				}
			}
		}

		static Delegate GetGetElevateAngleHandler ()
		{
			if (cb_getElevateAngle == null)
				cb_getElevateAngle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetElevateAngle);
			return cb_getElevateAngle;
		}

		static int n_GetElevateAngle (IntPtr jnienv, IntPtr native__this)
		{
			// Same pattern as the baud-rate callbacks, for the int elevation angle.
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ElevateAngle;
		}

		static Delegate GetSetElevateAngle_IHandler ()
		{
			if (cb_setElevateAngle_I == null)
				cb_setElevateAngle_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetElevateAngle_I);
			return cb_setElevateAngle_I;
		}

		static void n_SetElevateAngle_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ElevateAngle = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='BaseParams']/method[@name='getElevateAngle' and count(parameter)=0]"
		public virtual unsafe int ElevateAngle
		{
			[Register ("getElevateAngle", "()I", "GetGetElevateAngleHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getElevateAngle.()I", this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setElevateAngle", "(I)V", "GetSetElevateAngle_IHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setElevateAngle.(I)V", this, __args);
				} finally {
				}
			}
		}

		static Delegate GetGetEnumDiffFormatHandler ()
		{
			if (cb_getEnumDiffFormat == null)
				cb_getEnumDiffFormat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEnumDiffFormat);
			return cb_getEnumDiffFormat;
		}

		/// <summary>
		/// Object-returning callbacks return a raw handle instead of a value, hence the IntPtr
		/// return type.
		/// </summary>
		static IntPtr n_GetEnumDiffFormat (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Creates a new local reference for the JNI caller to receive; a null property value
			// becomes a zero handle, which Java reads as null.
			return JNIEnv.ToLocalJniHandle (__this.EnumDiffFormat);
		}

		static Delegate GetSetEnumDiffFormat_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumDiffFormat_Handler ()
		{
			if (cb_setEnumDiffFormat_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumDiffFormat_ == null)
				cb_setEnumDiffFormat_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumDiffFormat_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEnumDiffFormat_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumDiffFormat_);
			return cb_setEnumDiffFormat_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumDiffFormat_;
		}

		static void n_SetEnumDiffFormat_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumDiffFormat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Nullable because Java may pass null; the null goes straight to the setter, which
			// sends it back to Java as a zero handle.
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDiffFormat? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDiffFormat> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.EnumDiffFormat = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='BaseParams']/method[@name='getEnumDiffFormat' and count(parameter)=0]"
		public virtual unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDiffFormat EnumDiffFormat
		{
			[Register ("getEnumDiffFormat", "()Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDiffFormat;", "GetGetEnumDiffFormatHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getEnumDiffFormat.()Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDiffFormat;", this, null);
					// TransferLocalRef gives the returned local reference to the wrapper. A null
					// Java result yields null even though the property type is not marked
					// nullable.
					return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDiffFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setEnumDiffFormat", "(Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDiffFormat;)V", "GetSetEnumDiffFormat_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumDiffFormat_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is sent as a zero handle, which Java receives as null. Otherwise the
					// wrapper's existing Java reference is passed and no copy is made.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setEnumDiffFormat.(Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDiffFormat;)V", this, __args);
				} finally {
					// Keeps the managed wrapper reachable until the Java call returns, so its
					// reference cannot be released while Java is still using the handle.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetHeight);
			return cb_getHeight;
		}

		/// <summary>
		/// Double-valued callbacks use the _D marshal shapes; the value crosses JNI unchanged as a
		/// Java double.
		/// </summary>
		static double n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Height;
		}

		static Delegate GetSetHeight_DHandler ()
		{
			if (cb_setHeight_D == null)
				cb_setHeight_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetHeight_D);
			return cb_setHeight_D;
		}

		static void n_SetHeight_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Height = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='BaseParams']/method[@name='getHeight' and count(parameter)=0]"
		public virtual unsafe double Height
		{
			[Register ("getHeight", "()D", "GetGetHeightHandler")]
			get {
				try {
					// Uses the double variant of virtual invocation to match the ()D signature.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod ("getHeight.()D", this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setHeight", "(D)V", "GetSetHeight_DHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					// The double is passed exactly as given; Java receives NaN or infinity
					// unaltered.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setHeight.(D)V", this, __args);
				} finally {
				}
			}
		}

		static Delegate GetIsAutoStartHandler ()
		{
			if (cb_isAutoStart == null)
				cb_isAutoStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAutoStart);
			return cb_isAutoStart;
		}

		/// <summary>
		/// Boolean callbacks use the Z shapes. Java names the getter isAutoStart but the setter
		/// setIsAutoStart, and both registration strings must keep those exact names.
		/// </summary>
		static bool n_IsAutoStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsAutoStart;
		}

		static Delegate GetSetIsAutoStart_ZHandler ()
		{
			if (cb_setIsAutoStart_Z == null)
				cb_setIsAutoStart_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetIsAutoStart_Z);
			return cb_setIsAutoStart_Z;
		}

		static void n_SetIsAutoStart_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.IsAutoStart = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='BaseParams']/method[@name='isAutoStart' and count(parameter)=0]"
		public virtual unsafe bool IsAutoStart
		{
			// Uses the Java name isAutoStart rather than getIsAutoStart; renaming it here would
			// break the method lookup.
			[Register ("isAutoStart", "()Z", "GetIsAutoStartHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isAutoStart.()Z", this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setIsAutoStart", "(Z)V", "GetSetIsAutoStart_ZHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					// The managed bool becomes a JNI jboolean in the argument slot.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setIsAutoStart.(Z)V", this, __args);
				} finally {
				}
			}
		}

		static Delegate GetGetLatHandler ()
		{
			if (cb_getLat == null)
				cb_getLat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetLat);
			return cb_getLat;
		}

		/// <summary>
		/// Latitude callback; like the other doubles it passes the value through with no range
		/// check.
		/// </summary>
		static double n_GetLat (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Lat;
		}

		static Delegate GetSetLat_DHandler ()
		{
			if (cb_setLat_D == null)
				cb_setLat_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetLat_D);
			return cb_setLat_D;
		}

		static void n_SetLat_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Lat = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='BaseParams']/method[@name='getLat' and count(parameter)=0]"
		public virtual unsafe double Lat
		{
			[Register ("getLat", "()D", "GetGetLatHandler")]
			get {
				try {
					// No unit or range is enforced here; whatever the Java field holds is
					// returned.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod ("getLat.()D", this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setLat", "(D)V", "GetSetLat_DHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					// Values outside any geographic range still reach Java unchanged, because this
					// bridge does no validation.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setLat.(D)V", this, __args);
				} finally {
				}
			}
		}

		static Delegate GetGetLonHandler ()
		{
			if (cb_getLon == null)
				cb_getLon = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetLon);
			return cb_getLon;
		}

		/// <summary>
		/// Longitude callback, the same pattern as the latitude one.
		/// </summary>
		static double n_GetLon (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Lon;
		}

		static Delegate GetSetLon_DHandler ()
		{
			if (cb_setLon_D == null)
				cb_setLon_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetLon_D);
			return cb_setLon_D;
		}

		static void n_SetLon_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Lon = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='BaseParams']/method[@name='getLon' and count(parameter)=0]"
		public virtual unsafe double Lon
		{
			[Register ("getLon", "()D", "GetGetLonHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod ("getLon.()D", this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setLon", "(D)V", "GetSetLon_DHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					// Sends the double over JNI exactly as the latitude setter does.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setLon.(D)V", this, __args);
				} finally {
				}
			}
		}

		static Delegate GetGetPdopMaskHandler ()
		{
			if (cb_getPdopMask == null)
				cb_getPdopMask = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetPdopMask);
			return cb_getPdopMask;
		}

		/// <summary>
		/// PDOP mask callback; the mask is a double on both sides.
		/// </summary>
		static double n_GetPdopMask (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PdopMask;
		}

		static Delegate GetSetPdopMask_DHandler ()
		{
			if (cb_setPdopMask_D == null)
				cb_setPdopMask_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetPdopMask_D);
			return cb_setPdopMask_D;
		}

		static void n_SetPdopMask_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PdopMask = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='BaseParams']/method[@name='getPdopMask' and count(parameter)=0]"
		public virtual unsafe double PdopMask
		{
			[Register ("getPdopMask", "()D", "GetGetPdopMaskHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod ("getPdopMask.()D", this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setPdopMask", "(D)V", "GetSetPdopMask_DHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					// No clamping is done here; Java receives exactly this double.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setPdopMask.(D)V", this, __args);
				} finally {
				}
			}
		}

		static Delegate GetGetPortHandler ()
		{
			if (cb_getPort == null)
				cb_getPort = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPort);
			return cb_getPort;
		}

		/// <summary>
		/// Port callback, an int like the baud rate.
		/// </summary>
		static int n_GetPort (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Port;
		}

		static Delegate GetSetPort_IHandler ()
		{
			if (cb_setPort_I == null)
				cb_setPort_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPort_I);
			return cb_setPort_I;
		}

		static void n_SetPort_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Port = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='BaseParams']/method[@name='getPort' and count(parameter)=0]"
		public virtual unsafe int Port
		{
			[Register ("getPort", "()I", "GetGetPortHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getPort.()I", this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setPort", "(I)V", "GetSetPort_IHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					// Any int, including negative values, is forwarded; checking it is left to the
					// Java side.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setPort.(I)V", this, __args);
				} finally {
				}
			}
		}

		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Lets Java reach an overridden DescribeContents when the Parcelable contract is invoked
		/// on a managed subclass.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DescribeContents ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='BaseParams']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			try {
				// Returns the Java describeContents result, the bit mask that the Parcelable
				// contract uses to flag special contents.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate GetReadFromParcel_Landroid_os_Parcel_Handler ()
		{
			if (cb_readFromParcel_Landroid_os_Parcel_ == null)
				cb_readFromParcel_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReadFromParcel_Landroid_os_Parcel_);
			return cb_readFromParcel_Landroid_os_Parcel_;
		}

		static void n_ReadFromParcel_Landroid_os_Parcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Nullable because Java may pass null; the null is forwarded as is to ReadFromParcel.
			global::Android.OS.Parcel? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReadFromParcel (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='BaseParams']/method[@name='readFromParcel' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register ("readFromParcel", "(Landroid/os/Parcel;)V", "GetReadFromParcel_Landroid_os_Parcel_Handler")]
		public virtual unsafe void ReadFromParcel (global::Android.OS.Parcel? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// readFromParcel is not part of the IParcelable interface; it fills this object
				// from a parcel using whatever order the Java class defines.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("readFromParcel.(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the parcel wrapper alive until Java has finished reading, so its handle
				// stays valid during the call.
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// The write flags come from JNI as a plain int and are recast below.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The cast does not validate, so unknown flag bits pass through into the enum value.
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='BaseParams']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			try {
				// Two slots: the parcel handle first and the flags second, matching the signature
				// (Landroid/os/Parcel;I)V.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Converts the flags back to the raw int that JNI expects, so bits unknown to the
				// enum survive the round trip.
				__args [1] = new JniArgumentValue ((int) p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				// Keeps the parcel wrapper alive until Java has finished writing into it.
				GC.KeepAlive (p0);
			}
		}

	}
}
