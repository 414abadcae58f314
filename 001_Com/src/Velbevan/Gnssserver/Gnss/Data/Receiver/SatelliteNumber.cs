/*
 * Wraps a Java parcelable object that holds two integer counts, so managed code can create it,
 * read and write both counts, and pass it through an Android Parcel. Each managed member forwards
 * its call to Java through the shared _members table, which finds the Java member by name and JNI
 * signature string. The static n_ methods handle the other direction. Java calls arrive there, the
 * managed peer is found, and the virtual member runs, so a managed override takes effect. Each n_
 * method reaches Java through a lazily built delegate, and the Register attribute on the matching
 * member names the getter that returns it.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver {
	[Register ("com/velbevan/gnssserver/gnss/data/receiver/SatelliteNumber", DoNotGenerateAcw=true)]
	public class SatelliteNumber : global::Java.Lang.Object, global::Android.OS.IParcelable {

		/// <summary>
		/// Reads the static Java CREATOR field on every access and wraps the local reference it
		/// returns, taking ownership so the reference is released with the wrapper. Android uses
		/// this creator to rebuild instances from a Parcel.
		/// </summary>
		[Register ("CREATOR")]
		public static new global::Android.OS.IParcelableCreator Creator {
			get { return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// One table per class ties this managed type to its Java class name. Every constructor,
		/// property and method below looks up its Java member through it, using name plus
		/// signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/SatelliteNumber", typeof (SatelliteNumber));

		/// <summary>
		/// Raw JNI handle of the Java class, exposed to the rest of the assembly. The handle
		/// belongs to _members, so callers must not delete it.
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
		/// takes over the given reference and later releases it, or leaves it with the caller.
		/// </summary>
		protected SatelliteNumber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='SatelliteNumber']/constructor[@name='SatelliteNumber' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SatelliteNumber () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the Java side created this instance first and is
			// now attaching its managed peer. In that case a second Java object must not be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The runtime type is passed instead of SatelliteNumber, so a managed subclass
				// gets its own Java peer class rather than a plain SatelliteNumber.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Ownership of the new local reference moves to this wrapper. FinishCreateInstance
				// then completes construction using the same signature string.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='SatelliteNumber']/constructor[@name='SatelliteNumber' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register (".ctor", "(II)V", "")]
		public unsafe SatelliteNumber (int p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The two ints go into a stack buffer in Java parameter order. For example, new
				// SatelliteNumber(12, 8) passes 12 as the first int of (II)V and 8 as the second.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				var __r = _members.InstanceMethods.StartCreateInstance ("(II)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(II)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='SatelliteNumber']/constructor[@name='SatelliteNumber' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe SatelliteNumber (global::Android.OS.Parcel? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Parcel reaches Java as a null reference instead of failing on the managed
				// side.
				__args [0] = new JniArgumentValue ((object?) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the Parcel wrapper reachable until the JNI call returns, so a collection
				// cannot release its handle while Java still uses the raw value.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getSatNum callback. It is built on first request
		/// and reused afterwards.
		/// </summary>
		static Delegate cb_getSatNum;
#pragma warning disable 0169
		static Delegate GetGetSatNumHandler ()
		{
			// There is no lock here. Two threads racing may each build a delegate, and after that
			// the last one stored is returned.
			if (cb_getSatNum == null)
				cb_getSatNum = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSatNum);
			return cb_getSatNum;
		}

		/// <summary>
		/// Runs when Java calls getSatNum on an object with a managed peer. It finds the existing
		/// peer without taking ownership of the reference, then reads the virtual SatNum, so an
		/// override's value is what Java receives.
		/// </summary>
		static int n_GetSatNum (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.SatelliteNumber __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.SatelliteNumber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SatNum;
		}
#pragma warning restore 0169

		static Delegate cb_setSatNum_I;
#pragma warning disable 0169
		static Delegate GetSetSatNum_IHandler ()
		{
			if (cb_setSatNum_I == null)
				cb_setSatNum_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetSatNum_I);
			return cb_setSatNum_I;
		}

		/// <summary>
		/// Java-to-managed path for setSatNum. The int from Java is stored through the virtual
		/// SatNum setter, so a managed override sees every write made from Java.
		/// </summary>
		static void n_SetSatNum_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.SatelliteNumber __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.SatelliteNumber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SatNum = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='SatelliteNumber']/method[@name='getSatNum' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='SatelliteNumber']/method[@name='setSatNum' and count(parameter)=1 and parameter[1][@type='int']]"
		public virtual unsafe int SatNum {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='SatelliteNumber']/method[@name='getSatNum' and count(parameter)=0]"
			[Register ("getSatNum", "()I", "GetGetSatNumHandler")]
			get {
				try {
					// Calls the Java getter through its name-and-signature key. The int comes back
					// unchanged with no range check, so negative values pass through as they are.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getSatNum.()I", this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='SatelliteNumber']/method[@name='setSatNum' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setSatNum", "(I)V", "GetSetSatNum_IHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					// Sends value as the single int argument of setSatNum. No check is made on the
					// managed side.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setSatNum.(I)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same cache-and-dispatch pattern as for SatNum, here for getSatUsedNum.
		/// </summary>
		static Delegate cb_getSatUsedNum;
#pragma warning disable 0169
		static Delegate GetGetSatUsedNumHandler ()
		{
			if (cb_getSatUsedNum == null)
				cb_getSatUsedNum = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSatUsedNum);
			return cb_getSatUsedNum;
		}

		static int n_GetSatUsedNum (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.SatelliteNumber __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.SatelliteNumber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual SatUsedNum, so a managed override decides what Java gets back.
			return __this.SatUsedNum;
		}
#pragma warning restore 0169

		static Delegate cb_setSatUsedNum_I;
#pragma warning disable 0169
		static Delegate GetSetSatUsedNum_IHandler ()
		{
			if (cb_setSatUsedNum_I == null)
				cb_setSatUsedNum_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetSatUsedNum_I);
			return cb_setSatUsedNum_I;
		}

		/// <summary>
		/// Writes to setSatUsedNum from Java land in the virtual SatUsedNum setter. Nothing here
		/// compares the value with SatNum.
		/// </summary>
		static void n_SetSatUsedNum_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.SatelliteNumber __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.SatelliteNumber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SatUsedNum = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='SatelliteNumber']/method[@name='getSatUsedNum' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='SatelliteNumber']/method[@name='setSatUsedNum' and count(parameter)=1 and parameter[1][@type='int']]"
		public virtual unsafe int SatUsedNum {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='SatelliteNumber']/method[@name='getSatUsedNum' and count(parameter)=0]"
			[Register ("getSatUsedNum", "()I", "GetGetSatUsedNumHandler")]
			get {
				try {
					// Returns the Java value as is. Nothing on the managed side keeps SatUsedNum
					// and SatNum consistent with each other.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getSatUsedNum.()I", this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='SatelliteNumber']/method[@name='setSatUsedNum' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setSatUsedNum", "(I)V", "GetSetSatUsedNum_IHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setSatUsedNum.(I)V", this, __args);
				} finally {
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
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.SatelliteNumber __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.SatelliteNumber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Routes through the virtual DescribeContents, so a managed override controls the
			// flags Android sees.
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='SatelliteNumber']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			try {
				// Returns the bit mask that the Java describeContents reports. Android reads it to
				// learn whether the parcel carries special contents such as file descriptors.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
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
		/// Java-to-managed readFromParcel. Both the target and the Parcel are looked up without
		/// taking ownership, because Java still holds both references for the duration of the call.
		/// </summary>
		static void n_ReadFromParcel_Landroid_os_Parcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.SatelliteNumber __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.SatelliteNumber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ReadFromParcel (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='SatelliteNumber']/method[@name='readFromParcel' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register ("readFromParcel", "(Landroid/os/Parcel;)V", "GetReadFromParcel_Landroid_os_Parcel_Handler")]
		public virtual unsafe void ReadFromParcel (global::Android.OS.Parcel? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object?) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Hands the Parcel handle to Java, which reads from the parcel's current position.
				// The values must appear in the order writeToParcel put them there.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("readFromParcel.(Landroid/os/Parcel;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// The int flags from Java are cast straight to ParcelableWriteFlags. Unknown bits are
		/// therefore kept rather than rejected.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.SatelliteNumber __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.SatelliteNumber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='SatelliteNumber']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object?) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((int) p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
