/*
 * Wraps a Java parcelable tile projection whose six int values, minimum and maximum X and Y plus X
 * and Y offsets, are reached directly as Java instance fields rather than through getter methods.
 * Each field property reads or writes the Java object over JNI on every access, so a change made
 * on either side is seen at once on the other. The describeContents and writeToParcel members
 * follow the same two-way pattern: the public methods call into Java, and the cached delegates and
 * n_ methods let Java reach managed overrides.
 */
using System;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model
{
    [Register("com/amap/api/maps/model/TileProjection", DoNotGenerateAcw = true)]
    public class TileProjection : Java.Lang.Object, IParcelable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/amap/api/maps/model/TileProjection", typeof(TileProjection));

        static Delegate cb_describeContents;
        static Delegate cb_writeToParcel_Landroid_os_Parcel_I;

        [Register("CREATOR")]
        public static TileProjection Creator
        {
            // Each get reads the static CREATOR field again and wraps the result. TransferLocalRef
            // gives the local reference from the field read to that wrapper.
            get => GetObject<TileProjection>(_members.StaticFields.GetObjectValue("CREATOR.Lcom/amap/api/maps/model/TileProjection;").Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("maxX")]
        public int MaxX
        {
            // The "maxX.I" key must match the Java field name and int type exactly. The value is
            // not stored in C#, so every get costs a JNI call.
            get => _members.InstanceFields.GetInt32Value("maxX.I", this);
            set => _members.InstanceFields.SetValue("maxX.I", this, value);
        }

        [Register("maxY")]
        public int MaxY
        {
            get => _members.InstanceFields.GetInt32Value("maxY.I", this);
            set => _members.InstanceFields.SetValue("maxY.I", this, value);
        }

        [Register("minX")]
        public int MinX
        {
            get => _members.InstanceFields.GetInt32Value("minX.I", this);
            set => _members.InstanceFields.SetValue("minX.I", this, value);
        }

        [Register("minY")]
        public int MinY
        {
            get => _members.InstanceFields.GetInt32Value("minY.I", this);
            set => _members.InstanceFields.SetValue("minY.I", this, value);
        }

        [Register("offsetX")]
        public int OffsetX
        {
            get => _members.InstanceFields.GetInt32Value("offsetX.I", this);
            set => _members.InstanceFields.SetValue("offsetX.I", this, value);
        }

        [Register("offsetY")]
        public int OffsetY
        {
            get => _members.InstanceFields.GetInt32Value("offsetY.I", this);
            set => _members.InstanceFields.SetValue("offsetY.I", this, value);
        }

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

        protected TileProjection(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The six ints go to the Java constructor in the order given. That constructor, not this
        /// code, decides which field each one fills.
        /// </summary>
        [Register(".ctor", "(IIIIII)V", "")]
        public unsafe TileProjection(int p0, int p1, int p2, int p3, int p4, int p5) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When a handle is already attached, as it is for a peer Java created first, no second
            // Java object is built.
            if (Handle != IntPtr.Zero)
                return;

            // All six arguments are primitives, so unlike a string argument they need no reference
            // cleanup afterwards.
            JniArgumentValue* args = stackalloc JniArgumentValue[6];
            args[0] = new JniArgumentValue(p0);
            args[1] = new JniArgumentValue(p1);
            args[2] = new JniArgumentValue(p2);
            args[3] = new JniArgumentValue(p3);
            args[4] = new JniArgumentValue(p4);
            args[5] = new JniArgumentValue(p5);
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("(IIIIII)V", GetType(), args);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(IIIIII)V", this, args);
        }

        static Delegate GetDescribeContentsHandler()
        {
            if (cb_describeContents == null)
                cb_describeContents = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_DescribeContents);
            return cb_describeContents;
        }

        static int n_DescribeContents(IntPtr jnienv, IntPtr native__this)
        {
            // Java still owns the incoming reference, so the wrapper is only looked up; the
            // virtual call then reaches any managed override.
            var projection = GetObject<TileProjection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return projection.DescribeContents();
        }

        [Register("describeContents", "()I", "GetDescribeContentsHandler")]
        public virtual unsafe int DescribeContents()
        {
            return _members.InstanceMethods.InvokeVirtualInt32Method("describeContents.()I", this, null);
        }

        static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler()
        {
            if (cb_writeToParcel_Landroid_os_Parcel_I == null)
                cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int>)n_WriteToParcel_Landroid_os_Parcel_I);
            return cb_writeToParcel_Landroid_os_Parcel_I;
        }

        static void n_WriteToParcel_Landroid_os_Parcel_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
        {
            var projection = GetObject<TileProjection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Parcel wrapper is also looked up with DoNotTransfer because the reference
            // belongs to the Java caller for the length of the call.
            var parcel = GetObject<Parcel>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The raw int is cast straight to the enum, so flag bits with no named member still
            // pass through unchanged.
            var flags = (ParcelableWriteFlags)native_p1;
            projection.WriteToParcel(parcel, flags);
        }

        [Register("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
        public virtual unsafe void WriteToParcel(Parcel p0, [GeneratedEnum] ParcelableWriteFlags p1)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                // A null parcel is not rejected here; it goes to Java as a null reference,
                // IntPtr.Zero.
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                args[1] = new JniArgumentValue((int)p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod("writeToParcel.(Landroid/os/Parcel;I)V", this, args);
            }
            finally
            {
                // This keeps the managed Parcel wrapper reachable until the JNI call returns, so
                // it cannot be collected and release its handle while Java is still using the raw
                // handle taken from it.
                GC.KeepAlive(p0);
            }
        }
    }
}
