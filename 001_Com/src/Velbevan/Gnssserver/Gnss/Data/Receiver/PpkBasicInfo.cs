/*
 * Exposes a Java class with a long GpsWeek, four double properties (Height, Latitude, Longitude,
 * Second) and Android Parcelable support to managed code, forwarding every member through JNI to
 * the Java object in Handle. Calls run in two directions: a managed call invokes the Java method
 * named by its "name.signature" key through the shared _members table, while a Java call into a
 * method that a managed subclass overrides reaches the connector named in the Register attribute,
 * gets a cached delegate, and lands in an n_ method that finds the managed peer and calls the
 * managed member. A constructor must create the Java instance before any other member is used,
 * because every forwarding call targets Handle.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver {
    /// <summary>
    /// DoNotGenerateAcw tells the build not to produce a Java wrapper class for this type, because
    /// the Java class named here already exists and this type only binds to it.
    /// </summary>
    [Register("com/velbevan/gnssserver/gnss/data/receiver/PpkBasicInfo", DoNotGenerateAcw = true)]
    public class PpkBasicInfo : Java.Lang.Object, IParcelable {
        /// <summary>
        /// Shared by all instances, keyed by the Java class name; it looks up and caches the Java
        /// method and field IDs by the "name.signature" strings used below, so each string must
        /// match the Java declaration exactly or the lookup fails at runtime.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/velbevan/gnssserver/gnss/data/receiver/PpkBasicInfo", typeof(PpkBasicInfo));

        /// <summary>
        /// Each cb_ field stays null until its Get...Handler is first asked for it, then holds the
        /// delegate for the rest of the process; the static reference keeps the delegate from being
        /// collected while native code can still call it.
        /// </summary>
        private static Delegate cb_getGpsWeek;
        private static Delegate cb_setGpsWeek_J;
        private static Delegate cb_getHeight;
        private static Delegate cb_setHeight_D;
        private static Delegate cb_getLatitude;
        private static Delegate cb_setLatitude_D;
        private static Delegate cb_getLongitude;
        private static Delegate cb_setLongitude_D;
        private static Delegate cb_getSecond;
        private static Delegate cb_setSecond_D;
        private static Delegate cb_describeContents;
        private static Delegate cb_readFromParcel_Landroid_os_Parcel_;
        private static Delegate cb_writeToParcel_Landroid_os_Parcel_I;

        [Register("CREATOR")]
        public static IParcelableCreator Creator {
            get {
                // Reads the static CREATOR field on every access, since nothing is cached here;
                // the key is the field name followed by its JNI type.
                var field = _members.StaticFields.GetObjectValue("CREATOR.Landroid/os/Parcelable$Creator;");
                // TransferLocalRef hands the local reference from the field read to the returned
                // wrapper, so the caller does not release it separately.
                return Java.Lang.Object.GetObject<IParcelableCreator>(field.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static IntPtr class_ref {
            // JNI handle of the bound Java class, the same value ThresholdClass returns.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            // Lets the base class and the runtime reach this type's member cache instead of the
            // cache of Java.Lang.Object.
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Together with ThresholdType, this names the Java class and managed type this binding
            // stands for, which the runtime uses when a managed subclass calls back into the Java
            // implementation.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java object; transfer decides whether the
        /// wrapper takes over the given reference or only borrows it.
        /// </summary>
        protected PpkBasicInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        [Register(".ctor", "(Landroid/os/Parcel;)V", "")]
        protected unsafe PpkBasicInfo(Parcel p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            const string signature = "(Landroid/os/Parcel;)V";
            // A non-zero Handle means the Java object already exists, for example when Java
            // constructed it and the runtime is now activating its managed peer; creating another
            // here would bind this wrapper to a second Java object.
            if (Handle != IntPtr.Zero)
                return;
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null Parcel is passed to Java as a null reference rather than being rejected
                // here.
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                // Passing GetType() lets a managed subclass get an instance of its own Java class;
                // SetHandle binds this wrapper between the two steps, so callbacks made while the
                // Java constructor runs in FinishCreateInstance already find this object.
                var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            } finally {
                // Keeps the Parcel wrapper reachable until the JNI call returns; without it the
                // wrapper could be collected after its Handle was read, leaving Java with a
                // released reference.
                GC.KeepAlive(p0);
            }
        }

        [Register(".ctor", "(JDDDD)V", "")]
        public unsafe PpkBasicInfo(long p0, double p1, double p2, double p3, double p4) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            const string signature = "(JDDDD)V";
            if (Handle != IntPtr.Zero)
                return;
            JniArgumentValue* args = stackalloc JniArgumentValue[5];
            args[0] = new JniArgumentValue(p0);
            args[1] = new JniArgumentValue(p1);
            args[2] = new JniArgumentValue(p2);
            args[3] = new JniArgumentValue(p3);
            args[4] = new JniArgumentValue(p4);
            var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
        }

        [Register(".ctor", "()V", "")]
        public unsafe PpkBasicInfo() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            const string signature = "()V";
            if (Handle != IntPtr.Zero)
                return;
            // The no-argument Java constructor takes no argument buffer, so null is passed to both
            // creation steps.
            var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, null);
        }

        private static Delegate GetGetGpsWeekHandler() {
            // Asked for by the runtime, through the connector name in the Register attribute on
            // the getter, when a managed subclass overrides getGpsWeek; the delegate is built once
            // and reused on later calls.
            if (cb_getGpsWeek == null)
                cb_getGpsWeek = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_J(n_GetGpsWeek));
            return cb_getGpsWeek;
        }

        private static long n_GetGpsWeek(IntPtr jnienv, IntPtr native__this) {
            // DoNotTransfer finds or creates the managed peer for the borrowed native__this
            // without taking ownership; reading GpsWeek then dispatches to the subclass override.
            var self = Java.Lang.Object.GetObject<PpkBasicInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.GpsWeek;
        }

        private static Delegate GetSetGpsWeek_JHandler() {
            if (cb_setGpsWeek_J == null)
                cb_setGpsWeek_J = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJ_V(n_SetGpsWeek_J));
            return cb_setGpsWeek_J;
        }

        private static void n_SetGpsWeek_J(IntPtr jnienv, IntPtr native__this, long p0) {
            var self = Java.Lang.Object.GetObject<PpkBasicInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.GpsWeek = p0;
        }

        public virtual unsafe long GpsWeek {
            [Register("getGpsWeek", "()J", "GetGetGpsWeekHandler")]
            get {
                // Uses the Int64 invoke because the Java signature returns J (long).
                return _members.InstanceMethods.InvokeVirtualInt64Method("getGpsWeek.()J", this, null);
            }
            [Register("setGpsWeek", "(J)V", "GetSetGpsWeek_JHandler")]
            set {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                // Only value crosses into Java; the property does no checking on the managed side.
                _members.InstanceMethods.InvokeVirtualVoidMethod("setGpsWeek.(J)V", this, args);
            }
        }

        private static Delegate GetGetHeightHandler() {
            if (cb_getHeight == null)
                cb_getHeight = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_D(n_GetHeight));
            return cb_getHeight;
        }

        /// <summary>
        /// Java calls this when its getHeight reaches a managed override; the returned double goes
        /// straight back to Java.
        /// </summary>
        private static double n_GetHeight(IntPtr jnienv, IntPtr native__this) {
            var self = Java.Lang.Object.GetObject<PpkBasicInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.Height;
        }

        private static Delegate GetSetHeight_DHandler() {
            if (cb_setHeight_D == null)
                cb_setHeight_D = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPD_V(n_SetHeight_D));
            return cb_setHeight_D;
        }

        private static void n_SetHeight_D(IntPtr jnienv, IntPtr native__this, double p0) {
            var self = Java.Lang.Object.GetObject<PpkBasicInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.Height = p0;
        }

        public virtual unsafe double Height {
            [Register("getHeight", "()D", "GetGetHeightHandler")]
            get {
                // The invoke kind must match the D return in the signature; the Int64 call used
                // for GpsWeek would not fit here.
                return _members.InstanceMethods.InvokeVirtualDoubleMethod("getHeight.()D", this, null);
            }
            [Register("setHeight", "(D)V", "GetSetHeight_DHandler")]
            set {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                // Any double, including NaN or infinity, is passed to Java unchanged.
                _members.InstanceMethods.InvokeVirtualVoidMethod("setHeight.(D)V", this, args);
            }
        }

        private static Delegate GetGetLatitudeHandler() {
            if (cb_getLatitude == null)
                cb_getLatitude = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_D(n_GetLatitude));
            return cb_getLatitude;
        }

        private static double n_GetLatitude(IntPtr jnienv, IntPtr native__this) {
            var self = Java.Lang.Object.GetObject<PpkBasicInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Same dispatch path as the other getters: resolve the peer, then read the virtual
            // property so an override answers.
            return self.Latitude;
        }

        private static Delegate GetSetLatitude_DHandler() {
            if (cb_setLatitude_D == null)
                cb_setLatitude_D = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPD_V(n_SetLatitude_D));
            return cb_setLatitude_D;
        }

        private static void n_SetLatitude_D(IntPtr jnienv, IntPtr native__this, double p0) {
            var self = Java.Lang.Object.GetObject<PpkBasicInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.Latitude = p0;
        }

        public virtual unsafe double Latitude {
            [Register("getLatitude", "()D", "GetGetLatitudeHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualDoubleMethod("getLatitude.()D", this, null);
            }
            [Register("setLatitude", "(D)V", "GetSetLatitude_DHandler")]
            set {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                // No range check on the managed side; whatever Java's setLatitude does with
                // out-of-range values decides the result.
                _members.InstanceMethods.InvokeVirtualVoidMethod("setLatitude.(D)V", this, args);
            }
        }

        private static Delegate GetGetLongitudeHandler() {
            if (cb_getLongitude == null)
                cb_getLongitude = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_D(n_GetLongitude));
            return cb_getLongitude;
        }

        private static double n_GetLongitude(IntPtr jnienv, IntPtr native__this) {
            var self = Java.Lang.Object.GetObject<PpkBasicInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the Longitude property rather than calling Java, so a managed override
            // supplies the value Java sees.
            return self.Longitude;
        }

        private static Delegate GetSetLongitude_DHandler() {
            if (cb_setLongitude_D == null)
                cb_setLongitude_D = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPD_V(n_SetLongitude_D));
            return cb_setLongitude_D;
        }

        private static void n_SetLongitude_D(IntPtr jnienv, IntPtr native__this, double p0) {
            var self = Java.Lang.Object.GetObject<PpkBasicInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.Longitude = p0;
        }

        public virtual unsafe double Longitude {
            [Register("getLongitude", "()D", "GetGetLongitudeHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualDoubleMethod("getLongitude.()D", this, null);
            }
            [Register("setLongitude", "(D)V", "GetSetLongitude_DHandler")]
            set {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                // One argument slot holding the double, matching the (D)V signature.
                _members.InstanceMethods.InvokeVirtualVoidMethod("setLongitude.(D)V", this, args);
            }
        }

        private static Delegate GetGetSecondHandler() {
            if (cb_getSecond == null)
                cb_getSecond = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_D(n_GetSecond));
            return cb_getSecond;
        }

        private static double n_GetSecond(IntPtr jnienv, IntPtr native__this) {
            var self = Java.Lang.Object.GetObject<PpkBasicInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Follows the same peer lookup and virtual dispatch as the other getters.
            return self.Second;
        }

        private static Delegate GetSetSecond_DHandler() {
            if (cb_setSecond_D == null)
                cb_setSecond_D = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPD_V(n_SetSecond_D));
            return cb_setSecond_D;
        }

        private static void n_SetSecond_D(IntPtr jnienv, IntPtr native__this, double p0) {
            var self = Java.Lang.Object.GetObject<PpkBasicInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.Second = p0;
        }

        public virtual unsafe double Second {
            [Register("getSecond", "()D", "GetGetSecondHandler")]
            get {
                // Returns the double from Java's getSecond; nothing is converted or cached on the
                // managed side.
                return _members.InstanceMethods.InvokeVirtualDoubleMethod("getSecond.()D", this, null);
            }
            [Register("setSecond", "(D)V", "GetSetSecond_DHandler")]
            set {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setSecond.(D)V", this, args);
            }
        }

        private static Delegate GetDescribeContentsHandler() {
            if (cb_describeContents == null)
                cb_describeContents = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_DescribeContents));
            return cb_describeContents;
        }

        private static int n_DescribeContents(IntPtr jnienv, IntPtr native__this) {
            var self = Java.Lang.Object.GetObject<PpkBasicInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Lets a managed override of DescribeContents answer Parcelable's describeContents
            // query from Java.
            return self.DescribeContents();
        }

        [Register("describeContents", "()I", "GetDescribeContentsHandler")]
        public virtual unsafe int DescribeContents() {
            // Returns whatever the Java method returns; Parcelable uses it as a bitmask of special
            // contents in the flattened object.
            return _members.InstanceMethods.InvokeVirtualInt32Method("describeContents.()I", this, null);
        }

        private static Delegate GetReadFromParcel_Landroid_os_Parcel_Handler() {
            if (cb_readFromParcel_Landroid_os_Parcel_ == null)
                cb_readFromParcel_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_ReadFromParcel_Landroid_os_Parcel_));
            return cb_readFromParcel_Landroid_os_Parcel_;
        }

        private static void n_ReadFromParcel_Landroid_os_Parcel_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0) {
            var self = Java.Lang.Object.GetObject<PpkBasicInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Parcel arrives as a raw handle owned by the calling Java frame, so it is wrapped
            // with DoNotTransfer and not released here.
            var parcel = Java.Lang.Object.GetObject<Parcel>(native_p0, JniHandleOwnership.DoNotTransfer);
            self.ReadFromParcel(parcel);
        }

        [Register("readFromParcel", "(Landroid/os/Parcel;)V", "GetReadFromParcel_Landroid_os_Parcel_Handler")]
        public virtual unsafe void ReadFromParcel(Parcel p0) {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                // A null Parcel reaches Java as a null reference.
                _members.InstanceMethods.InvokeVirtualVoidMethod("readFromParcel.(Landroid/os/Parcel;)V", this, args);
            } finally {
                GC.KeepAlive(p0);
            }
        }

        private static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler() {
            if (cb_writeToParcel_Landroid_os_Parcel_I == null)
                cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_V(n_WriteToParcel_Landroid_os_Parcel_I));
            return cb_writeToParcel_Landroid_os_Parcel_I;
        }

        private static void n_WriteToParcel_Landroid_os_Parcel_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1) {
            var self = Java.Lang.Object.GetObject<PpkBasicInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var parcel = Java.Lang.Object.GetObject<Parcel>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The int from Java is cast to ParcelableWriteFlags without checking, so unknown bits
            // are passed through to the override.
            var flags = (ParcelableWriteFlags)native_p1;
            self.WriteToParcel(parcel, flags);
        }

        [Register("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
        public virtual unsafe void WriteToParcel(Parcel p0, [GeneratedEnum] ParcelableWriteFlags p1) {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                args[1] = new JniArgumentValue((int)p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod("writeToParcel.(Landroid/os/Parcel;I)V", this, args);
            } finally {
                // Keeps the Parcel wrapper, and so its handle, alive until the Java writeToParcel
                // call has finished.
                GC.KeepAlive(p0);
            }
        }
    }
}
