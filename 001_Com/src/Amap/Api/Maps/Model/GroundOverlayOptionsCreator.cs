/*
 * Binds a Java Parcelable creator for ground overlay options so .NET code can call it and Java can
 * call back into .NET overrides. Managed calls to CreateFromParcel and NewArray go through the
 * shared JniPeerMembers to run the Java methods. Calls arriving from Java go through the n_ static
 * methods, whose delegates the Get…Handler methods build once and return to the runtime.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Android.OS;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model
{
    /// <summary>
    /// DoNotGenerateAcw means no Java callable wrapper is generated; this type wraps the existing
    /// Java class.
    /// </summary>
    [Register("com/amap/api/maps/model/GroundOverlayOptionsCreator", DoNotGenerateAcw = true)]
    public unsafe class GroundOverlayOptionsCreator : Java.Lang.Object, IParcelableCreator
    {
        [Register("CONTENT_DESCRIPTION")]
        public const int ContentDescription = 0;

        /// <summary>
        /// Shared by every instance; caches the Java class reference and method IDs used for all
        /// calls below.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/amap/api/maps/model/GroundOverlayOptionsCreator", typeof(GroundOverlayOptionsCreator));

        /// <summary>
        /// Each delegate is built on first request by its handler getter and reused afterwards.
        /// </summary>
        private static Delegate cb_createFromParcel_Landroid_os_Parcel_;
        private static Delegate cb_newArray_I;

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the runtime wraps an existing Java object; transfer decides whether this
        /// wrapper takes over the JNI reference.
        /// </summary>
        protected GroundOverlayOptionsCreator(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public GroundOverlayOptionsCreator()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java peer already exists, so no second Java object is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            // GetType() lets a subclass create an instance of its own Java class. SetHandle must
            // run before FinishCreateInstance so that registration sees the handle.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        private static Delegate GetCreateFromParcel_Landroid_os_Parcel_Handler()
        {
            if (cb_createFromParcel_Landroid_os_Parcel_ == null)
                cb_createFromParcel_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_CreateFromParcel_Landroid_os_Parcel_));
            return cb_createFromParcel_Landroid_os_Parcel_;
        }

        /// <summary>
        /// Finds the managed peers for the Java receiver and parcel without taking ownership. It
        /// then calls the virtual method, so a .NET override runs, and returns a fresh local
        /// reference to Java.
        /// </summary>
        private static IntPtr n_CreateFromParcel_Landroid_os_Parcel_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var creator = Java.Lang.Object.GetObject<GroundOverlayOptionsCreator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var parcel = Java.Lang.Object.GetObject<Parcel>(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(creator.CreateFromParcel(parcel));
        }

        [Register("createFromParcel", "(Landroid/os/Parcel;)Lcom/amap/api/maps/model/GroundOverlayOptions;", "GetCreateFromParcel_Landroid_os_Parcel_Handler")]
        public virtual unsafe Java.Lang.Object CreateFromParcel(Parcel p0)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null parcel is passed to Java as a null reference.
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("createFromParcel.(Landroid/os/Parcel;)Lcom/amap/api/maps/model/GroundOverlayOptions;", this, args);
                // TransferLocalRef makes the wrapper own the returned local reference.
                return Java.Lang.Object.GetObject<Java.Lang.Object>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps p0 reachable until the JNI call has used its handle.
                GC.KeepAlive(p0);
            }
        }

        private static Delegate GetNewArray_IHandler()
        {
            if (cb_newArray_I == null)
                cb_newArray_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(n_NewArray_I));
            return cb_newArray_I;
        }

        private static IntPtr n_NewArray_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var creator = Java.Lang.Object.GetObject<GroundOverlayOptionsCreator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the managed result into a new Java array for the caller.
            return JNIEnv.NewArray<Java.Lang.Object>(creator.NewArray(p0));
        }

        [Register("newArray", "(I)[Lcom/amap/api/maps/model/GroundOverlayOptions;", "GetNewArray_IHandler")]
        public virtual unsafe Java.Lang.Object[] NewArray(int p0)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0);
            JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("newArray.(I)[Lcom/amap/api/maps/model/GroundOverlayOptions;", this, args);
            // The Java array is copied into a managed GroundOverlayOptions array, and the wrapper
            // takes ownership of the local reference.
            return (GroundOverlayOptions[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(GroundOverlayOptions));
        }
    }
}
