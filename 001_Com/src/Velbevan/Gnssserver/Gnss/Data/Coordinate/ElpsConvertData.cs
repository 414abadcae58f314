/*
 * Wraps an existing Android Java class so that .NET code can create, read, change and parcel its
 * objects through JNI. Each managed call looks up the matching Java method by its name and
 * signature string in the shared _members table, packs its arguments on the stack, and calls into
 * Java. Calls can also go the other way: the handler names in the Register attributes lead to
 * static callbacks that find the managed peer of a Java object and call its virtual member, so a
 * managed subclass can override a member that Java code calls. The object holds seven double
 * values and one short, all kept on the Java side, and it implements IParcelable so instances can
 * cross Android process or component boundaries.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Coordinate
{
    /// <summary>
    /// Maps this type to the named Java class; DoNotGenerateAcw tells the build not to emit a Java
    /// class for it, because the Java class already exists and this type only wraps it.
    /// </summary>
    [Register("com/velbevan/gnssserver/gnss/data/coordinate/ElpsConvertData", DoNotGenerateAcw = true)]
    public class ElpsConvertData : Java.Lang.Object, IParcelable
    {
        /// <summary>
        /// Shared lookup table for the Java class: every constructor, property and method below
        /// resolves its Java member through it by a "name.signature" key, so a key that does not
        /// match the Java class exactly fails at call time, not at build time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/velbevan/gnssserver/gnss/data/coordinate/ElpsConvertData", typeof(ElpsConvertData));

        /// <summary>
        /// Cache for the delegates that Java calls back into. Each one is built on the first
        /// request to its Get…Handler method and then reused. All of these fields stay null until
        /// the runtime asks for a handler.
        /// </summary>
        static System.Delegate cb_getDx;
        static System.Delegate cb_setDx_D;
        static System.Delegate cb_getDxRx;
        static System.Delegate cb_setDxRx_D;
        static System.Delegate cb_getDy;
        static System.Delegate cb_setDy_D;
        static System.Delegate cb_getDyRy;
        static System.Delegate cb_setDyRy_D;
        static System.Delegate cb_getDz;
        static System.Delegate cb_setDz_D;
        static System.Delegate cb_getDzRz;
        static System.Delegate cb_setDzRz_D;
        static System.Delegate cb_getRatio;
        static System.Delegate cb_setRatio_D;
        static System.Delegate cb_getTransModel;
        static System.Delegate cb_setTransModel_S;
        static System.Delegate cb_describeContents;
        static System.Delegate cb_readFromParcel_Landroid_os_Parcel_;
        static System.Delegate cb_writeToParcel_Landroid_os_Parcel_I;

        /// <summary>
        /// Reads the Java static CREATOR field on every access and wraps the returned reference.
        /// TransferLocalRef hands the local reference from the field read to the wrapper, so it is
        /// not leaked.
        /// </summary>
        [Register("CREATOR")]
        public static IParcelableCreator Creator
        {
            get
            {
                var __v = _members.StaticFields.GetObjectValue("CREATOR.Landroid/os/Parcelable$Creator;");
                return Java.Lang.Object.GetObject<IParcelableCreator>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// JNI handle of the Java class object, taken from the peer table.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Gives the runtime the member table of this class, so base-class JNI helpers work against
        /// ElpsConvertData and not Java.Lang.Object.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Java class that marks where this wrapper's own members stop, used together with
        /// ThresholdType below.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed counterpart of ThresholdClass; the runtime compares it with the instance's
        /// actual type to tell a plain wrapper from a managed subclass.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists, without calling any Java constructor; the
        /// runtime uses it when a handle from Java, as in the n_ callbacks or Creator, needs a
        /// managed peer.
        /// </summary>
        protected ElpsConvertData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Calls the Java constructor taking one short and seven doubles. The types match the seven
        /// double properties and the short TransModel, but which argument sets which value is
        /// decided in the Java constructor.
        /// </summary>
        [Register(".ctor", "(SDDDDDDD)V", "")]
        public unsafe ElpsConvertData(short p0, double p1, double p2, double p3, double p4, double p5, double p6, double p7)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(SDDDDDDD)V";

            // A handle can already be set at this point when the runtime is building this peer for
            // a Java object that exists; returning early then avoids creating a second Java
            // instance.
            if (Handle != IntPtr.Zero)
                return;

            // Arguments go into a stack buffer that lives only for this call, which is why the
            // constructor is unsafe; slot order must follow the signature string (slot 0 is the
            // short, slots 1 to 7 the doubles).
            JniArgumentValue* __args = stackalloc JniArgumentValue[8];
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1);
            __args[2] = new JniArgumentValue(p2);
            __args[3] = new JniArgumentValue(p3);
            __args[4] = new JniArgumentValue(p4);
            __args[5] = new JniArgumentValue(p5);
            __args[6] = new JniArgumentValue(p6);
            __args[7] = new JniArgumentValue(p7);
            // StartCreateInstance allocates the Java object (for the class that fits GetType(), so
            // subclasses work), SetHandle binds it to this peer and takes over the local
            // reference, and only then FinishCreateInstance runs the Java constructor, so any
            // callbacks during construction find a bound peer.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
        }

        /// <summary>
        /// Calls the Java constructor that takes another ElpsConvertData; what it copies is decided
        /// on the Java side.
        /// </summary>
        [Register(".ctor", "(Lcom/velbevan/gnssserver/gnss/data/coordinate/ElpsConvertData;)V", "")]
        public unsafe ElpsConvertData(ElpsConvertData p0)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Lcom/velbevan/gnssserver/gnss/data/coordinate/ElpsConvertData;)V";

            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null argument is passed to Java as a null reference (IntPtr.Zero), not
                // rejected here.
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Keeps p0's managed wrapper alive until the JNI call returns, so its handle
                // cannot be released by finalization while Java is still using it.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Calls the Java no-argument constructor; the same Start, SetHandle, Finish order applies.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe ElpsConvertData()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            if (Handle != IntPtr.Zero)
                return;

            // Null stands for an empty argument list, matching the "()V" signature.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        /// <summary>
        /// Protected constructor that builds the object from a Parcel through the Java constructor
        /// of that signature; a null parcel reaches Java as null.
        /// </summary>
        [Register(".ctor", "(Landroid/os/Parcel;)V", "")]
        protected unsafe ElpsConvertData(Parcel p0)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Landroid/os/Parcel;)V";

            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Runtime entry point named in the Dx getter's Register attribute; it wraps n_GetDx in a
        /// JNI-callable delegate once and returns the cached one afterwards.
        /// </summary>
        static System.Delegate GetGetDxHandler()
        {
            if (cb_getDx == null)
                cb_getDx = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_D(n_GetDx));
            return cb_getDx;
        }

        /// <summary>
        /// Called from Java: finds the managed peer for the Java handle without taking ownership of
        /// the reference, which stays the caller's, then reads the virtual Dx, so a subclass
        /// override runs.
        /// </summary>
        static double n_GetDx(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ElpsConvertData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Dx;
        }

        static System.Delegate GetSetDx_DHandler()
        {
            if (cb_setDx_D == null)
                cb_setDx_D = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPD_V(n_SetDx_D));
            return cb_setDx_D;
        }

        /// <summary>
        /// Java-to-managed path for setDx, the same as n_GetDx but passing the double through to
        /// the virtual setter.
        /// </summary>
        static void n_SetDx_D(IntPtr jnienv, IntPtr native__this, double p0)
        {
            var __this = Java.Lang.Object.GetObject<ElpsConvertData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Dx = p0;
        }

        /// <summary>
        /// Double value stored in the Java object; the getter and setter hold no managed state and
        /// go through JNI on every access.
        /// </summary>
        public virtual unsafe double Dx
        {
            [Register("getDx", "()D", "GetGetDxHandler")]
            get
            {
                // Calls Java getDx with no arguments (null) and returns the double unchanged.
                return _members.InstanceMethods.InvokeVirtualDoubleMethod("getDx.()D", this, null);
            }
            [Register("setDx", "(D)V", "GetSetDx_DHandler")]
            set
            {
                // One-slot stack buffer holding the new value for Java setDx.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setDx.(D)V", this, __args);
            }
        }

        static System.Delegate GetGetDxRxHandler()
        {
            if (cb_getDxRx == null)
                cb_getDxRx = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_D(n_GetDxRx));
            return cb_getDxRx;
        }

        static double n_GetDxRx(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ElpsConvertData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DxRx;
        }

        static System.Delegate GetSetDxRx_DHandler()
        {
            if (cb_setDxRx_D == null)
                cb_setDxRx_D = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPD_V(n_SetDxRx_D));
            return cb_setDxRx_D;
        }

        static void n_SetDxRx_D(IntPtr jnienv, IntPtr native__this, double p0)
        {
            var __this = Java.Lang.Object.GetObject<ElpsConvertData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DxRx = p0;
        }

        /// <summary>
        /// Java-backed double DxRx; like Dx, every read and write is a JNI call, and the callback
        /// pair above lets Java reach managed overrides.
        /// </summary>
        public virtual unsafe double DxRx
        {
            [Register("getDxRx", "()D", "GetGetDxRxHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualDoubleMethod("getDxRx.()D", this, null);
            }
            [Register("setDxRx", "(D)V", "GetSetDxRx_DHandler")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setDxRx.(D)V", this, __args);
            }
        }

        static System.Delegate GetGetDyHandler()
        {
            if (cb_getDy == null)
                cb_getDy = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_D(n_GetDy));
            return cb_getDy;
        }

        static double n_GetDy(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ElpsConvertData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Dy;
        }

        static System.Delegate GetSetDy_DHandler()
        {
            if (cb_setDy_D == null)
                cb_setDy_D = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPD_V(n_SetDy_D));
            return cb_setDy_D;
        }

        static void n_SetDy_D(IntPtr jnienv, IntPtr native__this, double p0)
        {
            var __this = Java.Lang.Object.GetObject<ElpsConvertData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Dy = p0;
        }

        /// <summary>
        /// Java-backed double Dy, with the same getter, setter and callback layout as Dx.
        /// </summary>
        public virtual unsafe double Dy
        {
            [Register("getDy", "()D", "GetGetDyHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualDoubleMethod("getDy.()D", this, null);
            }
            [Register("setDy", "(D)V", "GetSetDy_DHandler")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setDy.(D)V", this, __args);
            }
        }

        static System.Delegate GetGetDyRyHandler()
        {
            if (cb_getDyRy == null)
                cb_getDyRy = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_D(n_GetDyRy));
            return cb_getDyRy;
        }

        static double n_GetDyRy(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ElpsConvertData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DyRy;
        }

        static System.Delegate GetSetDyRy_DHandler()
        {
            if (cb_setDyRy_D == null)
                cb_setDyRy_D = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPD_V(n_SetDyRy_D));
            return cb_setDyRy_D;
        }

        static void n_SetDyRy_D(IntPtr jnienv, IntPtr native__this, double p0)
        {
            var __this = Java.Lang.Object.GetObject<ElpsConvertData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DyRy = p0;
        }

        /// <summary>
        /// Java-backed double DyRy; the "(D)V" setter signature takes exactly one double.
        /// </summary>
        public virtual unsafe double DyRy
        {
            [Register("getDyRy", "()D", "GetGetDyRyHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualDoubleMethod("getDyRy.()D", this, null);
            }
            [Register("setDyRy", "(D)V", "GetSetDyRy_DHandler")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setDyRy.(D)V", this, __args);
            }
        }

        static System.Delegate GetGetDzHandler()
        {
            if (cb_getDz == null)
                cb_getDz = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_D(n_GetDz));
            return cb_getDz;
        }

        static double n_GetDz(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ElpsConvertData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Dz;
        }

        static System.Delegate GetSetDz_DHandler()
        {
            if (cb_setDz_D == null)
                cb_setDz_D = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPD_V(n_SetDz_D));
            return cb_setDz_D;
        }

        static void n_SetDz_D(IntPtr jnienv, IntPtr native__this, double p0)
        {
            var __this = Java.Lang.Object.GetObject<ElpsConvertData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Dz = p0;
        }

        /// <summary>
        /// Java-backed double Dz, read with getDz and written with setDz.
        /// </summary>
        public virtual unsafe double Dz
        {
            [Register("getDz", "()D", "GetGetDzHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualDoubleMethod("getDz.()D", this, null);
            }
            [Register("setDz", "(D)V", "GetSetDz_DHandler")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setDz.(D)V", this, __args);
            }
        }

        static System.Delegate GetGetDzRzHandler()
        {
            if (cb_getDzRz == null)
                cb_getDzRz = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_D(n_GetDzRz));
            return cb_getDzRz;
        }

        static double n_GetDzRz(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ElpsConvertData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DzRz;
        }

        static System.Delegate GetSetDzRz_DHandler()
        {
            if (cb_setDzRz_D == null)
                cb_setDzRz_D = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPD_V(n_SetDzRz_D));
            return cb_setDzRz_D;
        }

        static void n_SetDzRz_D(IntPtr jnienv, IntPtr native__this, double p0)
        {
            var __this = Java.Lang.Object.GetObject<ElpsConvertData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DzRz = p0;
        }

        /// <summary>
        /// Java-backed double DzRz, handled like the other doubles.
        /// </summary>
        public virtual unsafe double DzRz
        {
            [Register("getDzRz", "()D", "GetGetDzRzHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualDoubleMethod("getDzRz.()D", this, null);
            }
            [Register("setDzRz", "(D)V", "GetSetDzRz_DHandler")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setDzRz.(D)V", this, __args);
            }
        }

        static System.Delegate GetGetRatioHandler()
        {
            if (cb_getRatio == null)
                cb_getRatio = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_D(n_GetRatio));
            return cb_getRatio;
        }

        static double n_GetRatio(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ElpsConvertData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Ratio;
        }

        static System.Delegate GetSetRatio_DHandler()
        {
            if (cb_setRatio_D == null)
                cb_setRatio_D = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPD_V(n_SetRatio_D));
            return cb_setRatio_D;
        }

        static void n_SetRatio_D(IntPtr jnienv, IntPtr native__this, double p0)
        {
            var __this = Java.Lang.Object.GetObject<ElpsConvertData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Ratio = p0;
        }

        /// <summary>
        /// Java-backed double Ratio; this wrapper applies no range check, so any double, including
        /// NaN or infinity, is passed to Java as is.
        /// </summary>
        public virtual unsafe double Ratio
        {
            [Register("getRatio", "()D", "GetGetRatioHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualDoubleMethod("getRatio.()D", this, null);
            }
            [Register("setRatio", "(D)V", "GetSetRatio_DHandler")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setRatio.(D)V", this, __args);
            }
        }

        static System.Delegate GetGetTransModelHandler()
        {
            if (cb_getTransModel == null)
                cb_getTransModel = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_S(n_GetTransModel));
            return cb_getTransModel;
        }

        /// <summary>
        /// Uses the short-returning delegate shape (_JniMarshal_PP_S), unlike the double callbacks
        /// above.
        /// </summary>
        static short n_GetTransModel(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ElpsConvertData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.TransModel;
        }

        static System.Delegate GetSetTransModel_SHandler()
        {
            if (cb_setTransModel_S == null)
                cb_setTransModel_S = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPS_V(n_SetTransModel_S));
            return cb_setTransModel_S;
        }

        static void n_SetTransModel_S(IntPtr jnienv, IntPtr native__this, short p0)
        {
            var __this = Java.Lang.Object.GetObject<ElpsConvertData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.TransModel = p0;
        }

        /// <summary>
        /// The only short value of the object; the Java signature letter S maps to Int16.
        /// </summary>
        public virtual unsafe short TransModel
        {
            [Register("getTransModel", "()S", "GetGetTransModelHandler")]
            get
            {
                // Uses the Int16 invoker to match the "()S" return type; a double invoker here
                // would not match the Java method.
                return _members.InstanceMethods.InvokeVirtualInt16Method("getTransModel.()S", this, null);
            }
            [Register("setTransModel", "(S)V", "GetSetTransModel_SHandler")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setTransModel.(S)V", this, __args);
            }
        }

        /// <summary>
        /// Cached callback for describeContents, part of the IParcelable contract.
        /// </summary>
        static System.Delegate GetDescribeContentsHandler()
        {
            if (cb_describeContents == null)
                cb_describeContents = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_DescribeContents));
            return cb_describeContents;
        }

        static int n_DescribeContents(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ElpsConvertData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DescribeContents();
        }

        /// <summary>
        /// Returns whatever int the Java describeContents reports; nothing is computed in managed
        /// code.
        /// </summary>
        [Register("describeContents", "()I", "GetDescribeContentsHandler")]
        public virtual unsafe int DescribeContents()
        {
            return _members.InstanceMethods.InvokeVirtualInt32Method("describeContents.()I", this, null);
        }

        static System.Delegate GetReadFromParcel_Landroid_os_Parcel_Handler()
        {
            if (cb_readFromParcel_Landroid_os_Parcel_ == null)
                cb_readFromParcel_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_ReadFromParcel_Landroid_os_Parcel_));
            return cb_readFromParcel_Landroid_os_Parcel_;
        }

        /// <summary>
        /// Java-to-managed path for readFromParcel; the parcel handle is wrapped without taking
        /// ownership before the virtual method is called.
        /// </summary>
        static void n_ReadFromParcel_Landroid_os_Parcel_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<ElpsConvertData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<Parcel>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ReadFromParcel(p0);
        }

        /// <summary>
        /// Asks the Java object to load its state from the parcel; what is read, and in what order,
        /// is set by the Java implementation.
        /// </summary>
        [Register("readFromParcel", "(Landroid/os/Parcel;)V", "GetReadFromParcel_Landroid_os_Parcel_Handler")]
        public virtual unsafe void ReadFromParcel(Parcel p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null parcel is passed to Java as a null reference.
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("readFromParcel.(Landroid/os/Parcel;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        static System.Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler()
        {
            if (cb_writeToParcel_Landroid_os_Parcel_I == null)
                cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_V(n_WriteToParcel_Landroid_os_Parcel_I));
            return cb_writeToParcel_Landroid_os_Parcel_I;
        }

        /// <summary>
        /// Java-to-managed path for writeToParcel, turning the raw handle and int flags back into
        /// managed types before calling the virtual method.
        /// </summary>
        static void n_WriteToParcel_Landroid_os_Parcel_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
        {
            var __this = Java.Lang.Object.GetObject<ElpsConvertData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<Parcel>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Plain cast, so flag bits with no named ParcelableWriteFlags member still reach
            // WriteToParcel unchanged.
            var p1 = (ParcelableWriteFlags)native_p1;
            __this.WriteToParcel(p0, p1);
        }

        /// <summary>
        /// Writes this object into the parcel through Java writeToParcel; the flags are passed as
        /// their int value.
        /// </summary>
        [Register("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
        public virtual unsafe void WriteToParcel(Parcel p0, [GeneratedEnum] ParcelableWriteFlags p1)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                // The enum is turned back into the int the "(Landroid/os/Parcel;I)V" signature
                // expects.
                __args[1] = new JniArgumentValue((int)p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
            }
            finally
            {
                // Keeps the parcel wrapper reachable until Java has finished writing to it.
                GC.KeepAlive(p0);
            }
        }
    }
}
