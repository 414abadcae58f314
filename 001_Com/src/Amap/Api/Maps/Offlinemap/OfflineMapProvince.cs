/*
 * Wraps a Java offline-map province object so managed code can use it through JNI. Each property
 * or method calls the Java member of the same name and signature through the shared _members
 * table, and converts lists and strings into JNI local references and back. Calls also run the
 * other way: each static Get...Handler lazily builds and caches a delegate for the Java member
 * named in the matching Register attribute. The n_ method behind that delegate finds the managed
 * peer for the Java this and forwards to the virtual member, so a managed override runs. Each
 * constructor first creates the Java instance and then binds its handle to this wrapper.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Offlinemap
{
    [Register("com/amap/api/maps/offlinemap/OfflineMapProvince", DoNotGenerateAcw = true)]
    public class OfflineMapProvince : Province
    {
        /// <summary>
        /// This is a per-type lookup table keyed by the Java class name, and every field read,
        /// constructor and method call below resolves through it. The JniPeerMembers, class_ref and
        /// Threshold overrides all read from it, so lookups use this class rather than Province.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/amap/api/maps/offlinemap/OfflineMapProvince", typeof(OfflineMapProvince));

        /// <summary>
        /// Each cb_ field caches one marshaling delegate. It starts null, its Get...Handler fills
        /// it on the first request, and later requests return the same delegate.
        /// </summary>
        static Delegate cb_getCityList;
        static Delegate cb_setCityList_Ljava_util_ArrayList_;
        static Delegate cb_getDownloadedCityList;
        static Delegate cb_getSize;
        static Delegate cb_setSize_J;
        static Delegate cb_getState;
        static Delegate cb_setState_I;
        static Delegate cb_getUrl;
        static Delegate cb_setUrl_Ljava_lang_String_;
        static Delegate cb_getVersion;
        static Delegate cb_setVersion_Ljava_lang_String_;
        static Delegate cb_getcompleteCode;
        static Delegate cb_setCompleteCode_I;

        [Register("CREATOR")]
        public static Android.OS.IParcelableCreator Creator
        {
            get
            {
                // The static CREATOR field is read afresh on every access. TransferLocalRef hands
                // the returned local reference to the wrapper, so the reference is released
                // through the wrapper rather than left in the JNI local table.
                var reference = _members.StaticFields.GetObjectValue("CREATOR.Landroid/os/Parcelable$Creator;");
                return Java.Lang.Object.GetObject<Android.OS.IParcelableCreator>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// This is the raw JNI handle of the Java class, and ThresholdClass returns the same
        /// handle.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// These two overrides give the Java.Lang.Object base this level's Java class handle and
        /// its managed type.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// This constructor wraps an existing Java object handle without creating a new one. The
        /// transfer argument says whether this wrapper takes over the reference or only borrows it.
        /// </summary>
        protected OfflineMapProvince(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/os/Parcel;)V", "")]
        public unsafe OfflineMapProvince(Android.OS.Parcel p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Landroid/os/Parcel;)V";
            // A nonzero Handle means a Java object is already bound to this peer, so creating a
            // second one is skipped.
            if (Handle != IntPtr.Zero)
                return;
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null parcel is passed as a null JNI reference (IntPtr.Zero). Otherwise the
                // parcel's existing handle is passed and no new reference is made.
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                // Creation is split in two. StartCreateInstance gets a reference for a Java object
                // of the class matching GetType(), SetHandle makes this wrapper own that local
                // reference, and FinishCreateInstance then completes construction with the same
                // signature and arguments.
                var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // Keeping the parcel wrapper reachable stops it from being collected, and its
                // handle freed, while args still holds that raw handle.
                GC.KeepAlive(p0);
            }
        }

        [Register(".ctor", "()V", "")]
        public unsafe OfflineMapProvince() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "()V";
            if (Handle != IntPtr.Zero)
                return;
            // This follows the same start, bind and finish steps as the Parcel constructor, but
            // with no arguments.
            var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, null);
        }

        /// <summary>
        /// Returns the cached delegate and creates it on the first call.
        /// JNINativeWrapper.CreateDelegate wraps n_GetCityList with the runtime's exception
        /// marshaling, so a managed exception does not cross into Java unhandled.
        /// </summary>
        static Delegate GetGetCityListHandler()
        {
            if (cb_getCityList == null)
                cb_getCityList = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetCityList));
            return cb_getCityList;
        }

        /// <summary>
        /// This is the entry point for calls from Java. DoNotTransfer looks up the peer without
        /// taking over the caller's reference. The managed list is then turned into a new local
        /// reference, and Java receives it as the return value.
        /// </summary>
        static IntPtr n_GetCityList(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<OfflineMapProvince>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaList<OfflineMapCity>.ToLocalJniHandle(self.CityList);
        }

        static Delegate GetSetCityList_Ljava_util_ArrayList_Handler()
        {
            if (cb_setCityList_Ljava_util_ArrayList_ == null)
                cb_setCityList_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetCityList_Ljava_util_ArrayList_));
            return cb_setCityList_Ljava_util_ArrayList_;
        }

        /// <summary>
        /// The incoming ArrayList reference still belongs to the Java caller (DoNotTransfer). The
        /// wrapped list goes through the CityList setter, so an override of that setter sees the
        /// value.
        /// </summary>
        static void n_SetCityList_Ljava_util_ArrayList_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var self = Java.Lang.Object.GetObject<OfflineMapProvince>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var cities = JavaList<OfflineMapCity>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            self.CityList = cities;
        }

        public virtual unsafe IList<OfflineMapCity> CityList
        {
            [Register("getCityList", "()Ljava/util/ArrayList;", "GetGetCityListHandler")]
            get
            {
                // The getter makes a virtual call to getCityList. TransferLocalRef gives the
                // returned wrapper ownership of the result reference, so the caller does not free
                // it.
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getCityList.()Ljava/util/ArrayList;", this, null);
                return JavaList<OfflineMapCity>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setCityList", "(Ljava/util/ArrayList;)V", "GetSetCityList_Ljava_util_ArrayList_Handler")]
            set
            {
                // The list is turned into a local Java reference, which finally deletes even if
                // setCityList throws, since each unfreed local reference takes up a JNI
                // local-table slot. GC.KeepAlive keeps value reachable until the Java call has
                // returned.
                IntPtr native_value = JavaList<OfflineMapCity>.ToLocalJniHandle(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setCityList.(Ljava/util/ArrayList;)V", this, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                    GC.KeepAlive(value);
                }
            }
        }

        static Delegate GetGetDownloadedCityListHandler()
        {
            if (cb_getDownloadedCityList == null)
                cb_getDownloadedCityList = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetDownloadedCityList));
            return cb_getDownloadedCityList;
        }

        /// <summary>
        /// Reads the virtual DownloadedCityList so that an override supplies the list, then returns
        /// it to Java as a new local reference.
        /// </summary>
        static IntPtr n_GetDownloadedCityList(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<OfflineMapProvince>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaList<OfflineMapCity>.ToLocalJniHandle(self.DownloadedCityList);
        }

        public virtual unsafe IList<OfflineMapCity> DownloadedCityList
        {
            [Register("getDownloadedCityList", "()Ljava/util/ArrayList;", "GetGetDownloadedCityListHandler")]
            get
            {
                // Each read calls getDownloadedCityList and wraps the returned reference, and that
                // wrapper owns the reference.
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getDownloadedCityList.()Ljava/util/ArrayList;", this, null);
                return JavaList<OfflineMapCity>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetSizeHandler()
        {
            if (cb_getSize == null)
                cb_getSize = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_J(n_GetSize));
            return cb_getSize;
        }

        /// <summary>
        /// The Java long (J) maps straight to a C# long, so no conversion or reference handling is
        /// needed.
        /// </summary>
        static long n_GetSize(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<OfflineMapProvince>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.Size;
        }

        static Delegate GetSetSize_JHandler()
        {
            if (cb_setSize_J == null)
                cb_setSize_J = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJ_V(n_SetSize_J));
            return cb_setSize_J;
        }

        /// <summary>
        /// The value goes through the virtual Size setter, so an override runs.
        /// </summary>
        static void n_SetSize_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            var self = Java.Lang.Object.GetObject<OfflineMapProvince>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.Size = p0;
        }

        public virtual unsafe long Size
        {
            [Register("getSize", "()J", "GetGetSizeHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualInt64Method("getSize.()J", this, null);
            }
            [Register("setSize", "(J)V", "GetSetSize_JHandler")]
            set
            {
                // Primitive arguments are passed by value inside JniArgumentValue. Unlike the list
                // and string setters, this leaves no local reference to free.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setSize.(J)V", this, args);
            }
        }

        static Delegate GetGetStateHandler()
        {
            if (cb_getState == null)
                cb_getState = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetState));
            return cb_getState;
        }

        static int n_GetState(IntPtr jnienv, IntPtr native__this)
        {
            // The Java int (I) maps straight to a C# int, and the value comes from the virtual
            // State getter.
            var self = Java.Lang.Object.GetObject<OfflineMapProvince>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.State;
        }

        static Delegate GetSetState_IHandler()
        {
            if (cb_setState_I == null)
                cb_setState_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_SetState_I));
            return cb_setState_I;
        }

        static void n_SetState_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var self = Java.Lang.Object.GetObject<OfflineMapProvince>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.State = p0;
        }

        public virtual unsafe int State
        {
            [Register("getState", "()I", "GetGetStateHandler")]
            get
            {
                // State is read and written as a plain int through getState and setState, with no
                // range check on either side.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getState.()I", this, null);
            }
            [Register("setState", "(I)V", "GetSetState_IHandler")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setState.(I)V", this, args);
            }
        }

        static Delegate GetGetUrlHandler()
        {
            if (cb_getUrl == null)
                cb_getUrl = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetUrl));
            return cb_getUrl;
        }

        static IntPtr n_GetUrl(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<OfflineMapProvince>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString makes a new local Java string from the managed text, and that reference is
            // handed back to Java as the return value.
            return JNIEnv.NewString(self.Url);
        }

        static Delegate GetSetUrl_Ljava_lang_String_Handler()
        {
            if (cb_setUrl_Ljava_lang_String_ == null)
                cb_setUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetUrl_Ljava_lang_String_));
            return cb_setUrl_Ljava_lang_String_;
        }

        static void n_SetUrl_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var self = Java.Lang.Object.GetObject<OfflineMapProvince>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetString copies the Java text into a managed string. DoNotTransfer leaves the
            // caller's reference untouched.
            string url = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            self.Url = url;
        }

        public virtual unsafe string Url
        {
            [Register("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler")]
            get
            {
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getUrl.()Ljava/lang/String;", this, null);
                // TransferLocalRef lets GetString delete the returned local reference after
                // copying its text.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setUrl", "(Ljava/lang/String;)V", "GetSetUrl_Ljava_lang_String_Handler")]
            set
            {
                // The Java string made here is a local reference, which finally deletes whether
                // setUrl returns or throws.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setUrl.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        static Delegate GetGetVersionHandler()
        {
            if (cb_getVersion == null)
                cb_getVersion = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetVersion));
            return cb_getVersion;
        }

        static IntPtr n_GetVersion(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<OfflineMapProvince>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // This works the same as n_GetUrl: the virtual Version getter supplies the text, and a
            // new local string goes back to Java.
            return JNIEnv.NewString(self.Version);
        }

        static Delegate GetSetVersion_Ljava_lang_String_Handler()
        {
            if (cb_setVersion_Ljava_lang_String_ == null)
                cb_setVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetVersion_Ljava_lang_String_));
            return cb_setVersion_Ljava_lang_String_;
        }

        static void n_SetVersion_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var self = Java.Lang.Object.GetObject<OfflineMapProvince>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string version = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            self.Version = version;
        }

        public virtual unsafe string Version
        {
            [Register("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
            get
            {
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getVersion.()Ljava/lang/String;", this, null);
                // As with Url, GetString copies the text and then frees the returned local
                // reference.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setVersion", "(Ljava/lang/String;)V", "GetSetVersion_Ljava_lang_String_Handler")]
            set
            {
                // The local Java string is deleted in finally, even when setVersion throws.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setVersion.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        static Delegate GetGetcompleteCodeHandler()
        {
            if (cb_getcompleteCode == null)
                cb_getcompleteCode = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetcompleteCode));
            return cb_getcompleteCode;
        }

        static int n_GetcompleteCode(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<OfflineMapProvince>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards to the virtual GetcompleteCode, so a managed override answers the Java
            // call.
            return self.GetcompleteCode();
        }

        [Register("getcompleteCode", "()I", "GetGetcompleteCodeHandler")]
        public virtual unsafe int GetcompleteCode()
        {
            // The Java method name and signature are passed exactly as given in the Register
            // attribute above. SetCompleteCode sets the same value through setCompleteCode.
            return _members.InstanceMethods.InvokeVirtualInt32Method("getcompleteCode.()I", this, null);
        }

        static Delegate GetSetCompleteCode_IHandler()
        {
            if (cb_setCompleteCode_I == null)
                cb_setCompleteCode_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_SetCompleteCode_I));
            return cb_setCompleteCode_I;
        }

        static void n_SetCompleteCode_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var self = Java.Lang.Object.GetObject<OfflineMapProvince>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The int arrives by value from Java and goes through the virtual SetCompleteCode, so
            // an override runs.
            self.SetCompleteCode(p0);
        }

        [Register("setCompleteCode", "(I)V", "GetSetCompleteCode_IHandler")]
        public virtual unsafe void SetCompleteCode(int p0)
        {
            // The single int argument is packed into a stack-allocated JniArgumentValue, so no
            // reference is created and none has to be freed.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setCompleteCode.(I)V", this, args);
        }
    }
}
