/*
 * Wraps a Java parcelable object that pairs a Position with an EnumSolveStatus. Managed code can
 * build it, get and set both parts, and pass it through an Android Parcel. Each managed member
 * forwards its call to a Java method through the shared _members table, keyed by name and JNI
 * signature strings. The static n_ methods serve the reverse direction: a Java call arrives, the
 * managed peer is found, and the virtual member runs so subclass overrides take effect. Object
 * values cross the boundary as JNI handles. Each getter turns a returned local reference into a
 * managed wrapper, and each setter or constructor keeps its argument alive until Java has used it.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver {
	[Register ("com/velbevan/gnssserver/gnss/data/receiver/SatellitePosition", DoNotGenerateAcw=true)]
	public class SatellitePosition : global::Java.Lang.Object, global::Android.OS.IParcelable {

		/// <summary>
		/// Reads the static Java CREATOR field afresh on each access and takes ownership of the
		/// returned local reference. Android uses this creator to rebuild instances from a Parcel.
		/// </summary>
		[Register ("CREATOR")]
		public static new global::Android.OS.IParcelableCreator Creator {
			get { return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Per-class table that ties this managed type to its Java class name. Every constructor
		/// and member below looks up its Java counterpart through it, by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/SatellitePosition", typeof (SatellitePosition));

		/// <summary>
		/// Raw JNI handle of the Java class. It belongs to _members and must not be deleted by
		/// callers.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Wraps a Java object that already exists. The transfer value decides whether this wrapper
		/// takes over the reference and later releases it.
		/// </summary>
		protected SatellitePosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='SatellitePosition']/constructor[@name='SatellitePosition' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe SatellitePosition (global::Android.OS.Parcel? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the Java side created the instance first and is now attaching its managed peer,
			// the handle is already set and no new Java object may be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Parcel is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((object?) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Passing the runtime type lets a managed subclass get its own Java peer class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the Parcel wrapper reachable until construction ends, so its handle stays
				// valid while Java reads from it.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='SatellitePosition']/constructor[@name='SatellitePosition' and count(parameter)=2 and parameter[1][@type='Position'] and parameter[2][@type='EnumSolveStatus']]"
		[Register (".ctor", "(Lcom/velbevan/gnssserver/gnss/data/receiver/Position;Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSolveStatus;)V", "")]
		public unsafe SatellitePosition (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Position p0, global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips object creation when a Java-side instance is already attached.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Both arguments travel as object handles in signature order, Position first and
				// status second. A null for either reaches Java as a null reference.
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue ((object) p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The signature string spells out both Java classes. If either parameter type
				// changes without this string changing too, the constructor lookup fails at run
				// time.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/velbevan/gnssserver/gnss/data/receiver/Position;Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSolveStatus;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/velbevan/gnssserver/gnss/data/receiver/Position;Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSolveStatus;)V", this, __args);
			} finally {
				// Both wrappers stay reachable until the Java constructor returns, because only
				// their raw handles were placed in the argument buffer.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='SatellitePosition']/constructor[@name='SatellitePosition' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SatellitePosition () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The no-argument constructor takes a null argument buffer.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getEnumSolveStatus callback, built once on first
		/// request.
		/// </summary>
		static Delegate cb_getEnumSolveStatus;
#pragma warning disable 0169
		static Delegate GetGetEnumSolveStatusHandler ()
		{
			// Lazy creation without a lock. Racing threads may each build a delegate, and the last
			// one stored is the one kept.
			if (cb_getEnumSolveStatus == null)
				cb_getEnumSolveStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEnumSolveStatus);
			return cb_getEnumSolveStatus;
		}

		/// <summary>
		/// Java-to-managed getEnumSolveStatus. It reads the virtual property and gives Java a new
		/// local reference, which Java then owns. A null status becomes a null reference.
		/// </summary>
		static IntPtr n_GetEnumSolveStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.SatellitePosition __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.SatellitePosition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.EnumSolveStatus);
		}
#pragma warning restore 0169

		static Delegate cb_setEnumSolveStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumSolveStatus_;
#pragma warning disable 0169
		static Delegate GetSetEnumSolveStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumSolveStatus_Handler ()
		{
			if (cb_setEnumSolveStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumSolveStatus_ == null)
				cb_setEnumSolveStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumSolveStatus_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEnumSolveStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumSolveStatus_);
			return cb_setEnumSolveStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumSolveStatus_;
		}

		/// <summary>
		/// Java-to-managed setEnumSolveStatus, called when Java writes the status on an object with
		/// a managed peer.
		/// </summary>
		static void n_SetEnumSolveStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumSolveStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.SatellitePosition __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.SatellitePosition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming reference is wrapped without taking ownership, because Java still holds
			// it. The ! only silences the nullability check, so p0 can still be null if Java
			// passed null.
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.EnumSolveStatus = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='SatellitePosition']/method[@name='getEnumSolveStatus' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='SatellitePosition']/method[@name='setEnumSolveStatus' and count(parameter)=1 and parameter[1][@type='EnumSolveStatus']]"
		public virtual unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus EnumSolveStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='SatellitePosition']/method[@name='getEnumSolveStatus' and count(parameter)=0]"
			[Register ("getEnumSolveStatus", "()Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSolveStatus;", "GetGetEnumSolveStatusHandler")]
			get {
				try {
					// Java returns a local reference. The GetObject call below takes it over and
					// releases it, so no further cleanup is needed here.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getEnumSolveStatus.()Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSolveStatus;", this, null);
					// GetObject yields null for a null handle, and the ! does not prevent that.
					// Callers should expect null whenever the Java side holds no status.
					return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='SatellitePosition']/method[@name='setEnumSolveStatus' and count(parameter)=1 and parameter[1][@type='EnumSolveStatus']]"
			[Register ("setEnumSolveStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSolveStatus;)V", "GetSetEnumSolveStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumSolveStatus_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a null reference, so the Java setter receives null
					// rather than the managed side throwing.
					__args [0] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setEnumSolveStatus.(Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSolveStatus;)V", this, __args);
				} finally {
					// Keeps the status wrapper alive until the Java setter returns, since only its
					// raw handle was passed.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getPosition callback.
		/// </summary>
		static Delegate cb_getPosition;
#pragma warning disable 0169
		static Delegate GetGetPositionHandler ()
		{
			if (cb_getPosition == null)
				cb_getPosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPosition);
			return cb_getPosition;
		}

		/// <summary>
		/// Java-to-managed getPosition. It reads the virtual Position and returns a fresh local
		/// reference for Java to own, or a null reference when the value is null.
		/// </summary>
		static IntPtr n_GetPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.SatellitePosition __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.SatellitePosition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Position);
		}
#pragma warning restore 0169

		static Delegate cb_setPosition_Lcom_velbevan_gnssserver_gnss_data_receiver_Position_;
#pragma warning disable 0169
		static Delegate GetSetPosition_Lcom_velbevan_gnssserver_gnss_data_receiver_Position_Handler ()
		{
			if (cb_setPosition_Lcom_velbevan_gnssserver_gnss_data_receiver_Position_ == null)
				cb_setPosition_Lcom_velbevan_gnssserver_gnss_data_receiver_Position_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPosition_Lcom_velbevan_gnssserver_gnss_data_receiver_Position_);
			return cb_setPosition_Lcom_velbevan_gnssserver_gnss_data_receiver_Position_;
		}

		/// <summary>
		/// Java-to-managed setPosition. The Position reference from Java is wrapped without
		/// ownership and stored through the virtual setter, so a managed override sees the write.
		/// </summary>
		static void n_SetPosition_Lcom_velbevan_gnssserver_gnss_data_receiver_Position_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.SatellitePosition __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.SatellitePosition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Position p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Position> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Position = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='SatellitePosition']/method[@name='getPosition' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='SatellitePosition']/method[@name='setPosition' and count(parameter)=1 and parameter[1][@type='Position']]"
		public virtual unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Position Position {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='SatellitePosition']/method[@name='getPosition' and count(parameter)=0]"
			[Register ("getPosition", "()Lcom/velbevan/gnssserver/gnss/data/receiver/Position;", "GetGetPositionHandler")]
			get {
				try {
					// Calls the Java getter by name and signature. The local reference it returns
					// is handed to GetObject, which takes ownership.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPosition.()Lcom/velbevan/gnssserver/gnss/data/receiver/Position;", this, null);
					// As with the status, a null from Java comes back as null despite the
					// non-nullable return type.
					return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Position> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='SatellitePosition']/method[@name='setPosition' and count(parameter)=1 and parameter[1][@type='Position']]"
			[Register ("setPosition", "(Lcom/velbevan/gnssserver/gnss/data/receiver/Position;)V", "GetSetPosition_Lcom_velbevan_gnssserver_gnss_data_receiver_Position_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Position is read through its own Handle without a cast to Java.Lang.Object.
					// A null value becomes a null reference.
					__args [0] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setPosition.(Lcom/velbevan/gnssserver/gnss/data/receiver/Position;)V", this, __args);
				} finally {
					// Keeps the Position wrapper reachable until the Java call completes.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate used when Java calls describeContents on an instance with a managed
		/// peer.
		/// </summary>
		static Delegate cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.SatellitePosition __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.SatellitePosition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Goes through the virtual DescribeContents, so a managed override decides the flags
			// returned to Java.
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='SatellitePosition']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			try {
				// Returns the Java describeContents bit mask unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed readFromParcel callback.
		/// </summary>
		static Delegate cb_readFromParcel_Landroid_os_Parcel_;
#pragma warning disable 0169
		static Delegate GetReadFromParcel_Landroid_os_Parcel_Handler ()
		{
			if (cb_readFromParcel_Landroid_os_Parcel_ == null)
				cb_readFromParcel_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReadFromParcel_Landroid_os_Parcel_);
			return cb_readFromParcel_Landroid_os_Parcel_;
		}

		static void n_ReadFromParcel_Landroid_os_Parcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.SatellitePosition __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.SatellitePosition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Parcel is wrapped without taking ownership, because Java keeps the reference for
			// the duration of the call.
			global::Android.OS.Parcel? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ReadFromParcel (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='SatellitePosition']/method[@name='readFromParcel' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register ("readFromParcel", "(Landroid/os/Parcel;)V", "GetReadFromParcel_Landroid_os_Parcel_Handler")]
		public virtual unsafe void ReadFromParcel (global::Android.OS.Parcel? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object?) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Java reads the position and status from the parcel's current position. They must
				// be in the order writeToParcel put them there.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("readFromParcel.(Landroid/os/Parcel;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed writeToParcel callback.
		/// </summary>
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.SatellitePosition __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.SatellitePosition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The int flags from Java are cast directly to ParcelableWriteFlags, so bits without a
			// named value are kept.
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='SatellitePosition']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object?) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((int) p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				// Keeps the Parcel wrapper alive until Java has finished writing into it.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
