/*
 * Wraps a Java tile overlay source object for use from C#. Each property and static constant is
 * read or written by a JNI call on the Java peer, so no value is held on the managed side. Every
 * accessor goes through the static peer-member table, which resolves class, field and method IDs
 * from signature strings. The handler getters and n_ methods carry calls the other way, letting
 * Java reach overrides in a managed subclass: Java calls the cached delegate, which finds the
 * managed wrapper and reads or sets the matching virtual property. The constructor must create the
 * Java object before any property is used, because each access needs a live handle.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model
{
    /// <summary>
    /// DoNotGenerateAcw marks this as a wrapper of an existing Java class, so no Java callable
    /// wrapper is produced for it; the string is the JNI class name the runtime binds to.
    /// </summary>
    [Register("com/amap/api/maps/model/TileOverlaySource", DoNotGenerateAcw = true)]
    public class TileOverlaySource : Java.Lang.Object
    {
        /// <summary>
        /// All instances share this table. Its signature strings, such as "getMaxZoom.()I", must
        /// match the Java member name and JNI descriptor exactly, or the lookup fails at call time
        /// rather than at build time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/amap/api/maps/model/TileOverlaySource", typeof(TileOverlaySource));

        /// <summary>
        /// Each delegate is built on first request by its handler getter and then kept, so every
        /// Java-to-managed callback for that member reuses the same delegate.
        /// </summary>
        static Delegate cb_isCacheEnabled;
        static Delegate cb_setCacheEnabled_Z;
        static Delegate cb_getId;
        static Delegate cb_getMaxZoom;
        static Delegate cb_setMaxZoom_I;
        static Delegate cb_getMinZoom;
        static Delegate cb_setMinZoom_I;
        static Delegate cb_getType;
        static Delegate cb_getUrl;

        /// <summary>
        /// The four type constants are Java static int fields. Each get re-reads the field through
        /// JNI, and each set writes it back, which changes the value for all Java code that reads
        /// it.
        /// </summary>
        [Register("TILESOURCE_TYPE_FBO_TEXTURE")]
        public static int TilesourceTypeFboTexture
        {
            // The ".I" suffix is the JNI descriptor for int and must agree with the Java field's
            // declared type.
            get => _members.StaticFields.GetInt32Value("TILESOURCE_TYPE_FBO_TEXTURE.I");
            set => _members.StaticFields.SetValue("TILESOURCE_TYPE_FBO_TEXTURE.I", value);
        }

        [Register("TILESOURCE_TYPE_IMAGE")]
        public static int TilesourceTypeImage
        {
            get => _members.StaticFields.GetInt32Value("TILESOURCE_TYPE_IMAGE.I");
            set => _members.StaticFields.SetValue("TILESOURCE_TYPE_IMAGE.I", value);
        }

        [Register("TILESOURCE_TYPE_IMAGE_DEM")]
        public static int TilesourceTypeImageDem
        {
            get => _members.StaticFields.GetInt32Value("TILESOURCE_TYPE_IMAGE_DEM.I");
            set => _members.StaticFields.SetValue("TILESOURCE_TYPE_IMAGE_DEM.I", value);
        }

        [Register("TILESOURCE_TYPE_VECTOR")]
        public static int TilesourceTypeVector
        {
            get => _members.StaticFields.GetInt32Value("TILESOURCE_TYPE_VECTOR.I");
            set => _members.StaticFields.SetValue("TILESOURCE_TYPE_VECTOR.I", value);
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
        protected override System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// The runtime uses this to wrap a Java object that already exists; transfer says whether
        /// the wrapper takes over the JNI reference it is given.
        /// </summary>
        protected TileOverlaySource(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(ILjava/lang/String;)V", "")]
        public unsafe TileOverlaySource(int p0, string p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java peer is already attached, for example when Java
            // created the object for a managed subclass, so a second Java object must not be
            // built.
            if (Handle != IntPtr.Zero)
                return;

            // The string becomes a JNI local reference that has to be deleted once the constructor
            // call is done.
            IntPtr nativeUrl = JNIEnv.NewString(p1);
            try
            {
                // These stack slots live only for this call, and their order must follow the
                // descriptor: the int first, then the string.
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(p0);
                args[1] = new JniArgumentValue(nativeUrl);
                // Creation is split into start and finish so that this wrapper's handle is set in
                // between; any callback into managed code during Java construction can then find
                // this object.
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("(ILjava/lang/String;)V", GetType(), args);
                // TransferLocalRef gives ownership of the local reference to the wrapper, which
                // releases it itself, so it must not be deleted here.
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(ILjava/lang/String;)V", this, args);
            }
            finally
            {
                // This runs even if creation throws, so the local string reference is freed on
                // every path.
                JNIEnv.DeleteLocalRef(nativeUrl);
            }
        }

        /// <summary>
        /// The Register attribute on isCacheEnabled names this getter as its connector. The runtime
        /// calls it when it registers a managed subclass, and the wrapper made by JNINativeWrapper
        /// carries managed exceptions across the JNI boundary.
        /// </summary>
        static Delegate GetIsCacheEnabledHandler()
        {
            if (cb_isCacheEnabled == null)
                cb_isCacheEnabled = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsCacheEnabled);
            return cb_isCacheEnabled;
        }

        static bool n_IsCacheEnabled(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer looks up the existing wrapper without taking ownership of the caller's
            // reference, which Java still owns. The virtual property then dispatches to the
            // subclass override.
            var source = GetObject<TileOverlaySource>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return source.CacheEnabled;
        }

        static Delegate GetSetCacheEnabled_ZHandler()
        {
            if (cb_setCacheEnabled_Z == null)
                cb_setCacheEnabled_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_SetCacheEnabled_Z);
            return cb_setCacheEnabled_Z;
        }

        static void n_SetCacheEnabled_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var source = GetObject<TileOverlaySource>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            source.CacheEnabled = p0;
        }

        public virtual unsafe bool CacheEnabled
        {
            // Each get and each set makes its own JNI call to isCacheEnabled or setCacheEnabled,
            // so repeated reads are not cached.
            [Register("isCacheEnabled", "()Z", "GetIsCacheEnabledHandler")]
            get => _members.InstanceMethods.InvokeVirtualBooleanMethod("isCacheEnabled.()Z", this, null);
            [Register("setCacheEnabled", "(Z)V", "GetSetCacheEnabled_ZHandler")]
            set
            {
                // A single slot holds the bool because "(Z)V" takes exactly one boolean.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setCacheEnabled.(Z)V", this, args);
            }
        }

        static Delegate GetGetIdHandler()
        {
            if (cb_getId == null)
                cb_getId = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetId);
            return cb_getId;
        }

        static int n_GetId(IntPtr jnienv, IntPtr native__this)
        {
            var source = GetObject<TileOverlaySource>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return source.Id;
        }

        public virtual unsafe int Id
        {
            // Only getId is bound, so Id is read-only from C# and has no setter callback.
            [Register("getId", "()I", "GetGetIdHandler")]
            get => _members.InstanceMethods.InvokeVirtualInt32Method("getId.()I", this, null);
        }

        static Delegate GetGetMaxZoomHandler()
        {
            if (cb_getMaxZoom == null)
                cb_getMaxZoom = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetMaxZoom);
            return cb_getMaxZoom;
        }

        static int n_GetMaxZoom(IntPtr jnienv, IntPtr native__this)
        {
            var source = GetObject<TileOverlaySource>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return source.MaxZoom;
        }

        static Delegate GetSetMaxZoom_IHandler()
        {
            if (cb_setMaxZoom_I == null)
                cb_setMaxZoom_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetMaxZoom_I);
            return cb_setMaxZoom_I;
        }

        static void n_SetMaxZoom_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var source = GetObject<TileOverlaySource>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            source.MaxZoom = p0;
        }

        public virtual unsafe int MaxZoom
        {
            // No range check is made on the managed side; any int, including a negative one, goes
            // to setMaxZoom unchanged.
            [Register("getMaxZoom", "()I", "GetGetMaxZoomHandler")]
            get => _members.InstanceMethods.InvokeVirtualInt32Method("getMaxZoom.()I", this, null);
            [Register("setMaxZoom", "(I)V", "GetSetMaxZoom_IHandler")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setMaxZoom.(I)V", this, args);
            }
        }

        static Delegate GetGetMinZoomHandler()
        {
            if (cb_getMinZoom == null)
                cb_getMinZoom = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetMinZoom);
            return cb_getMinZoom;
        }

        static int n_GetMinZoom(IntPtr jnienv, IntPtr native__this)
        {
            var source = GetObject<TileOverlaySource>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return source.MinZoom;
        }

        static Delegate GetSetMinZoom_IHandler()
        {
            if (cb_setMinZoom_I == null)
                cb_setMinZoom_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetMinZoom_I);
            return cb_setMinZoom_I;
        }

        static void n_SetMinZoom_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var source = GetObject<TileOverlaySource>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            source.MinZoom = p0;
        }

        public virtual unsafe int MinZoom
        {
            // Nothing here compares MinZoom with MaxZoom, so C# does not reject a MinZoom set
            // above MaxZoom.
            [Register("getMinZoom", "()I", "GetGetMinZoomHandler")]
            get => _members.InstanceMethods.InvokeVirtualInt32Method("getMinZoom.()I", this, null);
            [Register("setMinZoom", "(I)V", "GetSetMinZoom_IHandler")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setMinZoom.(I)V", this, args);
            }
        }

        static Delegate GetGetTypeHandler()
        {
            if (cb_getType == null)
                cb_getType = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetType);
            return cb_getType;
        }

        static int n_GetType(IntPtr jnienv, IntPtr native__this)
        {
            var source = GetObject<TileOverlaySource>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return source.Type;
        }

        public virtual unsafe int Type
        {
            [Register("getType", "()I", "GetGetTypeHandler")]
            get => _members.InstanceMethods.InvokeVirtualInt32Method("getType.()I", this, null);
        }

        static Delegate GetGetUrlHandler()
        {
            if (cb_getUrl == null)
                cb_getUrl = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetUrl);
            return cb_getUrl;
        }

        static IntPtr n_GetUrl(IntPtr jnienv, IntPtr native__this)
        {
            var source = GetObject<TileOverlaySource>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString makes a fresh Java string from the override's result and returns it to
            // Java as a local reference.
            return JNIEnv.NewString(source.Url);
        }

        public virtual unsafe string Url
        {
            [Register("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler")]
            get
            {
                // getUrl hands back a local reference. GetString turns it into a managed string,
                // and TransferLocalRef deletes the reference afterwards, so repeated reads do not
                // pile up references.
                JniObjectReference url = _members.InstanceMethods.InvokeVirtualObjectMethod("getUrl.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(url.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
