/*
 * Exposes a Java class of projection parameters to C# as a managed peer: the constructors, every
 * property get and set, and the Parcelable methods forward through JNI to the Java object, so the
 * values live in Java and not in managed fields. Outgoing calls go through the shared _members
 * table, which finds each Java member by a "name.descriptor" key. Calls also come back in: when a
 * managed subclass overrides a member, the Android runtime asks the matching Get...Handler for a
 * cached delegate, and the n_ method it wraps finds the managed peer for the Java object and calls
 * the virtual C# member. The static cb_ fields are the only state shared across instances, each
 * filled on first request. Instances cross process boundaries through WriteToParcel,
 * ReadFromParcel, the Parcel constructor and the CREATOR field.
 */
#pragma warning disable 1591
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Coordinate {
	/// <summary>
	/// Binds to an existing Java class of this exact JNI name, and DoNotGenerateAcw tells the build
	/// not to emit a Java wrapper for this type itself, so the Java class must already be on the
	/// classpath.
	/// </summary>
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/coordinate/ProjectionData", DoNotGenerateAcw=true)]
	public class ProjectionData : global::Java.Lang.Object, global::Android.OS.IParcelable {

		/// <summary>
		/// Maps to the Java static field CREATOR, which Android's Parcelable machinery uses to
		/// rebuild instances from a Parcel.
		/// </summary>
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// Reads the static field on every access, using the full field descriptor as the
				// lookup key, and wraps the returned local reference with TransferLocalRef so the
				// wrapper takes over and releases that reference.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// One lookup table shared by all instances, keyed by the Java class name; every method,
		/// field and constructor call below resolves through it, so a name that differs from the
		/// Java class makes every call fail.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/velbevan/gnssserver/gnss/data/coordinate/ProjectionData", typeof (ProjectionData));

		/// <summary>
		/// Raw JNI class handle taken from the shared member table, the same value ThresholdClass
		/// returns.
		/// </summary>
		internal static new IntPtr class_ref {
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
		/// Used by the runtime to wrap a Java instance that already exists, for example when
		/// GetObject meets a reference with no managed peer yet; transfer says whether the wrapper
		/// takes over the reference.
		/// </summary>
		protected ProjectionData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		
		/// <summary>
		/// Cached callback for the getAverageLat override; null until GetGetAverageLatHandler is
		/// first asked for it, then reused for every later registration.
		/// </summary>
		static Delegate cb_getAverageLat;

		
		/// <summary>
		/// Cached callback for setAverageLat, filled lazily by its handler method.
		/// </summary>
		static Delegate cb_setAverageLat_D;

		
		static Delegate cb_getAzimuth;

		
		static Delegate cb_setAzimuth_D;

		
		/// <summary>
		/// The cb_ fields from here on follow the same pattern: one static delegate per overridable
		/// Java method, each created once by the Get...Handler method named in that member's
		/// Register attribute.
		/// </summary>
		static Delegate cb_getCentralMeridian;

		
		static Delegate cb_setCentralMeridian_D;

		
		static Delegate cb_getFalseEast;

		
		static Delegate cb_setFalseEast_D;

		
		static Delegate cb_getFalseNorth;

		
		static Delegate cb_setFalseNorth_D;

		
		/// <summary>
		/// The Hemisphere and ProjectWay callbacks use int marshal delegates, unlike the double
		/// ones around them.
		/// </summary>
		static Delegate cb_getHemisphere;

		
		static Delegate cb_setHemisphere_I;

		
		static Delegate cb_getOriginalLat;

		
		static Delegate cb_setOriginalLat_D;

		
		static Delegate cb_getProjHeight;

		
		static Delegate cb_setProjHeight_D;

		
		static Delegate cb_getProjectWay;

		
		static Delegate cb_setProjectWay_I;

		
		static Delegate cb_getScale;

		
		static Delegate cb_setScale_D;

		
		static Delegate cb_getStdParallelFirst;

		
		static Delegate cb_setStdParallelFirst_D;

		
		static Delegate cb_getStdParallelSecond;

		
		static Delegate cb_setStdParallelSecond_D;

		
		/// <summary>
		/// The last three callbacks serve the Parcelable members, DescribeContents, ReadFromParcel
		/// and WriteToParcel.
		/// </summary>
		static Delegate cb_describeContents;

		
		static Delegate cb_readFromParcel_Landroid_os_Parcel_;

		
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning restore 0169
		/// <summary>
		/// The descriptor reads as int, nine doubles, int, double, returning void, so p0 and p10
		/// must stay int and the other ten double; which property each position fills is decided by
		/// the Java constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(IDDDDDDDDDID)V", "")]
    public unsafe ProjectionData (int p0, double p1, double p2, double p3, double p4, double p5, double p6, double p7, double p8, double p9, int p10, double p11)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already exists when Java created the object first and the runtime is
			// activating its managed peer; making a second Java instance here would orphan one of
			// them.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Twelve slots on the stack, filled in the exact order of the descriptor; a wrong
				// count or type would pass mismatched values to the Java constructor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [12];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue (p5);
				__args [6] = new JniArgumentValue (p6);
				__args [7] = new JniArgumentValue (p7);
				__args [8] = new JniArgumentValue (p8);
				__args [9] = new JniArgumentValue (p9);
				__args [10] = new JniArgumentValue (p10);
				__args [11] = new JniArgumentValue (p11);
				// Passing this.GetType() lets a managed subclass get an instance of its own Java
				// type instead of the base class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(IDDDDDDDDDID)V", this.GetType (), __args);
				// The handle has to be set before FinishCreateInstance, so Java code that calls
				// back during construction can already find this managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IDDDDDDDDDID)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Constructs from another ProjectionData; what the Java side copies from it is up to the
		/// Java constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/velbevan/gnssserver/gnss/data/coordinate/ProjectionData;)V", "")]
    public unsafe ProjectionData (global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero) {
				// Even on the early return the argument is kept alive, matching the finally path
				// below.
				GC.KeepAlive (p0);
				return;
			}

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is sent to Java as a null reference rather than being rejected
				// here.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/velbevan/gnssserver/gnss/data/coordinate/ProjectionData;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/velbevan/gnssserver/gnss/data/coordinate/ProjectionData;)V", this, __args);
			} finally {
				// Keeps p0's wrapper from being collected, and its Java reference from being
				// released, until the JNI call has finished with its handle.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Parameterless constructor; with no arguments, null is passed for the argument array in
		/// both creation steps.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ProjectionData ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {

				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Protected so that subclasses and the Parcelable pattern can rebuild an object whose
		/// fields are read from p0 by the Java constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe ProjectionData (global::Android.OS.Parcel p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero) {
				GC.KeepAlive (p0);
				return;
			}

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same null handling as the copy constructor: a null Parcel goes to Java as a null
				// reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Named by the getter's Register attribute; the runtime calls it when registering natives
		/// for a managed subclass, and the delegate is built only once and then served from
		/// cb_getAverageLat.
		/// </summary>
		static Delegate GetGetAverageLatHandler ()
		{
			if (cb_getAverageLat == null)
				cb_getAverageLat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetAverageLat);
			return cb_getAverageLat;
		}

		/// <summary>
		/// Entry point when Java calls getAverageLat on an object whose managed type overrides it;
		/// DoNotTransfer because the JNI reference belongs to the caller and must not be released
		/// here.
		/// </summary>
		static double n_GetAverageLat (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual property, so the subclass override gives the answer.
			return __this.AverageLat;
		}

		/// <summary>
		/// Same lazy caching for the setter callback, whose marshal delegate takes one double and
		/// returns void.
		/// </summary>
		static Delegate GetSetAverageLat_DHandler ()
		{
			if (cb_setAverageLat_D == null)
				cb_setAverageLat_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetAverageLat_D);
			return cb_setAverageLat_D;
		}

		/// <summary>
		/// Java-to-managed path for setAverageLat: p0 arrives unchanged and goes through the
		/// virtual setter.
		/// </summary>
		static void n_SetAverageLat_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AverageLat = p0;
		}

		/// <summary>
		/// Holds no managed copy: every read and write is a JNI call, so a value set from Java is
		/// seen at once by the getter.
		/// </summary>
		public virtual unsafe double AverageLat {
			[global::Android.Runtime.Register ("getAverageLat", "()D", "GetGetAverageLatHandler")]
			get {
				try {
					// When this object's runtime type is exactly ProjectionData the call is
					// virtual; for a managed subclass it is made non-virtually, so a base call
					// from an override does not loop back through n_GetAverageLat.
					double __ret =  _members.InstanceMethods.InvokeVirtualDoubleMethod ("getAverageLat.()D", this, null);
					return __ret;
				} finally {
				}
			}

			[global::Android.Runtime.Register ("setAverageLat", "(D)V", "GetSetAverageLat_DHandler")]
			set {
				try {
					// One argument slot for the new value; the descriptor (D)V means a double in,
					// nothing back.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAverageLat.(D)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Azimuth follows the same getter/setter pattern as AverageLat: lazy handler, n_ callback
		/// through the virtual property, and a JNI call per access.
		/// </summary>
		static Delegate GetGetAzimuthHandler ()
		{
			if (cb_getAzimuth == null)
				cb_getAzimuth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetAzimuth);
			return cb_getAzimuth;
		}

		static double n_GetAzimuth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns whatever the managed override gives; no range checks are made on the way
			// back to Java.
			return __this.Azimuth;
		}

		static Delegate GetSetAzimuth_DHandler ()
		{
			if (cb_setAzimuth_D == null)
				cb_setAzimuth_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetAzimuth_D);
			return cb_setAzimuth_D;
		}

		static void n_SetAzimuth_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Azimuth = p0;
		}

		/// <summary>
		/// The value is stored only in the Java object; this property only forwards it.
		/// </summary>
		public virtual unsafe double Azimuth {
			[global::Android.Runtime.Register ("getAzimuth", "()D", "GetGetAzimuthHandler")]
			get {
				try {
					double __ret =  _members.InstanceMethods.InvokeVirtualDoubleMethod ("getAzimuth.()D", this, null);
					return __ret;
				} finally {
				}
			}

			[global::Android.Runtime.Register ("setAzimuth", "(D)V", "GetSetAzimuth_DHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAzimuth.(D)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// CentralMeridian handler, cached in cb_getCentralMeridian after the first request.
		/// </summary>
		static Delegate GetGetCentralMeridianHandler ()
		{
			if (cb_getCentralMeridian == null)
				cb_getCentralMeridian = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetCentralMeridian);
			return cb_getCentralMeridian;
		}

		static double n_GetCentralMeridian (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CentralMeridian;
		}

		static Delegate GetSetCentralMeridian_DHandler ()
		{
			if (cb_setCentralMeridian_D == null)
				cb_setCentralMeridian_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetCentralMeridian_D);
			return cb_setCentralMeridian_D;
		}

		static void n_SetCentralMeridian_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CentralMeridian = p0;
		}

		/// <summary>
		/// Double-valued property backed by the Java getCentralMeridian and setCentralMeridian
		/// methods.
		/// </summary>
		public virtual unsafe double CentralMeridian {
			[global::Android.Runtime.Register ("getCentralMeridian", "()D", "GetGetCentralMeridianHandler")]
			get {
				try {
					double __ret =  _members.InstanceMethods.InvokeVirtualDoubleMethod ("getCentralMeridian.()D", this, null);
					return __ret;
				} finally {
				}
			}

			[global::Android.Runtime.Register ("setCentralMeridian", "(D)V", "GetSetCentralMeridian_DHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCentralMeridian.(D)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// FalseEast callback handler, same lazy pattern.
		/// </summary>
		static Delegate GetGetFalseEastHandler ()
		{
			if (cb_getFalseEast == null)
				cb_getFalseEast = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetFalseEast);
			return cb_getFalseEast;
		}

		static double n_GetFalseEast (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FalseEast;
		}

		static Delegate GetSetFalseEast_DHandler ()
		{
			if (cb_setFalseEast_D == null)
				cb_setFalseEast_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetFalseEast_D);
			return cb_setFalseEast_D;
		}

		static void n_SetFalseEast_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FalseEast = p0;
		}

		/// <summary>
		/// Forwards to getFalseEast and setFalseEast; no managed validation, so any double, NaN
		/// included, goes through as given.
		/// </summary>
		public virtual unsafe double FalseEast {
			[global::Android.Runtime.Register ("getFalseEast", "()D", "GetGetFalseEastHandler")]
			get {
				try {
					double __ret =  _members.InstanceMethods.InvokeVirtualDoubleMethod ("getFalseEast.()D", this, null);
					return __ret;
				} finally {
				}
			}

			[global::Android.Runtime.Register ("setFalseEast", "(D)V", "GetSetFalseEast_DHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setFalseEast.(D)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// FalseNorth callback handler, same lazy pattern.
		/// </summary>
		static Delegate GetGetFalseNorthHandler ()
		{
			if (cb_getFalseNorth == null)
				cb_getFalseNorth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetFalseNorth);
			return cb_getFalseNorth;
		}

		static double n_GetFalseNorth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FalseNorth;
		}

		static Delegate GetSetFalseNorth_DHandler ()
		{
			if (cb_setFalseNorth_D == null)
				cb_setFalseNorth_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetFalseNorth_D);
			return cb_setFalseNorth_D;
		}

		static void n_SetFalseNorth_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FalseNorth = p0;
		}

		/// <summary>
		/// Forwards to getFalseNorth and setFalseNorth with the ()D and (D)V descriptors.
		/// </summary>
		public virtual unsafe double FalseNorth {
			[global::Android.Runtime.Register ("getFalseNorth", "()D", "GetGetFalseNorthHandler")]
			get {
				try {
					double __ret =  _members.InstanceMethods.InvokeVirtualDoubleMethod ("getFalseNorth.()D", this, null);
					return __ret;
				} finally {
				}
			}

			[global::Android.Runtime.Register ("setFalseNorth", "(D)V", "GetSetFalseNorth_DHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setFalseNorth.(D)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Hemisphere is int-valued, so its callbacks use the int marshal delegate types instead of
		/// the double ones.
		/// </summary>
		static Delegate GetGetHemisphereHandler ()
		{
			if (cb_getHemisphere == null)
				cb_getHemisphere = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHemisphere);
			return cb_getHemisphere;
		}

		/// <summary>
		/// Returns the subclass's int result straight to Java.
		/// </summary>
		static int n_GetHemisphere (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Hemisphere;
		}

		static Delegate GetSetHemisphere_IHandler ()
		{
			if (cb_setHemisphere_I == null)
				cb_setHemisphere_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetHemisphere_I);
			return cb_setHemisphere_I;
		}

		static void n_SetHemisphere_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Hemisphere = p0;
		}

		/// <summary>
		/// Every int passes through unchecked; which values are meaningful is up to the Java class.
		/// </summary>
		public virtual unsafe int Hemisphere {
			[global::Android.Runtime.Register ("getHemisphere", "()I", "GetGetHemisphereHandler")]
			get {
				try {
					int __ret =  _members.InstanceMethods.InvokeVirtualInt32Method ("getHemisphere.()I", this, null);
					return __ret;
				} finally {
				}
			}

			[global::Android.Runtime.Register ("setHemisphere", "(I)V", "GetSetHemisphere_IHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setHemisphere.(I)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// OriginalLat callback handler, same lazy pattern as the other doubles.
		/// </summary>
		static Delegate GetGetOriginalLatHandler ()
		{
			if (cb_getOriginalLat == null)
				cb_getOriginalLat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetOriginalLat);
			return cb_getOriginalLat;
		}

		static double n_GetOriginalLat (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OriginalLat;
		}

		static Delegate GetSetOriginalLat_DHandler ()
		{
			if (cb_setOriginalLat_D == null)
				cb_setOriginalLat_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetOriginalLat_D);
			return cb_setOriginalLat_D;
		}

		static void n_SetOriginalLat_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OriginalLat = p0;
		}

		/// <summary>
		/// Forwards to getOriginalLat and setOriginalLat.
		/// </summary>
		public virtual unsafe double OriginalLat {
			[global::Android.Runtime.Register ("getOriginalLat", "()D", "GetGetOriginalLatHandler")]
			get {
				try {
					double __ret =  _members.InstanceMethods.InvokeVirtualDoubleMethod ("getOriginalLat.()D", this, null);
					return __ret;
				} finally {
				}
			}

			[global::Android.Runtime.Register ("setOriginalLat", "(D)V", "GetSetOriginalLat_DHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setOriginalLat.(D)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// ProjHeight callback handler, same lazy pattern.
		/// </summary>
		static Delegate GetGetProjHeightHandler ()
		{
			if (cb_getProjHeight == null)
				cb_getProjHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetProjHeight);
			return cb_getProjHeight;
		}

		static double n_GetProjHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ProjHeight;
		}

		static Delegate GetSetProjHeight_DHandler ()
		{
			if (cb_setProjHeight_D == null)
				cb_setProjHeight_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetProjHeight_D);
			return cb_setProjHeight_D;
		}

		static void n_SetProjHeight_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ProjHeight = p0;
		}

		/// <summary>
		/// Forwards to getProjHeight and setProjHeight; each access is one JNI round trip.
		/// </summary>
		public virtual unsafe double ProjHeight {
			[global::Android.Runtime.Register ("getProjHeight", "()D", "GetGetProjHeightHandler")]
			get {
				try {
					double __ret =  _members.InstanceMethods.InvokeVirtualDoubleMethod ("getProjHeight.()D", this, null);
					return __ret;
				} finally {
				}
			}

			[global::Android.Runtime.Register ("setProjHeight", "(D)V", "GetSetProjHeight_DHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setProjHeight.(D)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// ProjectWay is the second int-valued property and shares the int marshal delegate types
		/// with Hemisphere.
		/// </summary>
		static Delegate GetGetProjectWayHandler ()
		{
			if (cb_getProjectWay == null)
				cb_getProjectWay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetProjectWay);
			return cb_getProjectWay;
		}

		static int n_GetProjectWay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ProjectWay;
		}

		static Delegate GetSetProjectWay_IHandler ()
		{
			if (cb_setProjectWay_I == null)
				cb_setProjectWay_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetProjectWay_I);
			return cb_setProjectWay_I;
		}

		static void n_SetProjectWay_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ProjectWay = p0;
		}

		/// <summary>
		/// Accepts any int from either side; meaningful values are decided by the Java class.
		/// </summary>
		public virtual unsafe int ProjectWay {
			[global::Android.Runtime.Register ("getProjectWay", "()I", "GetGetProjectWayHandler")]
			get {
				try {
					int __ret =  _members.InstanceMethods.InvokeVirtualInt32Method ("getProjectWay.()I", this, null);
					return __ret;
				} finally {
				}
			}

			[global::Android.Runtime.Register ("setProjectWay", "(I)V", "GetSetProjectWay_IHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setProjectWay.(I)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Scale callback handler, same lazy pattern.
		/// </summary>
		static Delegate GetGetScaleHandler ()
		{
			if (cb_getScale == null)
				cb_getScale = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetScale);
			return cb_getScale;
		}

		static double n_GetScale (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Scale;
		}

		static Delegate GetSetScale_DHandler ()
		{
			if (cb_setScale_D == null)
				cb_setScale_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetScale_D);
			return cb_setScale_D;
		}

		static void n_SetScale_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Scale = p0;
		}

		/// <summary>
		/// Forwards to getScale and setScale, double in and out.
		/// </summary>
		public virtual unsafe double Scale {
			[global::Android.Runtime.Register ("getScale", "()D", "GetGetScaleHandler")]
			get {
				try {
					double __ret =  _members.InstanceMethods.InvokeVirtualDoubleMethod ("getScale.()D", this, null);
					return __ret;
				} finally {
				}
			}

			[global::Android.Runtime.Register ("setScale", "(D)V", "GetSetScale_DHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setScale.(D)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// StdParallelFirst callback handler, same lazy pattern.
		/// </summary>
		static Delegate GetGetStdParallelFirstHandler ()
		{
			if (cb_getStdParallelFirst == null)
				cb_getStdParallelFirst = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetStdParallelFirst);
			return cb_getStdParallelFirst;
		}

		static double n_GetStdParallelFirst (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StdParallelFirst;
		}

		static Delegate GetSetStdParallelFirst_DHandler ()
		{
			if (cb_setStdParallelFirst_D == null)
				cb_setStdParallelFirst_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetStdParallelFirst_D);
			return cb_setStdParallelFirst_D;
		}

		static void n_SetStdParallelFirst_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StdParallelFirst = p0;
		}

		/// <summary>
		/// Forwards to getStdParallelFirst and setStdParallelFirst.
		/// </summary>
		public virtual unsafe double StdParallelFirst {
			[global::Android.Runtime.Register ("getStdParallelFirst", "()D", "GetGetStdParallelFirstHandler")]
			get {
				try {
					double __ret =  _members.InstanceMethods.InvokeVirtualDoubleMethod ("getStdParallelFirst.()D", this, null);
					return __ret;
				} finally {
				}
			}

			[global::Android.Runtime.Register ("setStdParallelFirst", "(D)V", "GetSetStdParallelFirst_DHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setStdParallelFirst.(D)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// StdParallelSecond callback handler, the last of the property handlers.
		/// </summary>
		static Delegate GetGetStdParallelSecondHandler ()
		{
			if (cb_getStdParallelSecond == null)
				cb_getStdParallelSecond = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetStdParallelSecond);
			return cb_getStdParallelSecond;
		}

		static double n_GetStdParallelSecond (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StdParallelSecond;
		}

		static Delegate GetSetStdParallelSecond_DHandler ()
		{
			if (cb_setStdParallelSecond_D == null)
				cb_setStdParallelSecond_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetStdParallelSecond_D);
			return cb_setStdParallelSecond_D;
		}

		static void n_SetStdParallelSecond_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StdParallelSecond = p0;
		}

		/// <summary>
		/// Forwards to getStdParallelSecond and setStdParallelSecond; values are not compared with
		/// StdParallelFirst here.
		/// </summary>
		public virtual unsafe double StdParallelSecond {
			[global::Android.Runtime.Register ("getStdParallelSecond", "()D", "GetGetStdParallelSecondHandler")]
			get {
				try {
					double __ret =  _members.InstanceMethods.InvokeVirtualDoubleMethod ("getStdParallelSecond.()D", this, null);
					return __ret;
				} finally {
				}
			}

			[global::Android.Runtime.Register ("setStdParallelSecond", "(D)V", "GetSetStdParallelSecond_DHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setStdParallelSecond.(D)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// DescribeContents handler, cached in cb_describeContents after the first request.
		/// </summary>
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Lets a managed subclass answer the Parcelable describeContents call from Java.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}

		/// <summary>
		/// Part of Android's Parcelable contract; the returned flags come from the Java
		/// implementation unless a subclass overrides this.
		/// </summary>
		[global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			try {
				int __ret =  _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// ReadFromParcel handler; its marshal delegate carries one object reference and returns
		/// void.
		/// </summary>
		static Delegate GetReadFromParcel_Landroid_os_Parcel_Handler ()
		{
			if (cb_readFromParcel_Landroid_os_Parcel_ == null)
				cb_readFromParcel_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReadFromParcel_Landroid_os_Parcel_);
			return cb_readFromParcel_Landroid_os_Parcel_;
		}

		/// <summary>
		/// The Parcel is wrapped without taking ownership, since its reference belongs to the Java
		/// caller.
		/// </summary>
		static void n_ReadFromParcel_Landroid_os_Parcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReadFromParcel (p0);
		}

		/// <summary>
		/// Fills this existing object from p0, unlike the Parcel constructor, which makes a new
		/// one; the read order is whatever the Java class uses in writeToParcel.
		/// </summary>
		[global::Android.Runtime.Register ("readFromParcel", "(Landroid/os/Parcel;)V", "GetReadFromParcel_Landroid_os_Parcel_Handler")]
		public virtual unsafe void ReadFromParcel (global::Android.OS.Parcel p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Parcel is sent to Java as a null reference rather than checked here.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("readFromParcel.(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the Parcel wrapper, and its handle, alive until the JNI call returns.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// WriteToParcel handler; its delegate carries an object reference and an int.
		/// </summary>
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// The int flags from Java are cast straight to ParcelableWriteFlags, so bits with no named
		/// value pass through unchanged.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (p0, p1);
		}

		/// <summary>
		/// Writes this object's fields into p0 through the Java writeToParcel, which sets the field
		/// order that ReadFromParcel and the Parcel constructor must read back.
		/// </summary>
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((int) p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

	}
}
