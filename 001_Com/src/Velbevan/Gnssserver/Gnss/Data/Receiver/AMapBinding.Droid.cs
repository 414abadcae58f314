/*
 * Wraps a Java position object that holds three doubles so C# can use it, and lets Java call back
 * into C# overrides of it. Each public method packs its arguments into a stack-allocated JNI
 * argument array and calls the Java method through the shared _members table, which looks methods
 * up by name and JNI signature. In the other direction, each static handler getter lazily builds a
 * delegate over an n_ method. That method turns the raw Java pointers back into managed objects
 * and calls the virtual C# method. The parcel methods and the Creator property let the object be
 * written to an Android Parcel and rebuilt from one.
 */
using System;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='Position']"
	[global::Android.Runtime.Register("com/velbevan/gnssserver/gnss/data/receiver/Position", DoNotGenerateAcw=true)]
	public class Position : global::Java.Lang.Object, global::Android.OS.IParcelable {

		/// <summary>
		/// Returns the JNI class handle held by the shared peer members, the same value
		/// ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='Position']/constructor[@name='Position' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Position () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper, so returning
			// here keeps a second Java instance from being created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() is passed so a managed subclass is created as its own registered Java
				// type. The "()V" signature selects the Java constructor with no arguments.
				JniObjectReference __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The wrapper takes ownership of the local reference. FinishCreateInstance works
				// on this wrapper, so the handle has to be set first.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache, one field per overridable Java method. Each stays null until its handler
		/// getter first runs and is then shared by all instances.
		/// </summary>
		static Delegate cb_describeContents;
		static Delegate cb_getX;
		static Delegate cb_getY;
		static Delegate cb_getZ;
		static Delegate cb_readFromParcel_Landroid_os_Parcel_;
		static Delegate cb_setX_D;
		static Delegate cb_setY_D;
		static Delegate cb_setZ_D;
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;

		/// <summary>
		/// Handler getters are named in the Register attributes, and the runtime uses them to bind
		/// the Java method to managed code when a C# subclass overrides it. The null check builds
		/// the delegate only once.
		/// </summary>
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Entry point for calls from Java: jnienv is the JNI environment and native__this is the
		/// Java object whose describeContents was called.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the Java caller for the
			// length of the call. GetObject returns the managed peer, so a C# override of
			// DescribeContents is what runs.
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Position __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Position> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DescribeContents ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='Position']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			try {
				// "describeContents.()I" is the method name plus its JNI signature: no arguments
				// and an int result. The virtual invoke compares this object's type with
				// ThresholdType, so an override that calls base reaches the Java method instead of
				// recursing into itself.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Builds the delegate for getX once, following the same lazy pattern as the other handler
		/// getters.
		/// </summary>
		static Delegate GetGetXHandler ()
		{
			if (cb_getX == null)
				cb_getX = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetX);
			return cb_getX;
		}

		static double n_GetX (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Position __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Position> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches through the virtual GetX, so a C# override answers Java's call.
			return __this.GetX ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='Position']/method[@name='getX' and count(parameter)=0]"
		[Register ("getX", "()D", "GetGetXHandler")]
		public virtual unsafe double GetX ()
		{
			try {
				// The "()D" signature means no arguments and a double result.
				double __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod ("getX.()D", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Lazy delegate for getY, set into cb_getY on first use.
		/// </summary>
		static Delegate GetGetYHandler ()
		{
			if (cb_getY == null)
				cb_getY = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetY);
			return cb_getY;
		}

		static double n_GetY (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Position __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Position> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Goes through the virtual GetY, so managed overrides answer calls coming from Java.
			return __this.GetY ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='Position']/method[@name='getY' and count(parameter)=0]"
		[Register ("getY", "()D", "GetGetYHandler")]
		public virtual unsafe double GetY ()
		{
			try {
				// Looks up getY by name and the "()D" signature, then calls it with no arguments.
				double __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod ("getY.()D", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Lazy delegate for getZ, set into cb_getZ on first use.
		/// </summary>
		static Delegate GetGetZHandler ()
		{
			if (cb_getZ == null)
				cb_getZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetZ);
			return cb_getZ;
		}

		static double n_GetZ (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Position __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Position> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Goes through the virtual GetZ, so managed overrides answer calls coming from Java.
			return __this.GetZ ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='Position']/method[@name='getZ' and count(parameter)=0]"
		[Register ("getZ", "()D", "GetGetZHandler")]
		public virtual unsafe double GetZ ()
		{
			try {
				// Same pattern as GetX and GetY, applied to the Java getZ method.
				double __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod ("getZ.()D", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// The delegate type takes one extra pointer argument, the Parcel reference, and returns
		/// nothing.
		/// </summary>
		static Delegate GetReadFromParcel_Landroid_os_Parcel_Handler ()
		{
			if (cb_readFromParcel_Landroid_os_Parcel_ == null)
				cb_readFromParcel_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReadFromParcel_Landroid_os_Parcel_);
			return cb_readFromParcel_Landroid_os_Parcel_;
		}

		static void n_ReadFromParcel_Landroid_os_Parcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Position __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Position> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Parcel is wrapped with the GetObject overload that takes no jnienv.
			// DoNotTransfer leaves the reference owned by the Java caller.
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ReadFromParcel (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='Position']/method[@name='readFromParcel' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register ("readFromParcel", "(Landroid/os/Parcel;)V", "GetReadFromParcel_Landroid_os_Parcel_Handler")]
		public virtual unsafe void ReadFromParcel (global::Android.OS.Parcel? p0)
		{
			try {
				// A one-slot argument array on the stack, valid only for the duration of this
				// call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null parcel is passed to Java as a null reference (IntPtr.Zero) instead of
				// failing here.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("readFromParcel.(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the managed Parcel wrapper reachable until the JNI call has returned, so
				// its handle stays valid while Java reads from it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Lazy delegate for setX. The signature pairs the two pointers with one double argument.
		/// </summary>
		static Delegate GetSetX_DHandler ()
		{
			if (cb_setX_D == null)
				cb_setX_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetX_D);
			return cb_setX_D;
		}

		static void n_SetX_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Position __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Position> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual SetX, so a managed override sees values that Java sets.
			__this.SetX (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='Position']/method[@name='setX' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setX", "(D)V", "GetSetX_DHandler")]
		public virtual unsafe void SetX (double p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The double is passed by value to match the "(D)V" signature: one double argument
				// and no result.
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setX.(D)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Lazy delegate for setY, built on first request.
		/// </summary>
		static Delegate GetSetY_DHandler ()
		{
			if (cb_setY_D == null)
				cb_setY_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetY_D);
			return cb_setY_D;
		}

		static void n_SetY_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Position __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Position> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards Java's setY call to the virtual C# SetY.
			__this.SetY (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='Position']/method[@name='setY' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setY", "(D)V", "GetSetY_DHandler")]
		public virtual unsafe void SetY (double p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Packs the single double for the "(D)V" signature of setY.
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setY.(D)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Lazy delegate for setZ, built on first request.
		/// </summary>
		static Delegate GetSetZ_DHandler ()
		{
			if (cb_setZ_D == null)
				cb_setZ_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetZ_D);
			return cb_setZ_D;
		}

		static void n_SetZ_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Position __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Position> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards Java's setZ call to the virtual C# SetZ.
			__this.SetZ (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='Position']/method[@name='setZ' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setZ", "(D)V", "GetSetZ_DHandler")]
		public virtual unsafe void SetZ (double p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Packs the single double for the "(D)V" signature of setZ.
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setZ.(D)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for writeToParcel. It takes the Parcel reference plus an int flags argument.
		/// </summary>
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Position __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Position> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The raw int is cast to the flags enum without any check, so unknown bits pass
			// through unchanged.
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='Position']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 holds the parcel handle, or a null reference when p0 is null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The flags enum is cast back to int to match the "I" in the signature.
				__args [1] = new JniArgumentValue ((int) p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				// Keeps the Parcel wrapper alive until writeToParcel has finished with its handle.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='Position']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			// Reads the static CREATOR field again on every access rather than caching it.
			get {
				// The field read returns a fresh local reference, which TransferLocalRef hands to
				// the new wrapper. The type string "Landroid/os/Parcelable$Creator;" must match
				// the Java field's declared type.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// A single per-type table that caches the class, method and field lookups by
		/// "name.signature" strings. Every instance and static member in this class goes through
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/Position", typeof (Position));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// This override is how the base Java.Lang.Object finds the table for this type.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, this is used by the virtual invokes to decide between
			// virtual and non-virtual dispatch.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type compared with this object's runtime type when choosing how to
			// dispatch.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, without creating a Java object. The transfer
		/// argument states whether the wrapper takes ownership of the reference.
		/// </summary>
		protected Position (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='Position']/constructor[@name='Position' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
		[Register (".ctor", "(DDD)V", "")]
		public unsafe Position (double p0, double p1, double p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in the constructor with no arguments, an existing handle stops a second Java
			// object from being created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The three doubles fill the "(DDD)V" slots in order. For example, Position(1.0,
				// 2.0, 3.0) passes 1.0, 2.0 and 3.0 as the first, second and third arguments.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// The same start, bind, finish sequence as the constructor with no arguments, with
				// the three-double signature.
				JniObjectReference __o = _members.InstanceMethods.StartCreateInstance ("(DDD)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(DDD)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='Position']/constructor[@name='Position' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe Position (global::Android.OS.Parcel? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// This protected constructor, which takes a Parcel, skips creation when a handle is
			// already bound.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null parcel is sent to the Java constructor as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JniObjectReference __o = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the parcel wrapper reachable until the Java constructor has run.
				GC.KeepAlive (p0);
			}
		}
	}
}
