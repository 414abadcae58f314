/*
 * Wraps a Java class, reached through JNI, that holds an ellipse record: an integer index, a name,
 * and two double values (oblateness and semimajor). The class also implements Android's
 * Parcelable. Each property access and method call goes through the shared static _members table
 * to the Java code, keyed by a Java method name and signature string. The managed object stores no
 * values of its own, only the Java handle. In the other direction, each static n_* function is the
 * entry Java calls when a managed subclass overrides a member. The matching Get...Handler builds
 * the delegate for that function once, caches it in a cb_* field, and is named in the member's
 * Register attribute.
 */
using System;
using Android.OS;
using Android.Runtime;
using Com.Velbevan.Gnssserver.Gnss.Data.Coordinate;
using Java.Interop;

using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Coordinate {
	/// <summary>
	/// Register binds this type to the Java class name. DoNotGenerateAcw=true means no Android
	/// callable wrapper is produced for it, because the Java class already exists.
	/// </summary>
	[Register ("com/velbevan/gnssserver/gnss/data/coordinate/ElpseData", DoNotGenerateAcw=true)]
	public class ElpseData : global::Java.Lang.Object, global::Android.OS.IParcelable {
		
		/// <summary>
		/// The cb_* fields are null until their handler method first runs. After that, each holds
		/// one cached delegate that is reused for every later registration.
		/// </summary>
		static Delegate cb_getEllipseIndex;
		static Delegate cb_setEllipseIndex_I;
		static Delegate cb_getName;
		static Delegate cb_setName_Ljava_lang_String_;
		static Delegate cb_getOblateness;
		static Delegate cb_setOblateness_D;
		static Delegate cb_getSemimajor;
		static Delegate cb_setSemimajor_D;
		static Delegate cb_describeContents;
		static Delegate cb_equals_Lcom_velbevan_gnssserver_gnss_data_coordinate_ElpseData_;
		static Delegate cb_readFromParcel_Landroid_os_Parcel_;
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
		/// <summary>
		/// Android uses CREATOR to rebuild Parcelable instances from a Parcel.
		/// </summary>
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// The static CREATOR field is read from Java on every access, not cached.
				// TransferLocalRef lets the returned wrapper take ownership of the local reference
				// the field read produced.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// This is the JNI class handle of the bound Java class, taken from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base Java.Lang.Object resolves its JNI calls against this table, so they target this
		/// Java class rather than the base one.
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Never), DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		[EditorBrowsable (EditorBrowsableState.Never), DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[EditorBrowsable (EditorBrowsableState.Never), DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. The
		/// transfer argument says whether this peer takes ownership of javaReference.
		/// </summary>
		protected ElpseData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe ElpseData (global::Android.OS.Parcel p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this peer. Returning here
			// stops a second Java instance from being created for the same managed object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null parcel is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// StartCreateInstance creates the Java object. SetHandle binds its handle to this
				// peer before FinishCreateInstance runs the Java constructor. That order lets
				// calls made back from the Java constructor find this managed object.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// KeepAlive stops p0 from being collected, and its Java reference released, before
				// the JNI call has finished with its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// This passes another instance's handle to the Java one-argument constructor. What gets
		/// taken from p0 is decided entirely on the Java side.
		/// </summary>
		[Register (".ctor", "(Lcom/velbevan/gnssserver/gnss/data/coordinate/ElpseData;)V", "")]
		public unsafe ElpseData (global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ElpseData p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/velbevan/gnssserver/gnss/data/coordinate/ElpseData;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/velbevan/gnssserver/gnss/data/coordinate/ElpseData;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register (".ctor", "()V", "")]
		public unsafe ElpseData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The no-argument signature "()V" needs no argument buffer, so null is passed.
				JniArgumentValue* __args = null;
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
			} finally {
			}
		}

		[Register (".ctor", "(ILjava/lang/String;DD)V", "")]
		public unsafe ElpseData (int p0, string p1, double p2, double p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// NewString creates a Java local reference for the name. The finally block deletes it
			// even if construction throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The argument slots must follow the signature "(ILjava/lang/String;DD)V" in
				// order: the int index, the name string, then the two doubles p2 and p3.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;DD)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;DD)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// When a managed subclass is registered, the runtime calls this method, as named in the
		/// getter's Register attribute. It lets Java's getEllipseIndex dispatch to the managed
		/// override.
		/// </summary>
		static Delegate GetGetEllipseIndexHandler ()
		{
			if (cb_getEllipseIndex == null)
				cb_getEllipseIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEllipseIndex);
			return cb_getEllipseIndex;
		}

		static int n_GetEllipseIndex (IntPtr jnienv, IntPtr native__this)
		{
			// GetObject finds the managed peer for the Java this. DoNotTransfer leaves the
			// reference with the JNI caller, which owns it.
			global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ElpseData __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ElpseData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EllipseIndex;
		}

		static Delegate GetSetEllipseIndex_IHandler ()
		{
			if (cb_setEllipseIndex_I == null)
				cb_setEllipseIndex_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetEllipseIndex_I);
			return cb_setEllipseIndex_I;
		}

		static void n_SetEllipseIndex_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ElpseData __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ElpseData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EllipseIndex = p0;
		}

		/// <summary>
		/// The lookup key is the Java name, a dot, then the JNI signature. For example,
		/// "getEllipseIndex.()I" means no arguments and an int result.
		/// </summary>
		public unsafe virtual int EllipseIndex {
			[Register ("getEllipseIndex", "()I", "GetGetEllipseIndexHandler")]
			get {
				try {
					// If a managed override calls the base getter, the virtual-invoke helper
					// reaches the Java implementation instead of calling the override again.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getEllipseIndex.()I", this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setEllipseIndex", "(I)V", "GetSetEllipseIndex_IHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The setter's value goes out as the single int argument of "(I)V".
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setEllipseIndex.(I)V", this, __args);
				} finally {
				}
			}
		}

		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ElpseData __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ElpseData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string becomes a new Java local reference, which is handed back to Java
			// as the method's result.
			return JNIEnv.NewString (__this.Name);
		}

		static Delegate GetSetName_Ljava_lang_String_Handler ()
		{
			if (cb_setName_Ljava_lang_String_ == null)
				cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetName_Ljava_lang_String_);
			return cb_setName_Ljava_lang_String_;
		}

		static void n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ElpseData __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ElpseData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is converted to a managed one without taking ownership, because the
			// caller still owns native_p0.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Name = p0;
		}

		public unsafe virtual string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getName.()Ljava/lang/String;", this, null);
					// TransferLocalRef releases the returned local reference once its text has
					// been copied into the managed string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler")]
			set {
				// The Java copy of the value exists only for the duration of the call and is
				// deleted in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setName.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetOblatenessHandler ()
		{
			if (cb_getOblateness == null)
				cb_getOblateness = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetOblateness);
			return cb_getOblateness;
		}

		static double n_GetOblateness (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ElpseData __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ElpseData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Oblateness;
		}

		static Delegate GetSetOblateness_DHandler ()
		{
			if (cb_setOblateness_D == null)
				cb_setOblateness_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetOblateness_D);
			return cb_setOblateness_D;
		}

		static void n_SetOblateness_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ElpseData __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ElpseData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Oblateness = p0;
		}

		/// <summary>
		/// Oblateness is read and written through the Java getter and setter with signatures "()D"
		/// and "(D)V". No range or validation is applied on the managed side.
		/// </summary>
		public unsafe virtual double Oblateness {
			[Register ("getOblateness", "()D", "GetGetOblatenessHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod ("getOblateness.()D", this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setOblateness", "(D)V", "GetSetOblateness_DHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setOblateness.(D)V", this, __args);
				} finally {
				}
			}
		}

		static Delegate GetGetSemimajorHandler ()
		{
			if (cb_getSemimajor == null)
				cb_getSemimajor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetSemimajor);
			return cb_getSemimajor;
		}

		static double n_GetSemimajor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ElpseData __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ElpseData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Semimajor;
		}

		static Delegate GetSetSemimajor_DHandler ()
		{
			if (cb_setSemimajor_D == null)
				cb_setSemimajor_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetSemimajor_D);
			return cb_setSemimajor_D;
		}

		static void n_SetSemimajor_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ElpseData __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ElpseData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Semimajor = p0;
		}

		/// <summary>
		/// Semimajor follows the same double get and set pattern as Oblateness. Any rules on its
		/// value are up to the Java code.
		/// </summary>
		public unsafe virtual double Semimajor {
			[Register ("getSemimajor", "()D", "GetGetSemimajorHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod ("getSemimajor.()D", this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setSemimajor", "(D)V", "GetSetSemimajor_DHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setSemimajor.(D)V", this, __args);
				} finally {
				}
			}
		}

		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// This lets Java's describeContents reach a managed override.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ElpseData __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ElpseData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}

		/// <summary>
		/// The result comes straight from Java's describeContents, one of the two methods
		/// Parcelable requires.
		/// </summary>
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate GetEquals_Lcom_velbevan_gnssserver_gnss_data_coordinate_ElpseData_Handler ()
		{
			if (cb_equals_Lcom_velbevan_gnssserver_gnss_data_coordinate_ElpseData_ == null)
				cb_equals_Lcom_velbevan_gnssserver_gnss_data_coordinate_ElpseData_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Equals_Lcom_velbevan_gnssserver_gnss_data_coordinate_ElpseData_);
			return cb_equals_Lcom_velbevan_gnssserver_gnss_data_coordinate_ElpseData_;
		}

		static bool n_Equals_Lcom_velbevan_gnssserver_gnss_data_coordinate_ElpseData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ElpseData __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ElpseData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ElpseData p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ElpseData> (native_p0, JniHandleOwnership.DoNotTransfer);
			// p0 has the static type ElpseData, so C# overload resolution picks the typed Equals
			// below, not Equals(object). Because that overload is virtual, a subclass override is
			// honoured.
			bool __ret = __this.Equals (p0);
			return __ret;
		}

		/// <summary>
		/// This overload takes an ElpseData argument. A call with an object-typed argument resolves
		/// to the inherited Equals(object) instead. The true or false result is computed entirely
		/// by Java.
		/// </summary>
		[Register ("equals", "(Lcom/velbevan/gnssserver/gnss/data/coordinate/ElpseData;)Z", "GetEquals_Lcom_velbevan_gnssserver_gnss_data_coordinate_ElpseData_Handler")]
		public virtual unsafe bool Equals (global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ElpseData p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument goes to Java as a null reference. How Java treats it decides the
				// result.
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : p0.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("equals.(Lcom/velbevan/gnssserver/gnss/data/coordinate/ElpseData;)Z", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate GetReadFromParcel_Landroid_os_Parcel_Handler ()
		{
			if (cb_readFromParcel_Landroid_os_Parcel_ == null)
				cb_readFromParcel_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReadFromParcel_Landroid_os_Parcel_);
			return cb_readFromParcel_Landroid_os_Parcel_;
		}

		static void n_ReadFromParcel_Landroid_os_Parcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ElpseData __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ElpseData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Parcel is wrapped without taking ownership, because the reference belongs to the
			// JNI caller.
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReadFromParcel (p0);
		}

		/// <summary>
		/// The Parcel is handed to Java's readFromParcel. The order in which fields are read is set
		/// on the Java side and must match what writeToParcel produced.
		/// </summary>
		[Register ("readFromParcel", "(Landroid/os/Parcel;)V", "GetReadFromParcel_Landroid_os_Parcel_Handler")]
		public virtual unsafe void ReadFromParcel (global::Android.OS.Parcel p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("readFromParcel.(Landroid/os/Parcel;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ElpseData __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ElpseData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Casting the raw int to ParcelableWriteFlags does no validation, so unknown bits pass
			// through unchanged to the managed override.
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (p0, p1);
		}

		/// <summary>
		/// This forwards the Parcel and flags to Java's writeToParcel, the Parcelable method that
		/// serialises the instance. The field order it writes is what ReadFromParcel and the Parcel
		/// constructor have to read back.
		/// </summary>
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((int) p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// This is the only static field with an initializer, so it is set up before any member can
		/// use it. Every constructor, property, method and Threshold override reaches Java through
		/// this table, keyed by the Java class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/coordinate/ElpseData", typeof (ElpseData));
	}
}
