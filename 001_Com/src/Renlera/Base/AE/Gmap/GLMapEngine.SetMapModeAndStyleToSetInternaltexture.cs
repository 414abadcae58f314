/*
 * Lets managed code and Java call the same map-engine methods on a GLMapEngine in both directions.
 * Each public virtual method converts its arguments to JNI values, packs them into a stack buffer
 * in signature order, and invokes the Java method identified by its name-and-signature key. Each
 * static n_ method is the reverse path: Java calls it, it finds the managed instance for the Java
 * handle and forwards to the virtual method, so a managed override runs. Each Get...Handler method
 * creates the delegate that a Register attribute names and caches it in a static cb_ field.
 * Strings and arrays become Java local references for the length of a call, and non-null array
 * contents are copied back afterwards so changes made on the far side reach the caller.
 */
using Android.Runtime;
using Com.Renlera.Base.Amap.Mapcore.Interfaces;
using Com.Renlera.Base.Amap.Mapcore.Maploader;
using Com.Renlera.Base.AE.Gmap.Style;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Renlera.Base.AE.Gmap
{
    public partial class GLMapEngine
    {
        /// <summary>
        /// Connector named by the Register attribute on SetMapModeAndStyle.
        /// JNINativeWrapper.CreateDelegate wraps n_SetMapModeAndStyle so that managed exceptions go
        /// through the Android runtime's handling instead of unwinding into Java frames.
        /// </summary>
        private static Delegate GetSetMapModeAndStyle_IIIIZZarrayLcom_renlera_base_ae_gmap_style_StyleItem_Handler()
        {
            // A null field means the delegate has not been built yet, so the first request creates
            // it and later requests reuse the same instance.
            if (cb_setMapModeAndStyle_IIIIZZarrayLcom_renlera_base_ae_gmap_style_StyleItem_ == null)
                cb_setMapModeAndStyle_IIIIZZarrayLcom_renlera_base_ae_gmap_style_StyleItem_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIIIIZZL_Z(n_SetMapModeAndStyle_IIIIZZarrayLcom_renlera_base_ae_gmap_style_StyleItem_));
            return cb_setMapModeAndStyle_IIIIZZarrayLcom_renlera_base_ae_gmap_style_StyleItem_;
        }

        /// <summary>
        /// Runs when Java calls setMapModeAndStyle on the Java peer of a managed GLMapEngine. p0 to
        /// p3 are the four ints, p4 and p5 the two booleans, and native_p6 the Java StyleItem array
        /// handle.
        /// </summary>
        private static bool n_SetMapModeAndStyle_IIIIZZarrayLcom_renlera_base_ae_gmap_style_StyleItem_(IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, bool p4, bool p5, IntPtr native_p6)
        {
            // DoNotTransfer is used because the handle belongs to the current JNI call frame, so
            // the lookup must not take ownership of it or release it.
            var __this = Java.Lang.Object.GetObject<GLMapEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Builds a managed StyleItem array from the Java array. p6 may be null, and the check
            // below then skips the copy-back.
            var p6 = (global::Com.Renlera.Base.AE.Gmap.Style.StyleItem[])JNIEnv.GetArray(native_p6, JniHandleOwnership.DoNotTransfer, typeof(global::Com.Renlera.Base.AE.Gmap.Style.StyleItem));
            bool __ret = __this.SetMapModeAndStyle(p0, p1, p2, p3, p4, p5, p6);
            // Writes the managed elements back into the Java array, so any element the override
            // replaced is visible to the Java caller.
            if (p6 != null)
                JNIEnv.CopyArray<global::Com.Renlera.Base.AE.Gmap.Style.StyleItem>(p6, native_p6);
            return __ret;
        }

        /// <summary>
        /// Decodes as four ints (IIII), two booleans (ZZ) and a StyleItem array, returning a
        /// boolean (Z). The third argument names the connector above that supplies the callback.
        /// </summary>
        [Register("setMapModeAndStyle", "(IIIIZZ[Lcom/renlera/base/ae/gmap/style/StyleItem;)Z", "GetSetMapModeAndStyle_IIIIZZarrayLcom_renlera_base_ae_gmap_style_StyleItem_Handler")]
        public unsafe virtual bool SetMapModeAndStyle(int arg0, int arg1, int arg2, int arg3, bool arg4, bool arg5, global::Com.Renlera.Base.AE.Gmap.Style.StyleItem[] arg6)
        {
            // _members uses this name plus JNI signature as the key to find and cache the Java
            // method ID, so it must match the Register signature exactly.
            const string __id = "setMapModeAndStyle.(IIIIZZ[Lcom/renlera/base/ae/gmap/style/StyleItem;)Z";
            // Creates a Java array holding arg6's elements as a local reference. It is copied back
            // and released in the finally block.
            IntPtr native_arg6 = JNIEnv.NewArray<global::Com.Renlera.Base.AE.Gmap.Style.StyleItem>(arg6);
            try
            {
                // The seven slots are read by JNI positionally, so their order must follow the
                // signature: ints in slots 0 to 3, booleans in 4 and 5, and the array in 6.
                JniArgumentValue* __args = stackalloc JniArgumentValue[7];
                __args[0] = new JniArgumentValue(arg0);
                __args[1] = new JniArgumentValue(arg1);
                __args[2] = new JniArgumentValue(arg2);
                __args[3] = new JniArgumentValue(arg3);
                __args[4] = new JniArgumentValue(arg4);
                __args[5] = new JniArgumentValue(arg5);
                __args[6] = new JniArgumentValue(native_arg6);
                // Invokes the Java method on this object's Java peer. The boolean it returns is
                // passed straight to the caller.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
                return __rm;
            }
            finally
            {
                // The finally block also runs when the Java call throws, so the local reference is
                // not leaked on that path. A null arg6 skips the copy-back.
                if (arg6 != null)
                {
                    // Copies the Java array's elements back into arg6, so changes Java made to the
                    // array during the call appear in the caller's array.
                    if (arg6 != null) JNIEnv.CopyArray<global::Com.Renlera.Base.AE.Gmap.Style.StyleItem>(native_arg6, arg6);
                    JNIEnv.DeleteLocalRef(native_arg6);
                }
                // Keeps arg6 reachable until the call and copy-back have finished, so neither it
                // nor its elements are collected while Java still uses them.
                GC.KeepAlive(arg6);
            }
        }

        /// <summary>
        /// Builds and caches the callback delegate for setBuildingEnable, whose signature (IZ)V
        /// means an int and a boolean, returning nothing.
        /// </summary>
        private static Delegate GetSetBuildingEnable_IZHandler()
        {
            if (cb_setBuildingEnable_IZ == null)
                cb_setBuildingEnable_IZ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIZ_V(n_SetBuildingEnable_IZ));
            return cb_setBuildingEnable_IZ;
        }

        /// <summary>
        /// Called from Java. It resolves the managed instance without taking ownership of the
        /// handle and forwards both values unchanged.
        /// </summary>
        private static void n_SetBuildingEnable_IZ(IntPtr jnienv, IntPtr native__this, int p0, bool p1)
        {
            var __this = Java.Lang.Object.GetObject<GLMapEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetBuildingEnable(p0, p1);
        }

        /// <summary>
        /// Sends the int id and the boolean flag to Java's setBuildingEnable. Neither argument
        /// needs conversion or cleanup.
        /// </summary>
        [Register("setBuildingEnable", "(IZ)V", "GetSetBuildingEnable_IZHandler")]
        public unsafe virtual void SetBuildingEnable(int id, bool isOpenBuilding)
        {
            const string __id = "setBuildingEnable.(IZ)V";
            try
            {
                // The two slots follow the (IZ) order: the id first, then the flag.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(id);
                __args[1] = new JniArgumentValue(isOpenBuilding);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Caches the callback delegate for setBuildingTextureEnable, which has the same (IZ)V
        /// shape as setBuildingEnable.
        /// </summary>
        private static Delegate GetSetBuildingTextureEnable_IZHandler()
        {
            if (cb_setBuildingTextureEnable_IZ == null)
                cb_setBuildingTextureEnable_IZ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIZ_V(n_SetBuildingTextureEnable_IZ));
            return cb_setBuildingTextureEnable_IZ;
        }

        /// <summary>
        /// Forwards a Java-side call to the virtual method, so a managed override receives it.
        /// </summary>
        private static void n_SetBuildingTextureEnable_IZ(IntPtr jnienv, IntPtr native__this, int p0, bool p1)
        {
            var __this = Java.Lang.Object.GetObject<GLMapEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetBuildingTextureEnable(p0, p1);
        }

        /// <summary>
        /// Passes the id and the boolean to Java. Both are primitives, so nothing is allocated or
        /// released.
        /// </summary>
        [Register("setBuildingTextureEnable", "(IZ)V", "GetSetBuildingTextureEnable_IZHandler")]
        public unsafe virtual void SetBuildingTextureEnable(int id, bool enable)
        {
            const string __id = "setBuildingTextureEnable.(IZ)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(id);
                __args[1] = new JniArgumentValue(enable);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Caches the callback delegate for setHighlightSubwayEnable, which also has the (IZ)V
        /// shape.
        /// </summary>
        private static Delegate GetSetHighlightSubwayEnable_IZHandler()
        {
            if (cb_setHighlightSubwayEnable_IZ == null)
                cb_setHighlightSubwayEnable_IZ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIZ_V(n_SetHighlightSubwayEnable_IZ));
            return cb_setHighlightSubwayEnable_IZ;
        }

        /// <summary>
        /// Java-to-managed entry for setHighlightSubwayEnable. It dispatches on the instance found
        /// for native__this.
        /// </summary>
        private static void n_SetHighlightSubwayEnable_IZ(IntPtr jnienv, IntPtr native__this, int p0, bool p1)
        {
            var __this = Java.Lang.Object.GetObject<GLMapEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetHighlightSubwayEnable(p0, p1);
        }

        /// <summary>
        /// Sends the id and flag to Java's setHighlightSubwayEnable in (IZ) order.
        /// </summary>
        [Register("setHighlightSubwayEnable", "(IZ)V", "GetSetHighlightSubwayEnable_IZHandler")]
        public unsafe virtual void SetHighlightSubwayEnable(int id, bool enable)
        {
            const string __id = "setHighlightSubwayEnable.(IZ)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(id);
                __args[1] = new JniArgumentValue(enable);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Caches the callback delegate for setIndoorBuildingToBeActive. Its signature is int,
        /// String, int, String, returning void.
        /// </summary>
        private static Delegate GetSetIndoorBuildingToBeActive_ILjava_lang_String_ILjava_lang_String_Handler()
        {
            if (cb_setIndoorBuildingToBeActive_ILjava_lang_String_ILjava_lang_String_ == null)
                cb_setIndoorBuildingToBeActive_ILjava_lang_String_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPILIL_V(n_SetIndoorBuildingToBeActive_ILjava_lang_String_ILjava_lang_String_));
            return cb_setIndoorBuildingToBeActive_ILjava_lang_String_ILjava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed entry. Both Java strings are converted to managed strings before the
        /// override is called.
        /// </summary>
        private static void n_SetIndoorBuildingToBeActive_ILjava_lang_String_ILjava_lang_String_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2, IntPtr native_p3)
        {
            var __this = Java.Lang.Object.GetObject<GLMapEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java string's characters into a managed string. The handle itself stays
            // owned by the JNI frame.
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            string p3 = JNIEnv.GetString(native_p3, JniHandleOwnership.DoNotTransfer);
            __this.SetIndoorBuildingToBeActive(p0, p1, p2, p3);
        }

        /// <summary>
        /// The two int arguments sit in the first and third positions, matching
        /// (ILjava/lang/String;ILjava/lang/String;).
        /// </summary>
        [Register("setIndoorBuildingToBeActive", "(ILjava/lang/String;ILjava/lang/String;)V", "GetSetIndoorBuildingToBeActive_ILjava_lang_String_ILjava_lang_String_Handler")]
        public unsafe virtual void SetIndoorBuildingToBeActive(int id, string arg0, int floor_index, string arg1)
        {
            const string __id = "setIndoorBuildingToBeActive.(ILjava/lang/String;ILjava/lang/String;)V";
            // Each managed string becomes a new Java string local reference. Both are released in
            // the finally block.
            IntPtr native_arg0 = JNIEnv.NewString(arg0);
            IntPtr native_arg1 = JNIEnv.NewString(arg1);
            try
            {
                // The four slots alternate int, string, int, string. Swapping id and floor_index
                // would pass them to the wrong Java parameters without any error.
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(id);
                __args[1] = new JniArgumentValue(native_arg0);
                __args[2] = new JniArgumentValue(floor_index);
                __args[3] = new JniArgumentValue(native_arg1);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Local references are deleted even if the Java call throws, because the JNI local
                // reference table has a limited size and repeated calls would otherwise fill it.
                JNIEnv.DeleteLocalRef(native_arg0);
                JNIEnv.DeleteLocalRef(native_arg1);
            }
        }

        private static Delegate GetSetIndoorEnable_IZHandler()
        {
            if (cb_setIndoorEnable_IZ == null)
                cb_setIndoorEnable_IZ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIZ_V(n_SetIndoorEnable_IZ));
            return cb_setIndoorEnable_IZ;
        }

        private static void n_SetIndoorEnable_IZ(IntPtr jnienv, IntPtr native__this, int p0, bool p1)
        {
            var __this = Java.Lang.Object.GetObject<GLMapEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetIndoorEnable(p0, p1);
        }

        [Register("setIndoorEnable", "(IZ)V", "GetSetIndoorEnable_IZHandler")]
        public unsafe virtual void SetIndoorEnable(int id, bool enable)
        {
            const string __id = "setIndoorEnable.(IZ)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(id);
                __args[1] = new JniArgumentValue(enable);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Called from Java for requireMapRender and forwards the three ints to the virtual method
        /// unchanged.
        /// </summary>
        private static void n_RequireMapRender_III(IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
        {
            var __this = Java.Lang.Object.GetObject<GLMapEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RequireMapRender(p0, p1, p2);
        }

        /// <summary>
        /// Signature (III)V means three ints and no return value.
        /// </summary>
        [Register("requireMapRender", "(III)V", "GetRequireMapRender_IIIHandler")]
        public unsafe virtual void RequireMapRender(int arg0, int arg1, int arg2)
        {
            const string __id = "requireMapRender.(III)V";
            try
            {
                // Three primitive slots in argument order. There is nothing to release afterwards.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(arg0);
                __args[1] = new JniArgumentValue(arg1);
                __args[2] = new JniArgumentValue(arg2);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Caches the callback delegate for setLabelEnable, which has the (IZ)V shape.
        /// </summary>
        private static Delegate GetSetLabelEnable_IZHandler()
        {
            if (cb_setLabelEnable_IZ == null)
                cb_setLabelEnable_IZ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIZ_V(n_SetLabelEnable_IZ));
            return cb_setLabelEnable_IZ;
        }

        /// <summary>
        /// Java-to-managed entry for setLabelEnable.
        /// </summary>
        private static void n_SetLabelEnable_IZ(IntPtr jnienv, IntPtr native__this, int p0, bool p1)
        {
            var __this = Java.Lang.Object.GetObject<GLMapEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetLabelEnable(p0, p1);
        }

        /// <summary>
        /// Sends the id and boolean to Java's setLabelEnable.
        /// </summary>
        [Register("setLabelEnable", "(IZ)V", "GetSetLabelEnable_IZHandler")]
        public unsafe virtual void SetLabelEnable(int id, bool enable)
        {
            const string __id = "setLabelEnable.(IZ)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(id);
                __args[1] = new JniArgumentValue(enable);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Caches the callback delegate for setMapListener, which takes one IAMapListener object
        /// reference.
        /// </summary>
        private static Delegate GetSetMapListener_Lcom_renlera_base_amap_mapcore_interfaces_IAMapListener_Handler()
        {
            if (cb_setMapListener_Lcom_renlera_base_amap_mapcore_interfaces_IAMapListener_ == null)
                cb_setMapListener_Lcom_renlera_base_amap_mapcore_interfaces_IAMapListener_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetMapListener_Lcom_renlera_base_amap_mapcore_interfaces_IAMapListener_));
            return cb_setMapListener_Lcom_renlera_base_amap_mapcore_interfaces_IAMapListener_;
        }

        /// <summary>
        /// Java-to-managed entry. The Java listener handle is wrapped as a managed IAMapListener
        /// before forwarding.
        /// </summary>
        private static void n_SetMapListener_Lcom_renlera_base_amap_mapcore_interfaces_IAMapListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<GLMapEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Resolves the managed IAMapListener for the Java object without taking ownership of
            // the handle.
            var p0 = Java.Lang.Object.GetObject<IAMapListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetMapListener(p0);
        }

        /// <summary>
        /// Hands a listener object to Java's setMapListener. Java receives the listener's peer, not
        /// a copy.
        /// </summary>
        [Register("setMapListener", "(Lcom/renlera/base/amap/mapcore/interfaces/IAMapListener;)V", "GetSetMapListener_Lcom_renlera_base_amap_mapcore_interfaces_IAMapListener_Handler")]
        public unsafe virtual void SetMapListener(IAMapListener arg0)
        {
            const string __id = "setMapListener.(Lcom/renlera/base/amap/mapcore/interfaces/IAMapListener;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null listener is sent as a null Java reference. Otherwise arg0 is cast to
                // Java.Lang.Object to reach its peer handle, so an IAMapListener implementation
                // that is not a Java.Lang.Object throws InvalidCastException here.
                __args[0] = new JniArgumentValue(arg0 == null ? IntPtr.Zero : ((Java.Lang.Object)arg0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the listener alive until the Java call returns, so its peer handle stays
                // valid while Java uses it.
                GC.KeepAlive(arg0);
            }
        }

        /// <summary>
        /// Caches the callback delegate for setMapLoaderToTask: an int, a long (J) and an
        /// AMapLoader.
        /// </summary>
        private static Delegate GetSetMapLoaderToTask_IJLcom_renlera_base_amap_mapcore_maploader_AMapLoader_Handler()
        {
            if (cb_setMapLoaderToTask_IJLcom_renlera_base_amap_mapcore_maploader_AMapLoader_ == null)
                cb_setMapLoaderToTask_IJLcom_renlera_base_amap_mapcore_maploader_AMapLoader_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIJL_V(n_SetMapLoaderToTask_IJLcom_renlera_base_amap_mapcore_maploader_AMapLoader_));
            return cb_setMapLoaderToTask_IJLcom_renlera_base_amap_mapcore_maploader_AMapLoader_;
        }

        /// <summary>
        /// Java-to-managed entry. The AMapLoader handle is resolved to its managed wrapper before
        /// forwarding.
        /// </summary>
        private static void n_SetMapLoaderToTask_IJLcom_renlera_base_amap_mapcore_maploader_AMapLoader_(IntPtr jnienv, IntPtr native__this, int p0, long p1, IntPtr native_p2)
        {
            var __this = Java.Lang.Object.GetObject<GLMapEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p2 = Java.Lang.Object.GetObject<AMapLoader>(native_p2, JniHandleOwnership.DoNotTransfer);
            __this.SetMapLoaderToTask(p0, p1, p2);
        }

        /// <summary>
        /// Sends an int, a 64-bit long and a loader object to Java, in that order.
        /// </summary>
        [Register("setMapLoaderToTask", "(IJLcom/renlera/base/amap/mapcore/maploader/AMapLoader;)V", "GetSetMapLoaderToTask_IJLcom_renlera_base_amap_mapcore_maploader_AMapLoader_Handler")]
        public unsafe virtual void SetMapLoaderToTask(int arg0, long arg1, AMapLoader arg2)
        {
            const string __id = "setMapLoaderToTask.(IJLcom/renlera/base/amap/mapcore/maploader/AMapLoader;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(arg0);
                __args[1] = new JniArgumentValue(arg1);
                // A null loader becomes a null Java reference. Otherwise the loader's peer handle
                // is passed.
                __args[2] = new JniArgumentValue(arg2 == null ? IntPtr.Zero : arg2.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps arg2 reachable so its Java peer is not collected during the call.
                GC.KeepAlive(arg2);
            }
        }

        /// <summary>
        /// Caches the callback delegate for setMapOpenLayerEnable, whose signature takes a single
        /// boolean (Z).
        /// </summary>
        private static Delegate GetSetMapOpenLayerEnable_ZHandler()
        {
            if (cb_setMapOpenLayerEnable_Z == null)
                cb_setMapOpenLayerEnable_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_SetMapOpenLayerEnable_Z));
            return cb_setMapOpenLayerEnable_Z;
        }

        /// <summary>
        /// Caches the callback delegate for requireMapResource, which takes an int and a String and
        /// returns a byte array ([B).
        /// </summary>
        private static Delegate GetRequireMapResource_ILjava_lang_String_Handler()
        {
            if (cb_requireMapResource_ILjava_lang_String_ == null)
                cb_requireMapResource_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIL_L(n_RequireMapResource_ILjava_lang_String_));
            return cb_requireMapResource_ILjava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed entry. It returns a handle to a new Java byte array built from the
        /// managed result.
        /// </summary>
        private static IntPtr n_RequireMapResource_ILjava_lang_String_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            var __this = Java.Lang.Object.GetObject<GLMapEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            // Copies the bytes returned by the override into a new Java array. The resulting local
            // reference is handed back to the Java caller as the return value.
            IntPtr __ret = JNIEnv.NewArray(__this.RequireMapResource(p0, p1));
            return __ret;
        }

        /// <summary>
        /// Asks Java for a resource identified by an int and a string and returns its bytes as a
        /// managed byte array.
        /// </summary>
        [Register("requireMapResource", "(ILjava/lang/String;)[B", "GetRequireMapResource_ILjava_lang_String_Handler")]
        public unsafe virtual byte[] RequireMapResource(int arg0, string arg1)
        {
            const string __id = "requireMapResource.(ILjava/lang/String;)[B";
            // Java string local reference for arg1. It is deleted in the finally block after the
            // call.
            IntPtr native_arg1 = JNIEnv.NewString(arg1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(arg0);
                __args[1] = new JniArgumentValue(native_arg1);
                // The result arrives as a Java object reference to a byte[].
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // TransferLocalRef lets GetArray release the returned local reference after
                // copying its bytes into the managed array, so no cleanup is needed for it here.
                return (byte[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_arg1);
            }
        }

        /// <summary>
        /// Caches the callback delegate for setAllContentEnable, which has the (IZ)V shape.
        /// </summary>
        private static Delegate GetSetAllContentEnable_IZHandler()
        {
            if (cb_setAllContentEnable_IZ == null)
                cb_setAllContentEnable_IZ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIZ_V(n_SetAllContentEnable_IZ));
            return cb_setAllContentEnable_IZ;
        }

        /// <summary>
        /// Java-to-managed entry for setAllContentEnable.
        /// </summary>
        private static void n_SetAllContentEnable_IZ(IntPtr jnienv, IntPtr native__this, int p0, bool p1)
        {
            var __this = Java.Lang.Object.GetObject<GLMapEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetAllContentEnable(p0, p1);
        }

        /// <summary>
        /// Sends the id and the boolean to Java's setAllContentEnable.
        /// </summary>
        [Register("setAllContentEnable", "(IZ)V", "GetSetAllContentEnable_IZHandler")]
        public unsafe virtual void SetAllContentEnable(int id, bool enable)
        {
            const string __id = "setAllContentEnable.(IZ)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(id);
                __args[1] = new JniArgumentValue(enable);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Caches the callback delegate for setBackgroundTexture, whose signature (I[B)V is an int
        /// and a byte array, returning void.
        /// </summary>
        private static Delegate GetSetBackgroundTexture_IarrayBHandler()
        {
            if (cb_setBackgroundTexture_IarrayB == null)
                cb_setBackgroundTexture_IarrayB = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIL_V(n_SetBackgroundTexture_IarrayB));
            return cb_setBackgroundTexture_IarrayB;
        }

        /// <summary>
        /// Java-to-managed entry. The Java byte array is copied into a managed array for the
        /// override.
        /// </summary>
        private static void n_SetBackgroundTexture_IarrayB(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            var __this = Java.Lang.Object.GetObject<GLMapEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p1 = (byte[])JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(byte));
            __this.SetBackgroundTexture(p0, p1);
            // Copies the managed bytes back into the Java array after the override returns, so its
            // edits reach the Java caller.
            if (p1 != null)
                JNIEnv.CopyArray(p1, native_p1);
        }

        /// <summary>
        /// Passes an id and a byte buffer to Java. The buffer's contents are copied into a new Java
        /// array rather than shared.
        /// </summary>
        [Register("setBackgroundTexture", "(I[B)V", "GetSetBackgroundTexture_IarrayBHandler")]
        public unsafe virtual void SetBackgroundTexture(int id, byte[] data)
        {
            const string __id = "setBackgroundTexture.(I[B)V";
            // Allocates a Java byte[] holding a copy of data as a local reference.
            IntPtr native_arg1 = JNIEnv.NewArray(data);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(id);
                __args[1] = new JniArgumentValue(native_arg1);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // For non-null data, the Java array's bytes are copied back and the local
                // reference is freed, even when the call throws.
                if (data != null)
                {
                    if (data != null) JNIEnv.CopyArray(native_arg1, data);
                    JNIEnv.DeleteLocalRef(native_arg1);
                }
                // Keeps the data array reachable through the copy-back.
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Caches the callback delegate for setCustomStyleData, whose signature (I[B[B)V is an int
        /// followed by two byte arrays.
        /// </summary>
        private static Delegate GetSetCustomStyleData_IarrayBarrayBHandler()
        {
            if (cb_setCustomStyleData_IarrayBarrayB == null)
                cb_setCustomStyleData_IarrayBarrayB = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPILL_V(n_SetCustomStyleData_IarrayBarrayB));
            return cb_setCustomStyleData_IarrayBarrayB;
        }

        /// <summary>
        /// Java-to-managed entry. Both arrays are copied to managed form and each is written back
        /// separately afterwards.
        /// </summary>
        private static void n_SetCustomStyleData_IarrayBarrayB(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
        {
            var __this = Java.Lang.Object.GetObject<GLMapEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p1 = (byte[])JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(byte));
            var p2 = (byte[])JNIEnv.GetArray(native_p2, JniHandleOwnership.DoNotTransfer, typeof(byte));
            __this.SetCustomStyleData(p0, p1, p2);
            // Each array is checked on its own, so a null data array does not stop extra from
            // being copied back, and the reverse holds as well.
            if (p1 != null)
                JNIEnv.CopyArray(p1, native_p1);
            if (p2 != null)
                JNIEnv.CopyArray(p2, native_p2);
        }

        /// <summary>
        /// Sends an id plus two independent byte buffers to Java. Each buffer gets its own Java
        /// array.
        /// </summary>
        [Register("setCustomStyleData", "(I[B[B)V", "GetSetCustomStyleData_IarrayBarrayBHandler")]
        public unsafe virtual void SetCustomStyleData(int id, byte[] data, byte[] extra)
        {
            const string __id = "setCustomStyleData.(I[B[B)V";
            // Two Java arrays are created, one per buffer. Each is copied back and released in its
            // own branch of the finally block.
            IntPtr native_arg1 = JNIEnv.NewArray(data);
            IntPtr native_arg2 = JNIEnv.NewArray(extra);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(id);
                __args[1] = new JniArgumentValue(native_arg1);
                __args[2] = new JniArgumentValue(native_arg2);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Handles data on its own: if it is non-null, its bytes are copied back from Java
                // and its local reference is deleted.
                if (data != null)
                {
                    if (data != null) JNIEnv.CopyArray(native_arg1, data);
                    JNIEnv.DeleteLocalRef(native_arg1);
                }
                // Handles extra the same way, independently of whether data was null.
                if (extra != null)
                {
                    if (extra != null) JNIEnv.CopyArray(native_arg2, extra);
                    JNIEnv.DeleteLocalRef(native_arg2);
                }
                // Both buffers stay reachable until the copy-back and cleanup are finished.
                GC.KeepAlive(data);
                GC.KeepAlive(extra);
            }
        }

        /// <summary>
        /// Caches the callback delegate for setCustomStyleTexture, which has the (I[B)V shape: an
        /// int and a byte array.
        /// </summary>
        private static Delegate GetSetCustomStyleTexture_IarrayBHandler()
        {
            if (cb_setCustomStyleTexture_IarrayB == null)
                cb_setCustomStyleTexture_IarrayB = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIL_V(n_SetCustomStyleTexture_IarrayB));
            return cb_setCustomStyleTexture_IarrayB;
        }

        /// <summary>
        /// Java-to-managed entry. The byte array is copied in, and written back after the override
        /// returns if it is non-null.
        /// </summary>
        private static void n_SetCustomStyleTexture_IarrayB(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            var __this = Java.Lang.Object.GetObject<GLMapEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p1 = (byte[])JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(byte));
            __this.SetCustomStyleTexture(p0, p1);
            if (p1 != null)
                JNIEnv.CopyArray(p1, native_p1);
        }

        /// <summary>
        /// Sends an id and a texture byte buffer to Java, using the same copy-in and copy-back
        /// scheme as SetBackgroundTexture.
        /// </summary>
        [Register("setCustomStyleTexture", "(I[B)V", "GetSetCustomStyleTexture_IarrayBHandler")]
        public unsafe virtual void SetCustomStyleTexture(int id, byte[] data)
        {
            const string __id = "setCustomStyleTexture.(I[B)V";
            // New Java byte[] local reference holding a copy of data.
            IntPtr native_arg1 = JNIEnv.NewArray(data);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(id);
                __args[1] = new JniArgumentValue(native_arg1);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Copies the Java array's bytes back and releases the local reference, on both
                // normal and exceptional exit.
                if (data != null)
                {
                    if (data != null) JNIEnv.CopyArray(native_arg1, data);
                    JNIEnv.DeleteLocalRef(native_arg1);
                }
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Caches the callback delegate for setInternaltexture. Its signature (I[BI)V decodes as
        /// int, byte[], int, returning void.
        /// </summary>
        private static Delegate GetSetInternaltexture_IarrayBIHandler()
        {
            if (cb_setInternaltexture_IarrayBI == null)
                cb_setInternaltexture_IarrayBI = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPILI_V(n_SetInternaltexture_IarrayBI));
            return cb_setInternaltexture_IarrayBI;
        }

        /// <summary>
        /// Java-to-managed entry. p1 is the byte array and p2 the trailing int.
        /// </summary>
        private static void n_SetInternaltexture_IarrayBI(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2)
        {
            var __this = Java.Lang.Object.GetObject<GLMapEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p1 = (byte[])JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(byte));
            __this.SetInternaltexture(p0, p1, p2);
            // Writes the managed bytes back into the Java array so changes made by the override
            // are visible to Java.
            if (p1 != null)
                JNIEnv.CopyArray(p1, native_p1);
        }

        /// <summary>
        /// Sends an id, a byte buffer and an int cacheId to Java, in that positional order.
        /// </summary>
        [Register("setInternaltexture", "(I[BI)V", "GetSetInternaltexture_IarrayBIHandler")]
        public unsafe virtual void SetInternaltexture(int id, byte[] data, int cacheId)
        {
            const string __id = "setInternaltexture.(I[BI)V";
            IntPtr native_arg1 = JNIEnv.NewArray(data);
            try
            {
                // Slot order is id, array, cacheId. For example, id 3, a 16-byte buffer and
                // cacheId 7 fill slots 0, 1 and 2 respectively.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(id);
                __args[1] = new JniArgumentValue(native_arg1);
                __args[2] = new JniArgumentValue(cacheId);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // For non-null data, Java's version of the bytes is copied back into the caller's
                // array before the local reference is deleted.
                if (data != null)
                {
                    if (data != null) JNIEnv.CopyArray(native_arg1, data);
                    JNIEnv.DeleteLocalRef(native_arg1);
                }
                // Keeps data reachable until all the cleanup above has finished.
                GC.KeepAlive(data);
            }
        }
    }
}
