/*
 * Wraps a Java parcelable creator that rebuilds TileProjection objects from a Parcel and makes
 * arrays of them. CreateFromParcel and NewArray call the Java methods and wrap their results for
 * C#. The cached delegates and n_ methods serve the reverse path: they run a managed override and
 * turn its result back into a JNI reference for Java. Both public methods are typed with
 * Java.Lang.Object, so callers cast to reach TileProjection members.
 */
using System;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model
{
    [Register("com/amap/api/maps/model/TileProjectionCreator", DoNotGenerateAcw = true)]
    public class TileProjectionCreator : Java.Lang.Object, IParcelableCreator
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/amap/api/maps/model/TileProjectionCreator", typeof(TileProjectionCreator));

        static Delegate cb_createFromParcel_Landroid_os_Parcel_;
        static Delegate cb_newArray_I;

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        protected TileProjectionCreator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe TileProjectionCreator() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        static Delegate GetCreateFromParcel_Landroid_os_Parcel_Handler()
        {
            if (cb_createFromParcel_Landroid_os_Parcel_ == null)
                cb_createFromParcel_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_CreateFromParcel_Landroid_os_Parcel_);
            return cb_createFromParcel_Landroid_os_Parcel_;
        }

        static IntPtr n_CreateFromParcel_Landroid_os_Parcel_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var creator = GetObject<TileProjectionCreator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var parcel = GetObject<Parcel>(native_p0, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle gives Java a local reference to the object the override returns,
            // and a null result becomes a null reference.
            return JNIEnv.ToLocalJniHandle(creator.CreateFromParcel(parcel));
        }

        [Register("createFromParcel", "(Landroid/os/Parcel;)Lcom/amap/api/maps/model/TileProjection;", "GetCreateFromParcel_Landroid_os_Parcel_Handler")]
        public virtual unsafe Java.Lang.Object CreateFromParcel(Parcel p0)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("createFromParcel.(Landroid/os/Parcel;)Lcom/amap/api/maps/model/TileProjection;", this, args);
                // GetObject wraps the returned Java object and takes over its local reference.
                return GetObject<Java.Lang.Object>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        static Delegate GetNewArray_IHandler()
        {
            if (cb_newArray_I == null)
                cb_newArray_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_NewArray_I);
            return cb_newArray_I;
        }

        static IntPtr n_NewArray_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var creator = GetObject<TileProjectionCreator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewArray builds a Java array from the managed array the override returns and passes
            // Java its local reference.
            return JNIEnv.NewArray<Java.Lang.Object>(creator.NewArray(p0));
        }

        [Register("newArray", "(I)[Lcom/amap/api/maps/model/TileProjection;", "GetNewArray_IHandler")]
        public virtual unsafe Java.Lang.Object[] NewArray(int p0)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0);
            JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("newArray.(I)[Lcom/amap/api/maps/model/TileProjection;", this, args);
            // GetArray builds a TileProjection array from the Java array, using the type given as
            // its last argument, and frees the local reference. Through array covariance it is
            // returned as Java.Lang.Object[], so storing a non-TileProjection element in it throws
            // ArrayTypeMismatchException.
            return (TileProjection[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(TileProjection));
        }
    }
}
