/*
 * Wraps a Java object of class com/velbevan/gnssserver/gnss/data/receiver/EbubbleDipAngle so
 * managed code can build it, read and write its five values, and pass it through an Android
 * Parcel. Every constructor, property and method goes through the shared _members table, which
 * looks up the Java member by name and JNI signature and invokes it on the wrapped handle. The
 * paired cb_ fields, Get…Handler methods and n_… methods run the other way: when Java calls one of
 * these methods on an object backed by a managed subclass, the native callback finds the managed
 * wrapper and forwards the call to the virtual C# member. Three values are Java ints
 * (AzimuthAngle, PitchAngle, RollAngle) and two are doubles (MagDis, MagVar).
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EbubbleDipAngle']"
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/EbubbleDipAngle", DoNotGenerateAcw=true)]
	public class EbubbleDipAngle : global::Java.Lang.Object, global::Android.OS.IParcelable
	{
		/// <summary>
		/// Single lookup table for this Java class, shared by all instances; every member below
		/// resolves its Java field, method or constructor through it by the exact
		/// name-and-signature string it passes.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EbubbleDipAngle", typeof (EbubbleDipAngle));

		/// <summary>
		/// Exposes the Java static CREATOR field that Android uses to rebuild instances from a
		/// Parcel.
		/// </summary>
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// The field is read again on each access, and TransferLocalRef hands the returned
				// local reference to the new wrapper, so the caller gets an object that owns that
				// reference.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class object, taken from the same peer table.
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
		/// Wraps an existing Java reference; transfer says whether this wrapper takes ownership of
		/// that reference or leaves it with the caller.
		/// </summary>
		protected EbubbleDipAngle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EbubbleDipAngle']/constructor[@name='EbubbleDipAngle' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='double'] and parameter[5][@type='double']]"
		[Register (".ctor", "(IIIDD)V", "")]
		public unsafe EbubbleDipAngle (int p0, int p1, int p2, double p3, double p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base was given IntPtr.Zero, so a non-zero Handle here means the instance is
			// already bound to a Java object; returning skips creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Arguments must follow the signature (IIIDD) exactly: three ints, then two
				// doubles, so p0..p2 go in as ints and p3, p4 as doubles.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				// GetType() is passed so a managed subclass gets a Java object for its own type,
				// not just this class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(IIIDD)V", GetType (), __args);
				// The new local reference is bound to this wrapper before FinishCreateInstance
				// runs, so the finishing step can find this wrapper's Java object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IIIDD)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EbubbleDipAngle']/constructor[@name='EbubbleDipAngle' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe EbubbleDipAngle (global::Android.OS.Parcel p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the five-argument constructor: an already bound handle means no new
			// Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Parcel is sent as a null JNI reference and is not rejected here.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the Parcel wrapper reachable until the Java constructor has returned, so
				// its handle is not released while Java is still using it.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EbubbleDipAngle']/constructor[@name='EbubbleDipAngle' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EbubbleDipAngle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// No-argument form of the same create, bind and finish sequence; null stands for
				// an empty argument list under signature ()V.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for getAzimuthAngle, built on first request and reused. The handler
		/// name in the getter's Register attribute points Java-side registration at the method
		/// below.
		/// </summary>
		static Delegate cb_getAzimuthAngle;
#pragma warning disable 0169
		static Delegate GetGetAzimuthAngleHandler ()
		{
			// Built without locking, so two threads arriving together may each create a delegate;
			// either one works because both wrap the same static method.
			if (cb_getAzimuthAngle == null)
				cb_getAzimuthAngle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAzimuthAngle);
			return cb_getAzimuthAngle;
		}

		/// <summary>
		/// Runs when Java calls getAzimuthAngle on an object backed by a managed subclass. It looks
		/// up the existing wrapper without taking ownership (DoNotTransfer) and reads the virtual
		/// property, so a C# override supplies the answer.
		/// </summary>
		static int n_GetAzimuthAngle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EbubbleDipAngle __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EbubbleDipAngle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AzimuthAngle;
		}
#pragma warning restore 0169

		static Delegate cb_setAzimuthAngle_I;
#pragma warning disable 0169
		static Delegate GetSetAzimuthAngle_IHandler ()
		{
			if (cb_setAzimuthAngle_I == null)
				cb_setAzimuthAngle_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAzimuthAngle_I);
			return cb_setAzimuthAngle_I;
		}

		/// <summary>
		/// Setter counterpart: Java's int argument p0 is assigned to the virtual property on the
		/// looked-up wrapper.
		/// </summary>
		static void n_SetAzimuthAngle_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EbubbleDipAngle __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EbubbleDipAngle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AzimuthAngle = p0;
		}
#pragma warning restore 0169

		public virtual unsafe int AzimuthAngle {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EbubbleDipAngle']/field[@name='azimuthAngle']"
			[Register ("getAzimuthAngle", "()I", "GetGetAzimuthAngleHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getAzimuthAngle.()I", this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setAzimuthAngle", "(I)V", "GetSetAzimuthAngle_IHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The value is packed as a JNI int to match the (I)V signature.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAzimuthAngle.(I)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same lazy callback pattern as AzimuthAngle, for getMagDis. The marshal delegate type
		/// returns a double (…_D).
		/// </summary>
		static Delegate cb_getMagDis;
#pragma warning disable 0169
		static Delegate GetGetMagDisHandler ()
		{
			if (cb_getMagDis == null)
				cb_getMagDis = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetMagDis);
			return cb_getMagDis;
		}

		/// <summary>
		/// Forwards Java's getMagDis call to the MagDis property of the matching managed wrapper.
		/// </summary>
		static double n_GetMagDis (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EbubbleDipAngle __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EbubbleDipAngle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MagDis;
		}
#pragma warning restore 0169

		static Delegate cb_setMagDis_D;
#pragma warning disable 0169
		static Delegate GetSetMagDis_DHandler ()
		{
			if (cb_setMagDis_D == null)
				cb_setMagDis_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetMagDis_D);
			return cb_setMagDis_D;
		}

		/// <summary>
		/// Forwards Java's setMagDis(double) to the MagDis property setter.
		/// </summary>
		static void n_SetMagDis_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EbubbleDipAngle __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EbubbleDipAngle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MagDis = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java double value, read via getMagDis()D and written via setMagDis(D)V on the wrapped
		/// object.
		/// </summary>
		public virtual unsafe double MagDis {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EbubbleDipAngle']/field[@name='magDis']"
			[Register ("getMagDis", "()D", "GetGetMagDisHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod ("getMagDis.()D", this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setMagDis", "(D)V", "GetSetMagDis_DHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Packed as a JNI double; the value passes through unchanged, including NaN or
					// infinity.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setMagDis.(D)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazy callback for getMagVar, following the MagDis pattern.
		/// </summary>
		static Delegate cb_getMagVar;
#pragma warning disable 0169
		static Delegate GetGetMagVarHandler ()
		{
			if (cb_getMagVar == null)
				cb_getMagVar = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetMagVar);
			return cb_getMagVar;
		}

		static double n_GetMagVar (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EbubbleDipAngle __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EbubbleDipAngle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MagVar;
		}
#pragma warning restore 0169

		static Delegate cb_setMagVar_D;
#pragma warning disable 0169
		static Delegate GetSetMagVar_DHandler ()
		{
			if (cb_setMagVar_D == null)
				cb_setMagVar_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetMagVar_D);
			return cb_setMagVar_D;
		}

		/// <summary>
		/// Forwards Java's setMagVar(double) to the managed MagVar setter.
		/// </summary>
		static void n_SetMagVar_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EbubbleDipAngle __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EbubbleDipAngle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MagVar = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java double value, read through getMagVar()D and written through setMagVar(D)V.
		/// </summary>
		public virtual unsafe double MagVar {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EbubbleDipAngle']/field[@name='magVar']"
			[Register ("getMagVar", "()D", "GetGetMagVarHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod ("getMagVar.()D", this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setMagVar", "(D)V", "GetSetMagVar_DHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setMagVar.(D)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazy callback for getPitchAngle; int-returning, like AzimuthAngle.
		/// </summary>
		static Delegate cb_getPitchAngle;
#pragma warning disable 0169
		static Delegate GetGetPitchAngleHandler ()
		{
			if (cb_getPitchAngle == null)
				cb_getPitchAngle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPitchAngle);
			return cb_getPitchAngle;
		}

		static int n_GetPitchAngle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EbubbleDipAngle __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EbubbleDipAngle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PitchAngle;
		}
#pragma warning restore 0169

		static Delegate cb_setPitchAngle_I;
#pragma warning disable 0169
		static Delegate GetSetPitchAngle_IHandler ()
		{
			if (cb_setPitchAngle_I == null)
				cb_setPitchAngle_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPitchAngle_I);
			return cb_setPitchAngle_I;
		}

		/// <summary>
		/// Forwards Java's setPitchAngle(int) to the managed PitchAngle setter.
		/// </summary>
		static void n_SetPitchAngle_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EbubbleDipAngle __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EbubbleDipAngle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PitchAngle = p0;
		}
#pragma warning restore 0169

		public virtual unsafe int PitchAngle {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EbubbleDipAngle']/field[@name='pitchAngle']"
			[Register ("getPitchAngle", "()I", "GetGetPitchAngleHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getPitchAngle.()I", this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setPitchAngle", "(I)V", "GetSetPitchAngle_IHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setPitchAngle.(I)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazy callback for getRollAngle; int-returning, like PitchAngle.
		/// </summary>
		static Delegate cb_getRollAngle;
#pragma warning disable 0169
		static Delegate GetGetRollAngleHandler ()
		{
			if (cb_getRollAngle == null)
				cb_getRollAngle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRollAngle);
			return cb_getRollAngle;
		}

		static int n_GetRollAngle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EbubbleDipAngle __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EbubbleDipAngle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RollAngle;
		}
#pragma warning restore 0169

		static Delegate cb_setRollAngle_I;
#pragma warning disable 0169
		static Delegate GetSetRollAngle_IHandler ()
		{
			if (cb_setRollAngle_I == null)
				cb_setRollAngle_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRollAngle_I);
			return cb_setRollAngle_I;
		}

		/// <summary>
		/// Forwards Java's setRollAngle(int) to the managed RollAngle setter.
		/// </summary>
		static void n_SetRollAngle_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EbubbleDipAngle __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EbubbleDipAngle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RollAngle = p0;
		}
#pragma warning restore 0169

		public virtual unsafe int RollAngle {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EbubbleDipAngle']/field[@name='rollAngle']"
			[Register ("getRollAngle", "()I", "GetGetRollAngleHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getRollAngle.()I", this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setRollAngle", "(I)V", "GetSetRollAngle_IHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setRollAngle.(I)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazy callback for describeContents, part of the IParcelable contract this class
		/// implements.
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
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EbubbleDipAngle __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EbubbleDipAngle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns whatever the virtual DescribeContents gives, so a managed override decides
			// the value Java sees.
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EbubbleDipAngle']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			try {
				// Returns the int from the Java describeContents method unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Lazy callback for readFromParcel; the marshal type takes one object reference and
		/// returns nothing (…PPL_V).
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
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EbubbleDipAngle __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EbubbleDipAngle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Parcel reference is wrapped without taking ownership, because the Java
			// caller still owns it.
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReadFromParcel (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EbubbleDipAngle']/method[@name='readFromParcel' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register ("readFromParcel", "(Landroid/os/Parcel;)V", "GetReadFromParcel_Landroid_os_Parcel_Handler")]
		public virtual unsafe void ReadFromParcel (global::Android.OS.Parcel p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the Parcel's handle, or a null reference when p0 is null, to the Java
				// readFromParcel(Parcel) method.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("readFromParcel.(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the Parcel wrapper alive until the Java call returns, as in the Parcel
				// constructor.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Lazy callback for writeToParcel; the marshal type takes an object reference and an int
		/// (…PPLI_V).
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
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EbubbleDipAngle __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EbubbleDipAngle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The raw JNI int is cast straight to ParcelableWriteFlags without checking, so bit
			// values outside the enum still reach WriteToParcel.
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EbubbleDipAngle']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The flags enum is cast back to int to fit the (Landroid/os/Parcel;I)V signature.
				// For example, ParcelableWriteFlags.None goes to Java as 0.
				__args [1] = new JniArgumentValue ((int) p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				// Holds p0 until the Java write completes, so the Parcel's handle stays valid
				// during the call.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
