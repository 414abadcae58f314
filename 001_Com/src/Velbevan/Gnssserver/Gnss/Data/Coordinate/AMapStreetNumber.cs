/*
 * Wraps a Java object of class PlaneConvertData so managed code can build it, read and change its
 * six double values and one short value, and move it through an Android Parcel. Every property
 * accessor and method calls the Java implementation through JNI by name and signature, using the
 * JniPeerMembers held in _members. Each public constructor creates the Java peer first and binds
 * this wrapper to it before the Java constructor body runs. For each Java method that a managed
 * subclass may override, there is a cached delegate, a handler getter named in the Register
 * attribute, and a static n_ entry point that Java calls back into.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Android.Locations;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Coordinate
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.coordinate']/class[@name='PlaneConvertData']"
    [global::Android.Runtime.Register("com/velbevan/gnssserver/gnss/data/coordinate/PlaneConvertData", DoNotGenerateAcw=true)]
    public class PlaneConvertData : global::Java.Lang.Object, global::Android.OS.IParcelable, IJavaObject, IDisposable, IJavaPeerable
    {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.coordinate']/class[@name='PlaneConvertData']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static Android.OS.IParcelableCreator Creator {
			// A new wrapper is built on every read: the static CREATOR field is fetched through
			// JNI, and TransferLocalRef hands the returned local reference to the wrapper, which
			// then owns and releases it.
			get {
				return global::Java.Lang.Object.GetObject<Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Binds the JNI class name to this managed type. Each instance call, static field read and
		/// constructor in this class resolves its Java member through this object, so the class
		/// string must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/coordinate/PlaneConvertData", typeof (PlaneConvertData));

		/// <summary>
		/// Returns the raw JNI handle of the Java class itself, not of any instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base class returns this member table when it needs to look up Java members for this
		/// type.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Marks the Java class at which this binding stops. The base type compares it with the
		/// instance's own class when it chooses how to dispatch calls.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// This is the managed counterpart of ThresholdClass, so a managed subclass's runtime type
		/// can be compared with the type declared here.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. The
		/// transfer value says whether the wrapper takes over the reference or makes its own.
		/// </summary>
		protected PlaneConvertData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.coordinate']/class[@name='PlaneConvertData']/constructor[@name='PlaneConvertData' and count(parameter)=7 and parameter[1][@type='short'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='double'] and parameter[5][@type='double'] and parameter[6][@type='double'] and parameter[7][@type='double']]"
		[Register (".ctor", "(SDDDDDD)V", "")]
		public unsafe PlaneConvertData (short p0, double p1, double p2, double p3, double p4, double p5, double p6)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side created this object first and the runtime
			// is now activating the managed peer. Creating a second Java object here would orphan
			// one of them, so the constructor returns.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// JNI arguments are passed in the order p0 to p6, matching the (SDDDDDD)
				// signature: one short, then six doubles. Reordering them would bind the values to
				// the wrong Java parameters.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [7];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (p3);
				__args [4] = new global::Java.Interop.JniArgumentValue (p4);
				__args [5] = new global::Java.Interop.JniArgumentValue (p5);
				__args [6] = new global::Java.Interop.JniArgumentValue (p6);
				// The runtime type of this is passed in, not PlaneConvertData, so a managed
				// subclass gets an instance of its own Java peer class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(SDDDDDD)V", ((object) this).GetType (), __args);
				// The handle is attached before the Java constructor runs. Callbacks made by that
				// constructor into overridden members can then find this managed object instead of
				// creating a new wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// This call runs the Java constructor that matches the signature on the object
				// allocated just above. It uses the same argument buffer.
				_members.InstanceMethods.FinishCreateInstance ("(SDDDDDD)V", this, __args);
			} finally {
			}
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.coordinate']/class[@name='PlaneConvertData']/constructor[@name='PlaneConvertData' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.coordinate.PlaneConvertData']]"
		[Register (".ctor", "(Lcom/velbevan/gnssserver/gnss/data/coordinate/PlaneConvertData;)V", "")]
		public unsafe PlaneConvertData (global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.PlaneConvertData p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The check has the same purpose as in the seven-argument constructor: a Java-created
			// peer already has its handle, so no second object is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null argument becomes a JNI null reference. What the Java constructor then
				// does with it depends on the Java code.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/velbevan/gnssserver/gnss/data/coordinate/PlaneConvertData;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/velbevan/gnssserver/gnss/data/coordinate/PlaneConvertData;)V", this, __args);
			} finally {
				// KeepAlive keeps p0's wrapper reachable until the JNI call has returned.
				// Otherwise a collection during the call could finalize p0 and release the
				// reference the call is still using.
				global::System.GC.KeepAlive (p0);
			}
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.coordinate']/class[@name='PlaneConvertData']/constructor[@name='PlaneConvertData' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PlaneConvertData ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The parameterless constructor follows the same rule: it returns early if activation
			// already bound a Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// With the ()V signature there are no arguments, so null is passed instead of an
				// argument buffer.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.coordinate']/class[@name='PlaneConvertData']/constructor[@name='PlaneConvertData' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe PlaneConvertData (global::Android.OS.Parcel p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// This constructor is protected, so only subclasses can build a peer from a Parcel. It
			// uses the same early return as the public constructors.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The Parcel's JNI handle is passed in directly, and null becomes a JNI null
				// reference.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// This keeps the Parcel wrapper alive until the Java constructor has finished
				// reading from it.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// This field caches the callback delegate so it is created at most once per process in the
		/// normal case. A second creation in a race would only replace it with an equal delegate.
		/// </summary>
		static Delegate cb_getDr;
		/// <summary>
		/// The runtime looks up this method by the name given in the getDr Register attribute when
		/// it registers native methods for a managed subclass. It returns the delegate that Java
		/// calls for getDr.
		/// </summary>
		static Delegate GetGetDrHandler ()
		{
			// CreateDelegate wraps n_GetDr so that a managed exception thrown inside it is handled
			// before control returns to Java.
			if (cb_getDr == null)
				cb_getDr = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_D (n_GetDr));
			return cb_getDr;
		}

		/// <summary>
		/// Java calls this entry point when a managed subclass's Java peer runs getDr. It receives
		/// the JNI environment and the Java instance.
		/// </summary>
		static double n_GetDr (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the JNI caller owns the instance reference; the
			// wrapper only borrows it while it finds the existing managed peer.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.PlaneConvertData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual property here means a subclass override runs. The base getter
			// then calls Java's getDr without dispatching virtually, so control does not loop back
			// into this method.
			return __this.Dr;
		}

		/// <summary>
		/// The setter callback is cached the same way as the getter's. Its delegate type takes the
		/// extra double parameter that setDr receives.
		/// </summary>
		static Delegate cb_setDr_D;
		static Delegate GetSetDr_DHandler ()
		{
			if (cb_setDr_D == null)
				cb_setDr_D = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPD_V (n_SetDr_D));
			return cb_setDr_D;
		}

		/// <summary>
		/// The double from Java is assigned to the virtual Dr property, so a managed override of
		/// the setter receives it.
		/// </summary>
		static void n_SetDr_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.PlaneConvertData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dr = p0;
		}

		/// <summary>
		/// Dr is not stored in managed code: each get and set is a round trip through JNI to Java's
		/// getDr and setDr.
		/// </summary>
		public virtual unsafe double Dr {
			[Register ("getDr", "()D", "GetGetDrHandler")]
			get {
				try {
					// The "name.signature" string picks out the Java method. The double returned
					// through JNI is passed back without change.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod ("getDr.()D", this, null);
					return __rm;
				} finally {
				}
			}
			// The value is boxed into a one-element argument buffer on the stack, so no managed
			// allocation is made per call.
			[Register ("setDr", "(D)V", "GetSetDr_DHandler")]
			set {
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setDr.(D)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// DxX uses the same callback scheme as Dr: a cached delegate, a handler getter and an n_
		/// entry point that goes back to the virtual property.
		/// </summary>
		static Delegate cb_getDxX;
		static Delegate GetGetDxXHandler ()
		{
			if (cb_getDxX == null)
				cb_getDxX = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_D (n_GetDxX));
			return cb_getDxX;
		}

		/// <summary>
		/// Java calls this entry point for getDxX on a managed subclass. Like n_GetDr, it only
		/// borrows the instance reference.
		/// </summary>
		static double n_GetDxX (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.PlaneConvertData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DxX;
		}

		static Delegate cb_setDxX_D;
		static Delegate GetSetDxX_DHandler ()
		{
			if (cb_setDxX_D == null)
				cb_setDxX_D = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPD_V (n_SetDxX_D));
			return cb_setDxX_D;
		}

		static void n_SetDxX_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.PlaneConvertData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DxX = p0;
		}

		/// <summary>
		/// DxX is a double read and written through Java's getDxX and setDxX. Managed code keeps no
		/// copy of the value.
		/// </summary>
		public virtual unsafe double DxX {
			[Register ("getDxX", "()D", "GetGetDxXHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod ("getDxX.()D", this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setDxX", "(D)V", "GetSetDxX_DHandler")]
			set {
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setDxX.(D)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// This is the callback cache for getDyY. It follows the same pattern as the other double
		/// getters.
		/// </summary>
		static Delegate cb_getDyY;
		static Delegate GetGetDyYHandler ()
		{
			if (cb_getDyY == null)
				cb_getDyY = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_D (n_GetDyY));
			return cb_getDyY;
		}

		static double n_GetDyY (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.PlaneConvertData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DyY;
		}

		static Delegate cb_setDyY_D;
		static Delegate GetSetDyY_DHandler ()
		{
			if (cb_setDyY_D == null)
				cb_setDyY_D = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPD_V (n_SetDyY_D));
			return cb_setDyY_D;
		}

		static void n_SetDyY_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.PlaneConvertData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DyY = p0;
		}

		/// <summary>
		/// DyY is a double read and written through Java's getDyY and setDyY on each access.
		/// </summary>
		public virtual unsafe double DyY {
			[Register ("getDyY", "()D", "GetGetDyYHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod ("getDyY.()D", this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setDyY", "(D)V", "GetSetDyY_DHandler")]
			set {
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setDyY.(D)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// This is the callback cache for getRatio. It is filled lazily when the handler getter is
		/// first called.
		/// </summary>
		static Delegate cb_getRatio;
		static Delegate GetGetRatioHandler ()
		{
			if (cb_getRatio == null)
				cb_getRatio = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_D (n_GetRatio));
			return cb_getRatio;
		}

		static double n_GetRatio (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.PlaneConvertData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Ratio;
		}

		static Delegate cb_setRatio_D;
		static Delegate GetSetRatio_DHandler ()
		{
			if (cb_setRatio_D == null)
				cb_setRatio_D = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPD_V (n_SetRatio_D));
			return cb_setRatio_D;
		}

		static void n_SetRatio_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.PlaneConvertData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Ratio = p0;
		}

		/// <summary>
		/// Ratio is a double read and written through Java's getRatio and setRatio. No range is
		/// checked on the managed side.
		/// </summary>
		public virtual unsafe double Ratio {
			[Register ("getRatio", "()D", "GetGetRatioHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod ("getRatio.()D", this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setRatio", "(D)V", "GetSetRatio_DHandler")]
			set {
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setRatio.(D)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// TransModel is the only short-valued member, so its delegate type returns a short rather
		/// than a double.
		/// </summary>
		static Delegate cb_getTransModel;
		static Delegate GetGetTransModelHandler ()
		{
			if (cb_getTransModel == null)
				cb_getTransModel = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_S (n_GetTransModel));
			return cb_getTransModel;
		}

		/// <summary>
		/// The JNI short reaches managed code as a 16-bit signed value and is returned unchanged.
		/// </summary>
		static short n_GetTransModel (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.PlaneConvertData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TransModel;
		}

		static Delegate cb_setTransModel_S;
		static Delegate GetSetTransModel_SHandler ()
		{
			if (cb_setTransModel_S == null)
				cb_setTransModel_S = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPS_V (n_SetTransModel_S));
			return cb_setTransModel_S;
		}

		static void n_SetTransModel_S (IntPtr jnienv, IntPtr native__this, short p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.PlaneConvertData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TransModel = p0;
		}

		/// <summary>
		/// TransModel matches the first (short) parameter type of the seven-argument constructor.
		/// Its value is read and written through Java's getTransModel and setTransModel.
		/// </summary>
		public virtual unsafe short TransModel {
			[Register ("getTransModel", "()S", "GetGetTransModelHandler")]
			get {
				try {
					// The Int16 invoke variant has to be used because the Java signature returns
					// S. A mismatched variant would make JNI read the result as the wrong type.
					var __rm = _members.InstanceMethods.InvokeVirtualInt16Method ("getTransModel.()S", this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setTransModel", "(S)V", "GetSetTransModel_SHandler")]
			set {
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTransModel.(S)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// This is the callback cache for getX0. It follows the double getter pattern.
		/// </summary>
		static Delegate cb_getX0;
		static Delegate GetGetX0Handler ()
		{
			if (cb_getX0 == null)
				cb_getX0 = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_D (n_GetX0));
			return cb_getX0;
		}

		static double n_GetX0 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.PlaneConvertData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.X0;
		}

		static Delegate cb_setX0_D;
		static Delegate GetSetX0_DHandler ()
		{
			if (cb_setX0_D == null)
				cb_setX0_D = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPD_V (n_SetX0_D));
			return cb_setX0_D;
		}

		static void n_SetX0_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.PlaneConvertData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.X0 = p0;
		}

		/// <summary>
		/// X0 is a double read and written through Java's getX0 and setX0 on each access.
		/// </summary>
		public virtual unsafe double X0 {
			[Register ("getX0", "()D", "GetGetX0Handler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod ("getX0.()D", this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setX0", "(D)V", "GetSetX0_DHandler")]
			set {
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setX0.(D)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// This is the callback cache for getY0. It is the last of the double getters.
		/// </summary>
		static Delegate cb_getY0;
		static Delegate GetGetY0Handler ()
		{
			if (cb_getY0 == null)
				cb_getY0 = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_D (n_GetY0));
			return cb_getY0;
		}

		static double n_GetY0 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.PlaneConvertData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Y0;
		}

		static Delegate cb_setY0_D;
		static Delegate GetSetY0_DHandler ()
		{
			if (cb_setY0_D == null)
				cb_setY0_D = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPD_V (n_SetY0_D));
			return cb_setY0_D;
		}

		static void n_SetY0_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.PlaneConvertData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Y0 = p0;
		}

		/// <summary>
		/// Y0 is a double read and written through Java's getY0 and setY0.
		/// </summary>
		public virtual unsafe double Y0 {
			[Register ("getY0", "()D", "GetGetY0Handler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod ("getY0.()D", this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setY0", "(D)V", "GetSetY0_DHandler")]
			set {
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setY0.(D)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// The describeContents callback lets a managed subclass override the Parcelable content
		/// flags that Java reports.
		/// </summary>
		static Delegate cb_describeContents;
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_I (n_DescribeContents));
			return cb_describeContents;
		}

		/// <summary>
		/// The virtual DescribeContents is called here, so an override's integer result is what
		/// Java receives.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.PlaneConvertData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}

		/// <summary>
		/// The int returned by Java's describeContents is returned unchanged.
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

		/// <summary>
		/// The readFromParcel callback delegate takes the instance and one object reference, the
		/// Parcel.
		/// </summary>
		static Delegate cb_readFromParcel_Landroid_os_Parcel_;
		static Delegate GetReadFromParcel_Landroid_os_Parcel_Handler ()
		{
			if (cb_readFromParcel_Landroid_os_Parcel_ == null)
				cb_readFromParcel_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_ReadFromParcel_Landroid_os_Parcel_));
			return cb_readFromParcel_Landroid_os_Parcel_;
		}

		/// <summary>
		/// Java calls this entry point to read parcel data into a managed subclass's peer. Both
		/// references belong to the JNI caller, so neither is transferred.
		/// </summary>
		static void n_ReadFromParcel_Landroid_os_Parcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.PlaneConvertData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Parcel wrapper is looked up without the JNI environment argument. It only
			// borrows the caller's reference.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReadFromParcel (p0);
		}

		/// <summary>
		/// The read is done by Java's readFromParcel. The Java code decides which fields are filled
		/// and in what order.
		/// </summary>
		[Register ("readFromParcel", "(Landroid/os/Parcel;)V", "GetReadFromParcel_Landroid_os_Parcel_Handler")]
		public virtual unsafe void ReadFromParcel (global::Android.OS.Parcel p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null Parcel is passed to Java as a JNI null reference.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("readFromParcel.(Landroid/os/Parcel;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The writeToParcel callback delegate takes an object reference and an int for the write
		/// flags.
		/// </summary>
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLI_V (n_WriteToParcel_Landroid_os_Parcel_I));
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Java calls this entry point when it writes a managed subclass's peer into a Parcel.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.PlaneConvertData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The raw JNI int is cast to the flags enum without any check, so bits unknown to the
			// enum are kept.
			var p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (p0, p1);
		}

		/// <summary>
		/// The write is done by Java's writeToParcel. Any reader, including the Parcel constructor
		/// and ReadFromParcel, depends on the order that Java method uses.
		/// </summary>
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((int) p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				// This keeps the Parcel wrapper alive until Java has finished writing into it.
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
