/*
 * Bridges a set of map operations between managed code and a Java object, in both directions. For
 * a managed call, each public method looks up its Java method ID once, keeps it in a static field,
 * packs its arguments into JNI values and invokes the Java method on this object's handle. For a
 * call arriving from Java, each Get...Handler method builds a delegate once around a static n_
 * method and caches it. That n_ method turns the raw JNI handles back into managed objects and
 * calls the same-named interface member on the managed peer. Every Java signature used here ends
 * in V, so no result ever comes back.
 */
using System;
using Android.Runtime;

namespace Com.Renlera.Amap.Mapcore.Interfaces {
    internal partial class IAMapInvoker : global::Java.Lang.Object, global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap {

        /// <summary>
        /// JNI method ID for removeOnMapTouchListener. It starts as IntPtr.Zero, is filled on the
        /// first call and is reused afterwards, so the lookup by name and signature is not repeated
        /// on every call.
        /// </summary>
        static IntPtr id_removeOnMapTouchListener_Lcom_amap_api_maps_AMap_OnMapTouchListener_;
        /// <summary>
        /// Forwards the listener to the Java removeOnMapTouchListener of the wrapped object. A null
        /// listener is not rejected; it is sent as a null Java reference.
        /// </summary>
        public unsafe void RemoveOnMapTouchListener (global::Com.Amap.Api.Maps.AMap.IOnMapTouchListener p0)
        {
            // The signature must match the Java declaration exactly. Here it means one parameter
            // of the nested type AMap.OnMapTouchListener ($ marks the nesting) and V for a void
            // return. If any part differs, the lookup fails instead of yielding an ID.
            if (id_removeOnMapTouchListener_Lcom_amap_api_maps_AMap_OnMapTouchListener_ == IntPtr.Zero)
                id_removeOnMapTouchListener_Lcom_amap_api_maps_AMap_OnMapTouchListener_ = JNIEnv.GetMethodID (class_ref, "removeOnMapTouchListener", "(Lcom/amap/api/maps/AMap$OnMapTouchListener;)V");
            // The argument block lives on the stack, with one slot per Java parameter, which is
            // why the method is marked unsafe. It disappears when the method returns, so it is
            // only valid for the call below.
            JValue* __args = stackalloc JValue [1];
            // Only the listener's JNI handle crosses to Java, and null becomes IntPtr.Zero. A
            // listener that is not a Java.Lang.Object makes the cast throw InvalidCastException
            // before any Java call happens.
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // CallVoidMethod dispatches virtually on this object's own handle, so the Java class
            // of the wrapped object decides which implementation runs.
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_removeOnMapTouchListener_Lcom_amap_api_maps_AMap_OnMapTouchListener_, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Supplies the callback through which Java reaches the managed
        /// RemoveOnMarkerClickListener. The delegate is created on first request and kept in its
        /// cb_ field, so later requests get the same instance.
        /// </summary>
        static Delegate GetRemoveOnMarkerClickListener_Lcom_amap_api_maps_AMap_OnMarkerClickListener_Handler ()
        {
            // The cast fixes the delegate's native shape. It must match
            // n_RemoveOnMarkerClickListener exactly: three IntPtr parameters and no return value.
            if (cb_removeOnMarkerClickListener_Lcom_amap_api_maps_AMap_OnMarkerClickListener_ == null)
                cb_removeOnMarkerClickListener_Lcom_amap_api_maps_AMap_OnMarkerClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveOnMarkerClickListener_Lcom_amap_api_maps_AMap_OnMarkerClickListener_);
            return cb_removeOnMarkerClickListener_Lcom_amap_api_maps_AMap_OnMarkerClickListener_;
        }

        /// <summary>
        /// Entry point from Java, which passes the JNI environment, the Java object and the
        /// listener as raw handles. The method only converts them and forwards the call, so the
        /// real behaviour lives in whatever managed IAMap the handle resolves to.
        /// </summary>
        private static void n_RemoveOnMarkerClickListener_Lcom_amap_api_maps_AMap_OnMarkerClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // DoNotTransfer leaves ownership of the incoming reference with the Java caller, so
            // this method does not release it.
            global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The trailing ! only silences the nullable warning and adds no runtime check.
            // Whatever GetObject returns for the listener handle is forwarded unchanged.
            global::Com.Amap.Api.Maps.AMap.IOnMarkerClickListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.AMap.IOnMarkerClickListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            // The call goes through the interface. If the peer resolved above is this invoker
            // itself, the call goes straight back out to Java through the public method below.
            __this.RemoveOnMarkerClickListener (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID cache for removeOnMarkerClickListener. Each ID is tied to exactly one name and
        /// signature, so every Java method here needs its own field.
        /// </summary>
        static IntPtr id_removeOnMarkerClickListener_Lcom_amap_api_maps_AMap_OnMarkerClickListener_;
        public unsafe void RemoveOnMarkerClickListener (global::Com.Amap.Api.Maps.AMap.IOnMarkerClickListener p0)
        {
            // The first call pays for GetMethodID on class_ref. Later calls skip the lookup
            // because the field is no longer IntPtr.Zero.
            if (id_removeOnMarkerClickListener_Lcom_amap_api_maps_AMap_OnMarkerClickListener_ == IntPtr.Zero)
                id_removeOnMarkerClickListener_Lcom_amap_api_maps_AMap_OnMarkerClickListener_ = JNIEnv.GetMethodID (class_ref, "removeOnMarkerClickListener", "(Lcom/amap/api/maps/AMap$OnMarkerClickListener;)V");
            JValue* __args = stackalloc JValue [1];
            // A null listener becomes IntPtr.Zero. Any other listener contributes its existing
            // handle, and no new reference is created, so nothing has to be deleted afterwards.
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_removeOnMarkerClickListener_Lcom_amap_api_maps_AMap_OnMarkerClickListener_, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the Java-facing delegate for marker-drag listener removal. It
        /// follows the same once-only pattern as the other handlers.
        /// </summary>
        static Delegate GetRemoveOnMarkerDragListener_Lcom_amap_api_maps_AMap_OnMarkerDragListener_Handler ()
        {
            if (cb_removeOnMarkerDragListener_Lcom_amap_api_maps_AMap_OnMarkerDragListener_ == null)
                cb_removeOnMarkerDragListener_Lcom_amap_api_maps_AMap_OnMarkerDragListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveOnMarkerDragListener_Lcom_amap_api_maps_AMap_OnMarkerDragListener_);
            return cb_removeOnMarkerDragListener_Lcom_amap_api_maps_AMap_OnMarkerDragListener_;
        }

        /// <summary>
        /// Receives the Java object and drag-listener handles and wraps both before delegating to
        /// the managed peer.
        /// </summary>
        private static void n_RemoveOnMarkerDragListener_Lcom_amap_api_maps_AMap_OnMarkerDragListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The listener handle is resolved as the IOnMarkerDragListener interface, so a Java
            // object lacking a managed subclass can still be handled through an interface wrapper.
            global::Com.Amap.Api.Maps.AMap.IOnMarkerDragListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.AMap.IOnMarkerDragListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.RemoveOnMarkerDragListener (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for removeOnMarkerDragListener; it stays IntPtr.Zero until the first
        /// call.
        /// </summary>
        static IntPtr id_removeOnMarkerDragListener_Lcom_amap_api_maps_AMap_OnMarkerDragListener_;
        public unsafe void RemoveOnMarkerDragListener (global::Com.Amap.Api.Maps.AMap.IOnMarkerDragListener p0)
        {
            // Looked up by name plus signature. The signature names AMap$OnMarkerDragListener, so
            // only the Java overload that takes that listener type matches.
            if (id_removeOnMarkerDragListener_Lcom_amap_api_maps_AMap_OnMarkerDragListener_ == IntPtr.Zero)
                id_removeOnMarkerDragListener_Lcom_amap_api_maps_AMap_OnMarkerDragListener_ = JNIEnv.GetMethodID (class_ref, "removeOnMarkerDragListener", "(Lcom/amap/api/maps/AMap$OnMarkerDragListener;)V");
            JValue* __args = stackalloc JValue [1];
            // A null listener reaches Java as a null reference; otherwise the listener's existing
            // handle is passed.
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_removeOnMarkerDragListener_Lcom_amap_api_maps_AMap_OnMarkerDragListener_, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached delegate factory for the location-change listener removal callback from Java.
        /// </summary>
        static Delegate GetRemoveOnMyLocationChangeListener_Lcom_amap_api_maps_AMap_OnMyLocationChangeListener_Handler ()
        {
            if (cb_removeOnMyLocationChangeListener_Lcom_amap_api_maps_AMap_OnMyLocationChangeListener_ == null)
                cb_removeOnMyLocationChangeListener_Lcom_amap_api_maps_AMap_OnMyLocationChangeListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveOnMyLocationChangeListener_Lcom_amap_api_maps_AMap_OnMyLocationChangeListener_);
            return cb_removeOnMyLocationChangeListener_Lcom_amap_api_maps_AMap_OnMyLocationChangeListener_;
        }

        /// <summary>
        /// Converts the Java-side arguments for removeOnMyLocationChangeListener and invokes the
        /// managed implementation.
        /// </summary>
        private static void n_RemoveOnMyLocationChangeListener_Lcom_amap_api_maps_AMap_OnMyLocationChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // No extra null test follows, so a null Java listener reaches the managed method
            // unchanged.
            global::Com.Amap.Api.Maps.AMap.IOnMyLocationChangeListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.AMap.IOnMyLocationChangeListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.RemoveOnMyLocationChangeListener (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// JNI method ID for removeOnMyLocationChangeListener, filled on first use.
        /// </summary>
        static IntPtr id_removeOnMyLocationChangeListener_Lcom_amap_api_maps_AMap_OnMyLocationChangeListener_;
        public unsafe void RemoveOnMyLocationChangeListener (global::Com.Amap.Api.Maps.AMap.IOnMyLocationChangeListener p0)
        {
            // The signature, one AMap$OnMyLocationChangeListener parameter returning void, must
            // match the Java method exactly or the lookup fails.
            if (id_removeOnMyLocationChangeListener_Lcom_amap_api_maps_AMap_OnMyLocationChangeListener_ == IntPtr.Zero)
                id_removeOnMyLocationChangeListener_Lcom_amap_api_maps_AMap_OnMyLocationChangeListener_ = JNIEnv.GetMethodID (class_ref, "removeOnMyLocationChangeListener", "(Lcom/amap/api/maps/AMap$OnMyLocationChangeListener;)V");
            JValue* __args = stackalloc JValue [1];
            // The stack slot receives the listener handle, or IntPtr.Zero when the listener is
            // null.
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_removeOnMyLocationChangeListener_Lcom_amap_api_maps_AMap_OnMyLocationChangeListener_, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Builds the POI-click removal callback once and then returns the cached instance.
        /// </summary>
        static Delegate GetRemoveOnPOIClickListener_Lcom_amap_api_maps_AMap_OnPOIClickListener_Handler ()
        {
            if (cb_removeOnPOIClickListener_Lcom_amap_api_maps_AMap_OnPOIClickListener_ == null)
                cb_removeOnPOIClickListener_Lcom_amap_api_maps_AMap_OnPOIClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveOnPOIClickListener_Lcom_amap_api_maps_AMap_OnPOIClickListener_);
            return cb_removeOnPOIClickListener_Lcom_amap_api_maps_AMap_OnPOIClickListener_;
        }

        /// <summary>
        /// Forwards a Java call to remove a POI click listener to the managed IAMap behind
        /// native__this.
        /// </summary>
        private static void n_RemoveOnPOIClickListener_Lcom_amap_api_maps_AMap_OnPOIClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Amap.Api.Maps.AMap.IOnPOIClickListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.AMap.IOnPOIClickListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.RemoveOnPOIClickListener (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for removeOnPOIClickListener.
        /// </summary>
        static IntPtr id_removeOnPOIClickListener_Lcom_amap_api_maps_AMap_OnPOIClickListener_;
        public unsafe void RemoveOnPOIClickListener (global::Com.Amap.Api.Maps.AMap.IOnPOIClickListener p0)
        {
            // POI keeps its upper-case spelling inside the JNI names. The lookup is
            // case-sensitive, so the spelling must match the Java method name exactly.
            if (id_removeOnPOIClickListener_Lcom_amap_api_maps_AMap_OnPOIClickListener_ == IntPtr.Zero)
                id_removeOnPOIClickListener_Lcom_amap_api_maps_AMap_OnPOIClickListener_ = JNIEnv.GetMethodID (class_ref, "removeOnPOIClickListener", "(Lcom/amap/api/maps/AMap$OnPOIClickListener;)V");
            JValue* __args = stackalloc JValue [1];
            // A null listener is passed as a null Java reference.
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_removeOnPOIClickListener_Lcom_amap_api_maps_AMap_OnPOIClickListener_, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate that routes the Java polyline-click listener removal into managed
        /// code.
        /// </summary>
        static Delegate GetRemoveOnPolylineClickListener_Lcom_amap_api_maps_AMap_OnPolylineClickListener_Handler ()
        {
            if (cb_removeOnPolylineClickListener_Lcom_amap_api_maps_AMap_OnPolylineClickListener_ == null)
                cb_removeOnPolylineClickListener_Lcom_amap_api_maps_AMap_OnPolylineClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveOnPolylineClickListener_Lcom_amap_api_maps_AMap_OnPolylineClickListener_);
            return cb_removeOnPolylineClickListener_Lcom_amap_api_maps_AMap_OnPolylineClickListener_;
        }

        /// <summary>
        /// Unwraps both handles and calls RemoveOnPolylineClickListener on the managed peer.
        /// </summary>
        private static void n_RemoveOnPolylineClickListener_Lcom_amap_api_maps_AMap_OnPolylineClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Amap.Api.Maps.AMap.IOnPolylineClickListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.AMap.IOnPolylineClickListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.RemoveOnPolylineClickListener (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// JNI method ID for removeOnPolylineClickListener.
        /// </summary>
        static IntPtr id_removeOnPolylineClickListener_Lcom_amap_api_maps_AMap_OnPolylineClickListener_;
        public unsafe void RemoveOnPolylineClickListener (global::Com.Amap.Api.Maps.AMap.IOnPolylineClickListener p0)
        {
            if (id_removeOnPolylineClickListener_Lcom_amap_api_maps_AMap_OnPolylineClickListener_ == IntPtr.Zero)
                id_removeOnPolylineClickListener_Lcom_amap_api_maps_AMap_OnPolylineClickListener_ = JNIEnv.GetMethodID (class_ref, "removeOnPolylineClickListener", "(Lcom/amap/api/maps/AMap$OnPolylineClickListener;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // The one-slot argument block is passed along with the method ID and this object's
            // handle.
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_removeOnPolylineClickListener_Lcom_amap_api_maps_AMap_OnPolylineClickListener_, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for the parameterless removecache. Its delegate type has no listener slot,
        /// matching n_Removecache, which receives only the environment and object handles.
        /// </summary>
        static Delegate GetRemovecacheHandler ()
        {
            if (cb_removecache == null)
                cb_removecache = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Removecache);
            return cb_removecache;
        }

        /// <summary>
        /// No arguments to convert; only the target object is resolved before the call is
        /// forwarded.
        /// </summary>
        private static void n_Removecache (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Removecache ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for the parameterless removecache. It is stored apart from the listener
        /// overload's ID because JNI tells overloads apart by signature, so the two Java methods
        /// have different IDs.
        /// </summary>
        static IntPtr id_removecache;
        /// <summary>
        /// Takes no arguments, so no JValue block is built and the method does not need to be
        /// unsafe.
        /// </summary>
        public void Removecache ()
        {
            // The signature ()V selects the overload with no parameters. With the listener
            // signature here, the lookup would bind the other removecache instead.
            if (id_removecache == IntPtr.Zero)
                id_removecache = JNIEnv.GetMethodID (class_ref, "removecache", "()V");
            // The overload of CallVoidMethod without an argument pointer is used, since the Java
            // method takes nothing.
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_removecache);
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate for the removecache overload that takes an OnCacheRemoveListener. It is cached
        /// separately from the parameterless one because each overload has its own n_ method.
        /// </summary>
        static Delegate GetRemovecache_Lcom_amap_api_maps_AMap_OnCacheRemoveListener_Handler ()
        {
            if (cb_removecache_Lcom_amap_api_maps_AMap_OnCacheRemoveListener_ == null)
                cb_removecache_Lcom_amap_api_maps_AMap_OnCacheRemoveListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Removecache_Lcom_amap_api_maps_AMap_OnCacheRemoveListener_);
            return cb_removecache_Lcom_amap_api_maps_AMap_OnCacheRemoveListener_;
        }

        private static void n_Removecache_Lcom_amap_api_maps_AMap_OnCacheRemoveListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Amap.Api.Maps.AMap.IOnCacheRemoveListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.AMap.IOnCacheRemoveListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            // C# overload resolution uses the type of p0 to pick
            // Removecache(IOnCacheRemoveListener), mirroring the Java overload chosen by
            // signature.
            __this.Removecache (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for the removecache overload that takes an AMap$OnCacheRemoveListener.
        /// </summary>
        static IntPtr id_removecache_Lcom_amap_api_maps_AMap_OnCacheRemoveListener_;
        public unsafe void Removecache (global::Com.Amap.Api.Maps.AMap.IOnCacheRemoveListener p0)
        {
            // The method name is shared with the parameterless overload; only the signature string
            // separates the two lookups.
            if (id_removecache_Lcom_amap_api_maps_AMap_OnCacheRemoveListener_ == IntPtr.Zero)
                id_removecache_Lcom_amap_api_maps_AMap_OnCacheRemoveListener_ = JNIEnv.GetMethodID (class_ref, "removecache", "(Lcom/amap/api/maps/AMap$OnCacheRemoveListener;)V");
            JValue* __args = stackalloc JValue [1];
            // A null listener reaches Java as a null reference, which is distinct from calling the
            // parameterless overload.
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_removecache_Lcom_amap_api_maps_AMap_OnCacheRemoveListener_, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the callback delegate for renderSurface, which receives an OpenGL ES GL10 object
        /// from Java.
        /// </summary>
        static Delegate GetRenderSurface_Ljavax_microedition_khronos_opengles_GL10_Handler ()
        {
            if (cb_renderSurface_Ljavax_microedition_khronos_opengles_GL10_ == null)
                cb_renderSurface_Ljavax_microedition_khronos_opengles_GL10_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RenderSurface_Ljavax_microedition_khronos_opengles_GL10_);
            return cb_renderSurface_Ljavax_microedition_khronos_opengles_GL10_;
        }

        /// <summary>
        /// Receives the GL10 handle from Java and wraps it before forwarding to the managed peer.
        /// </summary>
        private static void n_RenderSurface_Ljavax_microedition_khronos_opengles_GL10_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The GL10 handle is resolved as the IGL10 interface. DoNotTransfer leaves that
            // reference owned by the Java caller.
            global::Javax.Microedition.Khronos.Opengles.IGL10 p0 = global::Java.Lang.Object.GetObject<global::Javax.Microedition.Khronos.Opengles.IGL10> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.RenderSurface (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// JNI method ID for renderSurface.
        /// </summary>
        static IntPtr id_renderSurface_Ljavax_microedition_khronos_opengles_GL10_;
        public unsafe void RenderSurface (global::Javax.Microedition.Khronos.Opengles.IGL10 p0)
        {
            // JNI signatures use slashes as package separators, so
            // javax.microedition.khronos.opengles.GL10 is written with slashes here.
            if (id_renderSurface_Ljavax_microedition_khronos_opengles_GL10_ == IntPtr.Zero)
                id_renderSurface_Ljavax_microedition_khronos_opengles_GL10_ = JNIEnv.GetMethodID (class_ref, "renderSurface", "(Ljavax/microedition/khronos/opengles/GL10;)V");
            JValue* __args = stackalloc JValue [1];
            // A null GL10 becomes IntPtr.Zero; otherwise the object's existing handle is passed.
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_renderSurface_Ljavax_microedition_khronos_opengles_GL10_, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate factory for the parameterless requestRender callback.
        /// </summary>
        static Delegate GetRequestRenderHandler ()
        {
            if (cb_requestRender == null)
                cb_requestRender = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RequestRender);
            return cb_requestRender;
        }

        /// <summary>
        /// Only the target object is resolved; requestRender carries no arguments.
        /// </summary>
        private static void n_RequestRender (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.RequestRender ();
        }
#pragma warning restore 0169

        static IntPtr id_requestRender;
        /// <summary>
        /// Calls the Java requestRender with no arguments, using the method ID cached below it.
        /// </summary>
        public void RequestRender ()
        {
            if (id_requestRender == IntPtr.Zero)
                id_requestRender = JNIEnv.GetMethodID (class_ref, "requestRender", "()V");
            // Uses the argument-free CallVoidMethod overload, since requestRender takes nothing.
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_requestRender);
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate factory for resetMinMaxZoomPreference calls coming from Java.
        /// </summary>
        static Delegate GetResetMinMaxZoomPreferenceHandler ()
        {
            if (cb_resetMinMaxZoomPreference == null)
                cb_resetMinMaxZoomPreference = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetMinMaxZoomPreference);
            return cb_resetMinMaxZoomPreference;
        }

        private static void n_ResetMinMaxZoomPreference (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ResetMinMaxZoomPreference ();
        }
#pragma warning restore 0169

        static IntPtr id_resetMinMaxZoomPreference;
        /// <summary>
        /// Parameterless void Java call; the method ID is looked up once and then reused.
        /// </summary>
        public void ResetMinMaxZoomPreference ()
        {
            if (id_resetMinMaxZoomPreference == IntPtr.Zero)
                id_resetMinMaxZoomPreference = JNIEnv.GetMethodID (class_ref, "resetMinMaxZoomPreference", "()V");
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_resetMinMaxZoomPreference);
        }

#pragma warning disable 0169
        /// <summary>
        /// Delegate factory for resetRenderTime calls coming from Java.
        /// </summary>
        static Delegate GetResetRenderTimeHandler ()
        {
            if (cb_resetRenderTime == null)
                cb_resetRenderTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetRenderTime);
            return cb_resetRenderTime;
        }

        private static void n_ResetRenderTime (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ResetRenderTime ();
        }
#pragma warning restore 0169

        static IntPtr id_resetRenderTime;
        /// <summary>
        /// Invokes the Java resetRenderTime on this object's handle, with no arguments to marshal.
        /// </summary>
        public void ResetRenderTime ()
        {
            if (id_resetRenderTime == IntPtr.Zero)
                id_resetRenderTime = JNIEnv.GetMethodID (class_ref, "resetRenderTime", "()V");
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_resetRenderTime);
        }

#pragma warning disable 0169
        /// <summary>
        /// The delegate here carries the flag as a bool parameter rather than a handle, matching
        /// n_Set3DBuildingEnabled_Z.
        /// </summary>
        static Delegate GetSet3DBuildingEnabled_ZHandler ()
        {
            if (cb_set3DBuildingEnabled_Z == null)
                cb_set3DBuildingEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_Set3DBuildingEnabled_Z);
            return cb_set3DBuildingEnabled_Z;
        }

        /// <summary>
        /// The boolean arrives as a plain value, so only the object handle needs converting.
        /// </summary>
        private static void n_Set3DBuildingEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Set3DBuildingEnabled (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// JNI method ID for set3DBuildingEnabled.
        /// </summary>
        static IntPtr id_set3DBuildingEnabled_Z;
        public unsafe void Set3DBuildingEnabled (bool p0)
        {
            if (id_set3DBuildingEnabled_Z == IntPtr.Zero)
                id_set3DBuildingEnabled_Z = JNIEnv.GetMethodID (class_ref, "set3DBuildingEnabled", "(Z)V");
            JValue* __args = stackalloc JValue [1];
            // A primitive goes into the JValue by value. No handle or local reference is created,
            // so nothing needs cleanup after the call.
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_set3DBuildingEnabled_Z, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the callback delegate for setAMapGestureListener.
        /// </summary>
        static Delegate GetSetAMapGestureListener_Lcom_amap_api_maps_model_AMapGestureListener_Handler ()
        {
            if (cb_setAMapGestureListener_Lcom_amap_api_maps_model_AMapGestureListener_ == null)
                cb_setAMapGestureListener_Lcom_amap_api_maps_model_AMapGestureListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAMapGestureListener_Lcom_amap_api_maps_model_AMapGestureListener_);
            return cb_setAMapGestureListener_Lcom_amap_api_maps_model_AMapGestureListener_;
        }

        private static void n_SetAMapGestureListener_Lcom_amap_api_maps_model_AMapGestureListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The listener type comes from the maps.model package rather than nested in AMap,
            // matching the path in the Java signature.
            global::Com.Amap.Api.Maps.Model.IAMapGestureListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.IAMapGestureListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.SetAMapGestureListener (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// JNI method ID for setAMapGestureListener.
        /// </summary>
        static IntPtr id_setAMapGestureListener_Lcom_amap_api_maps_model_AMapGestureListener_;
        public unsafe void SetAMapGestureListener (global::Com.Amap.Api.Maps.Model.IAMapGestureListener p0)
        {
            // There is no $ in this signature because AMapGestureListener is a top-level type in
            // com.amap.api.maps.model.
            if (id_setAMapGestureListener_Lcom_amap_api_maps_model_AMapGestureListener_ == IntPtr.Zero)
                id_setAMapGestureListener_Lcom_amap_api_maps_model_AMapGestureListener_ = JNIEnv.GetMethodID (class_ref, "setAMapGestureListener", "(Lcom/amap/api/maps/model/AMapGestureListener;)V");
            JValue* __args = stackalloc JValue [1];
            // A null listener is passed through as a null Java reference, not rejected.
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setAMapGestureListener_Lcom_amap_api_maps_model_AMapGestureListener_, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// The delegate shape for this handler takes two ints after the two handles, matching
        /// n_SetCenterToPixel_II.
        /// </summary>
        static Delegate GetSetCenterToPixel_IIHandler ()
        {
            if (cb_setCenterToPixel_II == null)
                cb_setCenterToPixel_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetCenterToPixel_II);
            return cb_setCenterToPixel_II;
        }

        /// <summary>
        /// p0 and p1 arrive as plain ints in the order the Java caller passed them, and are
        /// forwarded in that same order.
        /// </summary>
        private static void n_SetCenterToPixel_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SetCenterToPixel (p0, p1);
        }
#pragma warning restore 0169

        static IntPtr id_setCenterToPixel_II;
        /// <summary>
        /// Sends two ints to the Java setCenterToPixel. Each int is passed by value, so no
        /// references need releasing.
        /// </summary>
        public unsafe void SetCenterToPixel (int p0, int p1)
        {
            // (II)V means two int parameters and a void return.
            if (id_setCenterToPixel_II == IntPtr.Zero)
                id_setCenterToPixel_II = JNIEnv.GetMethodID (class_ref, "setCenterToPixel", "(II)V");
            // Slot order must follow the signature. For example, SetCenterToPixel(100, 200) puts
            // 100 in slot 0 and 200 in slot 1; swapping the two assignments would swap the Java
            // arguments.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setCenterToPixel_II, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the callback delegate for the boolean setConstructingRoadEnable.
        /// </summary>
        static Delegate GetSetConstructingRoadEnable_ZHandler ()
        {
            if (cb_setConstructingRoadEnable_Z == null)
                cb_setConstructingRoadEnable_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetConstructingRoadEnable_Z);
            return cb_setConstructingRoadEnable_Z;
        }

        /// <summary>
        /// Forwards the boolean unchanged to the managed peer.
        /// </summary>
        private static void n_SetConstructingRoadEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SetConstructingRoadEnable (p0);
        }
#pragma warning restore 0169

        static IntPtr id_setConstructingRoadEnable_Z;
        /// <summary>
        /// Sends the flag to the Java setConstructingRoadEnable as a single boolean argument.
        /// </summary>
        public unsafe void SetConstructingRoadEnable (bool p0)
        {
            if (id_setConstructingRoadEnable_Z == IntPtr.Zero)
                id_setConstructingRoadEnable_Z = JNIEnv.GetMethodID (class_ref, "setConstructingRoadEnable", "(Z)V");
            JValue* __args = stackalloc JValue [1];
            // Passed by value, like the other boolean setter above.
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setConstructingRoadEnable_Z, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the callback delegate for setCustomMapStyle.
        /// </summary>
        static Delegate GetSetCustomMapStyle_Lcom_amap_api_maps_model_CustomMapStyleOptions_Handler ()
        {
            if (cb_setCustomMapStyle_Lcom_amap_api_maps_model_CustomMapStyleOptions_ == null)
                cb_setCustomMapStyle_Lcom_amap_api_maps_model_CustomMapStyleOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCustomMapStyle_Lcom_amap_api_maps_model_CustomMapStyleOptions_);
            return cb_setCustomMapStyle_Lcom_amap_api_maps_model_CustomMapStyleOptions_;
        }

        private static void n_SetCustomMapStyle_Lcom_amap_api_maps_model_CustomMapStyleOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // CustomMapStyleOptions is resolved as a class type rather than an interface, so the
            // managed value is a wrapper of that class.
            global::Com.Amap.Api.Maps.Model.CustomMapStyleOptions p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.CustomMapStyleOptions> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.SetCustomMapStyle (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// JNI method ID for setCustomMapStyle.
        /// </summary>
        static IntPtr id_setCustomMapStyle_Lcom_amap_api_maps_model_CustomMapStyleOptions_;
        public unsafe void SetCustomMapStyle (global::Com.Amap.Api.Maps.Model.CustomMapStyleOptions p0)
        {
            if (id_setCustomMapStyle_Lcom_amap_api_maps_model_CustomMapStyleOptions_ == IntPtr.Zero)
                id_setCustomMapStyle_Lcom_amap_api_maps_model_CustomMapStyleOptions_ = JNIEnv.GetMethodID (class_ref, "setCustomMapStyle", "(Lcom/amap/api/maps/model/CustomMapStyleOptions;)V");
            JValue* __args = stackalloc JValue [1];
            // The options object's existing handle is passed, or IntPtr.Zero when it is null.
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setCustomMapStyle_Lcom_amap_api_maps_model_CustomMapStyleOptions_, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the callback delegate for setCustomMapStyleID, whose argument is a Java string.
        /// </summary>
        static Delegate GetSetCustomMapStyleID_Ljava_lang_String_Handler ()
        {
            if (cb_setCustomMapStyleID_Ljava_lang_String_ == null)
                cb_setCustomMapStyleID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCustomMapStyleID_Ljava_lang_String_);
            return cb_setCustomMapStyleID_Ljava_lang_String_;
        }

        private static void n_SetCustomMapStyleID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Unlike the listener arguments, the Java string is converted to a managed string
            // rather than wrapped. p0 is nullable because the Java caller may pass a null
            // reference.
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetCustomMapStyleID (p0);
        }
#pragma warning restore 0169

        static IntPtr id_setCustomMapStyleID_Ljava_lang_String_;
        /// <summary>
        /// A string has no existing Java handle, so a Java string is created for this call and its
        /// reference dropped afterwards.
        /// </summary>
        public unsafe void SetCustomMapStyleID (string? p0)
        {
            if (id_setCustomMapStyleID_Ljava_lang_String_ == IntPtr.Zero)
                id_setCustomMapStyleID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCustomMapStyleID", "(Ljava/lang/String;)V");
            // NewString produces a JNI local reference to a new Java string holding the text of
            // p0.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setCustomMapStyleID_Ljava_lang_String_, __args);
            // Deleting the local reference after the call stops local references from building up
            // on repeated calls. It must come after CallVoidMethod, because the Java method
            // receives that reference as its argument.
            JNIEnv.DeleteLocalRef (native_p0);
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the callback delegate for setCustomMapStylePath, which also takes a Java string.
        /// </summary>
        static Delegate GetSetCustomMapStylePath_Ljava_lang_String_Handler ()
        {
            if (cb_setCustomMapStylePath_Ljava_lang_String_ == null)
                cb_setCustomMapStylePath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCustomMapStylePath_Ljava_lang_String_);
            return cb_setCustomMapStylePath_Ljava_lang_String_;
        }

        private static void n_SetCustomMapStylePath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The Java string is converted the same way as in n_SetCustomMapStyleID, and the
            // result may be null.
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // The managed peer receives the converted path exactly as produced above.
            __this.SetCustomMapStylePath (p0);
        }
#pragma warning restore 0169

    }
}
