/*
 * Lets managed code and Java call each other for a group of map operations: adding ground
 * overlays, heat map layers, markers, multi-point overlays, route overlays and navigation arrows,
 * and registering camera, indoor-building, info-window, map click, map loaded, long-click and
 * touch listeners. Each public method calls the matching Java method on the wrapped object through
 * JNI. It looks up and caches the Java method ID on first use, packs its arguments into a stack
 * buffer, and wraps the returned Java reference as a managed object. Each Get…Handler method
 * builds and caches a delegate around an n_ method. Java calls that n_ method when it invokes the
 * operation on a managed implementation. The n_ method turns the raw JNI handles into managed
 * objects, calls the managed interface method, and hands any result back as a new local JNI
 * handle.
 */
using System;
using Android.Runtime;
using Android.Views;
using Com.Amap.Api.Maps;
using Com.Amap.Api.Maps.Model;
using Java.Util;
using System.Collections.Generic;

namespace Com.Renlera.Amap.Mapcore.Interfaces
{
    ///<summary>Method extension of IAMap interface
    ///</summary>
    internal partial class IAMapInvoker
    {
        /// <summary>
        /// Calls Java addGroundOverlay on the object behind Handle and returns the Java result
        /// wrapped as a managed GroundOverlay, or null if Java returns null.
        /// </summary>
        public unsafe GroundOverlay AddGroundOverlay(GroundOverlayOptions p0)
        {
            // Looks up the method ID once and keeps it in a field, so later calls skip the lookup.
            // The name and descriptor string must match the Java method exactly, or the lookup
            // fails.
            if (id_addGroundOverlay_Lcom_amap_api_maps_model_GroundOverlayOptions_ == IntPtr.Zero)
                id_addGroundOverlay_Lcom_amap_api_maps_model_GroundOverlayOptions_ = JNIEnv.GetMethodID(class_ref, "addGroundOverlay", "(Lcom/amap/api/maps/model/GroundOverlayOptions;)Lcom/amap/api/maps/model/GroundOverlay;");
            // Holds one JValue per Java parameter on the stack, so nothing is allocated on the
            // heap and the buffer is gone when the method returns.
            JValue* __args = stackalloc JValue[1];
            // A null managed argument becomes a zero handle, so Java receives null instead of the
            // call failing on the managed side.
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            // TransferLocalRef gives the new wrapper ownership of the local reference returned by
            // CallObjectMethod, so this method does not delete that reference itself.
            var __ret = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.GroundOverlay>(JNIEnv.CallObjectMethod(Handle, id_addGroundOverlay_Lcom_amap_api_maps_model_GroundOverlayOptions_, __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }


        /// <summary>
        /// Creates the delegate for n_AddHeatMapLayer once and reuses it. The cast to
        /// _JniMarshal_PPL_L must match the n_ method's shape (environment, this, one object
        /// argument, object result), or the code will not compile.
        /// </summary>
        private static Delegate GetAddHeatMapLayer_Lcom_amap_api_maps_model_HeatMapLayerOptions_Handler()
        {
            if (cb_addHeatMapLayer_Lcom_amap_api_maps_model_HeatMapLayerOptions_ == null)
                cb_addHeatMapLayer_Lcom_amap_api_maps_model_HeatMapLayerOptions_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_AddHeatMapLayer_Lcom_amap_api_maps_model_HeatMapLayerOptions_);
            return cb_addHeatMapLayer_Lcom_amap_api_maps_model_HeatMapLayerOptions_;
        }

        /// <summary>
        /// Runs when Java calls addHeatMapLayer on an object implemented in managed code, and
        /// passes the call on to the managed AddHeatMapLayer.
        /// </summary>
        private static IntPtr n_AddHeatMapLayer_Lcom_amap_api_maps_model_HeatMapLayerOptions_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // DoNotTransfer is used because the incoming handles belong to the calling Java frame.
            // The wrappers only borrow them and must not release them.
            global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Amap.Api.Maps.Model.HeatMapLayerOptions p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.HeatMapLayerOptions>(native_p0, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle creates a fresh local reference to the managed result, which is
            // what Java receives as the return value. A null result goes back as a zero handle.
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.AddHeatMapLayer(p0));
            return __ret;
        }

        /// <summary>
        /// Same pattern as AddGroundOverlay: the method ID is cached, a null options object goes to
        /// Java as null, and the returned HeatMapLayer takes ownership of the local reference.
        /// </summary>
        public unsafe HeatMapLayer AddHeatMapLayer(HeatMapLayerOptions p0)
        {
            if (id_addHeatMapLayer_Lcom_amap_api_maps_model_HeatMapLayerOptions_ == IntPtr.Zero)
                id_addHeatMapLayer_Lcom_amap_api_maps_model_HeatMapLayerOptions_ = JNIEnv.GetMethodID(class_ref, "addHeatMapLayer", "(Lcom/amap/api/maps/model/HeatMapLayerOptions;)Lcom/amap/api/maps/model/HeatMapLayer;");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            var __ret = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.HeatMapLayer>(JNIEnv.CallObjectMethod(Handle, id_addHeatMapLayer_Lcom_amap_api_maps_model_HeatMapLayerOptions_, __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        /// <summary>
        /// Caches the delegate Java uses to reach n_AddMarker, built once like the other handler
        /// getters here.
        /// </summary>
        private static Delegate GetAddMarker_Lcom_amap_api_maps_model_MarkerOptions_Handler()
        {
            if (cb_addMarker_Lcom_amap_api_maps_model_MarkerOptions_ == null)
                cb_addMarker_Lcom_amap_api_maps_model_MarkerOptions_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_AddMarker_Lcom_amap_api_maps_model_MarkerOptions_);
            return cb_addMarker_Lcom_amap_api_maps_model_MarkerOptions_;
        }

        /// <summary>
        /// Bridges a Java addMarker call into the managed AddMarker. The marker options are
        /// borrowed, not owned, while the managed method runs.
        /// </summary>
        private static IntPtr n_AddMarker_Lcom_amap_api_maps_model_MarkerOptions_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Amap.Api.Maps.Model.MarkerOptions p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptions>(native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.AddMarker(p0));
            return __ret;
        }

        /// <summary>
        /// Calls Java addMarker with a single MarkerOptions and wraps the returned Java Marker. The
        /// method ID is resolved on the first call and reused afterwards.
        /// </summary>
        public unsafe Marker AddMarker(MarkerOptions p0)
        {
            if (id_addMarker_Lcom_amap_api_maps_model_MarkerOptions_ == IntPtr.Zero)
                id_addMarker_Lcom_amap_api_maps_model_MarkerOptions_ = JNIEnv.GetMethodID(class_ref, "addMarker", "(Lcom/amap/api/maps/model/MarkerOptions;)Lcom/amap/api/maps/model/Marker;");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            var __ret = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.Marker>(JNIEnv.CallObjectMethod(Handle, id_addMarker_Lcom_amap_api_maps_model_MarkerOptions_, __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        /// <summary>
        /// Uses _JniMarshal_PPLZ_L because this callback takes an extra bool after the list
        /// reference. The delegate shape must match n_AddMarkers_Ljava_util_ArrayList_Z's
        /// parameters.
        /// </summary>
        private static Delegate GetAddMarkers_Ljava_util_ArrayList_ZHandler()
        {
            if (cb_addMarkers_Ljava_util_ArrayList_Z == null)
                cb_addMarkers_Ljava_util_ArrayList_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_L)n_AddMarkers_Ljava_util_ArrayList_Z);
            return cb_addMarkers_Ljava_util_ArrayList_Z;
        }

        /// <summary>
        /// Bridges a Java addMarkers(ArrayList, boolean) call into the managed AddMarkers. The bool
        /// arrives already converted from the JNI boolean.
        /// </summary>
        private static IntPtr n_AddMarkers_Ljava_util_ArrayList_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // FromJniHandle with DoNotTransfer gives a managed IList view over the caller's Java
            // list without taking ownership of its reference.
            global::System.Collections.Generic.IList<global::Com.Amap.Api.Maps.Model.MarkerOptions> p0 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Maps.Model.MarkerOptions>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            // The managed result list is converted into a new Java list handed back as a local
            // reference. For example, a managed result of two Marker objects goes back to Java as
            // a list of two elements.
            IntPtr __ret = JavaList<global::Com.Amap.Api.Maps.Model.Marker>.ToLocalJniHandle(__this.AddMarkers(p0, p1));
            return __ret;
        }

        /// <summary>
        /// Converts the managed list to a Java list, calls Java addMarkers with it and the bool,
        /// and returns the Java result viewed as a managed IList of Marker.
        /// </summary>
        public unsafe IList<Marker> AddMarkers(IList<MarkerOptions> p0, bool p1)
        {
            if (id_addMarkers_Ljava_util_ArrayList_Z == IntPtr.Zero)
                id_addMarkers_Ljava_util_ArrayList_Z = JNIEnv.GetMethodID(class_ref, "addMarkers", "(Ljava/util/ArrayList;Z)Ljava/util/ArrayList;");
            // The Java signature takes a java.util.ArrayList, so the managed list is first copied
            // into a new Java list held as a local reference. For example, three MarkerOptions
            // become a Java list of three elements.
            IntPtr native_p0 = JavaList<global::Com.Amap.Api.Maps.Model.MarkerOptions>.ToLocalJniHandle(p0);
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(native_p0);
            // A bool goes straight into a JValue without any handle, unlike the object arguments.
            __args[1] = new JValue(p1);
            // The returned Java list is wrapped with TransferLocalRef, so the managed list owns
            // that reference and its element count comes from the Java side.
            var __ret = global::Android.Runtime.JavaList<global::Com.Amap.Api.Maps.Model.Marker>.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_addMarkers_Ljava_util_ArrayList_Z, __args), JniHandleOwnership.TransferLocalRef);
            // The temporary Java list built for the argument is owned by this method. It is
            // deleted only after the call has finished, so Java never sees a freed reference, and
            // local references do not pile up when this runs often.
            JNIEnv.DeleteLocalRef(native_p0);
            return __ret;
        }

        /// <summary>
        /// Caches the delegate for the multi-point overlay callback, with the same one-object-in,
        /// one-object-out shape as the marker handler.
        /// </summary>
        private static Delegate GetAddMultiPointOverlay_Lcom_amap_api_maps_model_MultiPointOverlayOptions_Handler()
        {
            if (cb_addMultiPointOverlay_Lcom_amap_api_maps_model_MultiPointOverlayOptions_ == null)
                cb_addMultiPointOverlay_Lcom_amap_api_maps_model_MultiPointOverlayOptions_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_AddMultiPointOverlay_Lcom_amap_api_maps_model_MultiPointOverlayOptions_);
            return cb_addMultiPointOverlay_Lcom_amap_api_maps_model_MultiPointOverlayOptions_;
        }

        /// <summary>
        /// Bridges a Java addMultiPointOverlay call into the managed AddMultiPointOverlay,
        /// borrowing the options reference.
        /// </summary>
        private static IntPtr n_AddMultiPointOverlay_Lcom_amap_api_maps_model_MultiPointOverlayOptions_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Amap.Api.Maps.Model.MultiPointOverlayOptions p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MultiPointOverlayOptions>(native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.AddMultiPointOverlay(p0));
            return __ret;
        }

        /// <summary>
        /// Calls Java addMultiPointOverlay and wraps the returned reference as a MultiPointOverlay.
        /// A null argument is sent to Java as null.
        /// </summary>
        public unsafe MultiPointOverlay AddMultiPointOverlay(MultiPointOverlayOptions p0)
        {
            if (id_addMultiPointOverlay_Lcom_amap_api_maps_model_MultiPointOverlayOptions_ == IntPtr.Zero)
                id_addMultiPointOverlay_Lcom_amap_api_maps_model_MultiPointOverlayOptions_ = JNIEnv.GetMethodID(class_ref, "addMultiPointOverlay", "(Lcom/amap/api/maps/model/MultiPointOverlayOptions;)Lcom/amap/api/maps/model/MultiPointOverlay;");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            var __ret = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MultiPointOverlay>(JNIEnv.CallObjectMethod(Handle, id_addMultiPointOverlay_Lcom_amap_api_maps_model_MultiPointOverlayOptions_, __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        /// <summary>
        /// Uses _JniMarshal_PP_L because this callback has no arguments beyond the JNI environment
        /// and the target object.
        /// </summary>
        private static Delegate GetAddNaviRouteOverlayHandler()
        {
            if (cb_addNaviRouteOverlay == null)
                cb_addNaviRouteOverlay = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_AddNaviRouteOverlay);
            return cb_addNaviRouteOverlay;
        }

        /// <summary>
        /// Bridges a Java addNaviRouteOverlay call with no arguments and returns the managed
        /// RouteOverlay as a new local reference.
        /// </summary>
        private static IntPtr n_AddNaviRouteOverlay(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.AddNaviRouteOverlay());
        }

        /// <summary>
        /// Has no arguments to pack, so it needs no stack buffer and is not marked unsafe. It calls
        /// the no-argument CallObjectMethod overload directly.
        /// </summary>
        public RouteOverlay AddNaviRouteOverlay()
        {
            if (id_addNaviRouteOverlay == IntPtr.Zero)
                id_addNaviRouteOverlay = JNIEnv.GetMethodID(class_ref, "addNaviRouteOverlay", "()Lcom/amap/api/maps/model/RouteOverlay;");
            return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.RouteOverlay>(JNIEnv.CallObjectMethod(Handle, id_addNaviRouteOverlay), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Caches the delegate for the navigate-arrow callback on first request.
        /// </summary>
        private static Delegate GetAddNavigateArrow_Lcom_amap_api_maps_model_NavigateArrowOptions_Handler()
        {
            if (cb_addNavigateArrow_Lcom_amap_api_maps_model_NavigateArrowOptions_ == null)
                cb_addNavigateArrow_Lcom_amap_api_maps_model_NavigateArrowOptions_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_AddNavigateArrow_Lcom_amap_api_maps_model_NavigateArrowOptions_);
            return cb_addNavigateArrow_Lcom_amap_api_maps_model_NavigateArrowOptions_;
        }

        /// <summary>
        /// Bridges a Java addNavigateArrow call into the managed AddNavigateArrow, borrowing both
        /// incoming handles.
        /// </summary>
        private static IntPtr n_AddNavigateArrow_Lcom_amap_api_maps_model_NavigateArrowOptions_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Amap.Api.Maps.Model.NavigateArrowOptions p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.NavigateArrowOptions>(native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.AddNavigateArrow(p0));
            return __ret;
        }

        /// <summary>
        /// Calls Java addNavigateArrow with the options and wraps the returned reference as a
        /// NavigateArrow owned by the wrapper.
        /// </summary>
        public unsafe NavigateArrow AddNavigateArrow(NavigateArrowOptions p0)
        {
            if (id_addNavigateArrow_Lcom_amap_api_maps_model_NavigateArrowOptions_ == IntPtr.Zero)
                id_addNavigateArrow_Lcom_amap_api_maps_model_NavigateArrowOptions_ = JNIEnv.GetMethodID(class_ref, "addNavigateArrow", "(Lcom/amap/api/maps/model/NavigateArrowOptions;)Lcom/amap/api/maps/model/NavigateArrow;");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            var __ret = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.NavigateArrow>(JNIEnv.CallObjectMethod(Handle, id_addNavigateArrow_Lcom_amap_api_maps_model_NavigateArrowOptions_, __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        /// <summary>
        /// Uses _JniMarshal_PPL_V because listener registration takes one object and returns
        /// nothing to Java.
        /// </summary>
        private static Delegate GetAddOnCameraChangeListener_Lcom_amap_api_maps_AMap_OnCameraChangeListener_Handler()
        {
            if (cb_addOnCameraChangeListener_Lcom_amap_api_maps_AMap_OnCameraChangeListener_ == null)
                cb_addOnCameraChangeListener_Lcom_amap_api_maps_AMap_OnCameraChangeListener_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_AddOnCameraChangeListener_Lcom_amap_api_maps_AMap_OnCameraChangeListener_);
            return cb_addOnCameraChangeListener_Lcom_amap_api_maps_AMap_OnCameraChangeListener_;
        }

        /// <summary>
        /// Bridges a Java addOnCameraChangeListener call into the managed method. The listener is
        /// wrapped without ownership and nothing is returned.
        /// </summary>
        private static void n_AddOnCameraChangeListener_Lcom_amap_api_maps_AMap_OnCameraChangeListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Amap.Api.Maps.AMap.IOnCameraChangeListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.AMap.IOnCameraChangeListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddOnCameraChangeListener(p0);
        }

        /// <summary>
        /// Registers the listener on the Java object through CallVoidMethod. There is no return
        /// value, so no reference has to be wrapped or released.
        /// </summary>
        public unsafe void AddOnCameraChangeListener(global::Com.Amap.Api.Maps.AMap.IOnCameraChangeListener p0)
        {
            if (id_addOnCameraChangeListener_Lcom_amap_api_maps_AMap_OnCameraChangeListener_ == IntPtr.Zero)
                id_addOnCameraChangeListener_Lcom_amap_api_maps_AMap_OnCameraChangeListener_ = JNIEnv.GetMethodID(class_ref, "addOnCameraChangeListener", "(Lcom/amap/api/maps/AMap$OnCameraChangeListener;)V");
            JValue* __args = stackalloc JValue[1];
            // Passes the listener's own handle, so Java keeps a reference to the same Java peer
            // object, not a copy. A null listener goes to Java as null.
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            JNIEnv.CallVoidMethod(Handle, id_addOnCameraChangeListener_Lcom_amap_api_maps_AMap_OnCameraChangeListener_, __args);
        }

        /// <summary>
        /// Caches the delegate for the indoor-building-active listener callback.
        /// </summary>
        private static Delegate GetAddOnIndoorBuildingActiveListener_Lcom_amap_api_maps_AMap_OnIndoorBuildingActiveListener_Handler()
        {
            if (cb_addOnIndoorBuildingActiveListener_Lcom_amap_api_maps_AMap_OnIndoorBuildingActiveListener_ == null)
                cb_addOnIndoorBuildingActiveListener_Lcom_amap_api_maps_AMap_OnIndoorBuildingActiveListener_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_AddOnIndoorBuildingActiveListener_Lcom_amap_api_maps_AMap_OnIndoorBuildingActiveListener_);
            return cb_addOnIndoorBuildingActiveListener_Lcom_amap_api_maps_AMap_OnIndoorBuildingActiveListener_;
        }

        /// <summary>
        /// Bridges a Java addOnIndoorBuildingActiveListener call into the managed method with the
        /// listener borrowed.
        /// </summary>
        private static void n_AddOnIndoorBuildingActiveListener_Lcom_amap_api_maps_AMap_OnIndoorBuildingActiveListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Amap.Api.Maps.AMap.IOnIndoorBuildingActiveListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.AMap.IOnIndoorBuildingActiveListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddOnIndoorBuildingActiveListener(p0);
        }

        /// <summary>
        /// Forwards the listener to Java addOnIndoorBuildingActiveListener. The method ID is cached
        /// after the first lookup.
        /// </summary>
        public unsafe void AddOnIndoorBuildingActiveListener(global::Com.Amap.Api.Maps.AMap.IOnIndoorBuildingActiveListener p0)
        {
            if (id_addOnIndoorBuildingActiveListener_Lcom_amap_api_maps_AMap_OnIndoorBuildingActiveListener_ == IntPtr.Zero)
                id_addOnIndoorBuildingActiveListener_Lcom_amap_api_maps_AMap_OnIndoorBuildingActiveListener_ = JNIEnv.GetMethodID(class_ref, "addOnIndoorBuildingActiveListener", "(Lcom/amap/api/maps/AMap$OnIndoorBuildingActiveListener;)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            JNIEnv.CallVoidMethod(Handle, id_addOnIndoorBuildingActiveListener_Lcom_amap_api_maps_AMap_OnIndoorBuildingActiveListener_, __args);
        }

        /// <summary>
        /// Caches the delegate for the info-window-click listener callback.
        /// </summary>
        private static Delegate GetAddOnInfoWindowClickListener_Lcom_amap_api_maps_AMap_OnInfoWindowClickListener_Handler()
        {
            if (cb_addOnInfoWindowClickListener_Lcom_amap_api_maps_AMap_OnInfoWindowClickListener_ == null)
                cb_addOnInfoWindowClickListener_Lcom_amap_api_maps_AMap_OnInfoWindowClickListener_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_AddOnInfoWindowClickListener_Lcom_amap_api_maps_AMap_OnInfoWindowClickListener_);
            return cb_addOnInfoWindowClickListener_Lcom_amap_api_maps_AMap_OnInfoWindowClickListener_;
        }

        /// <summary>
        /// Bridges a Java addOnInfoWindowClickListener call into the managed method.
        /// </summary>
        private static void n_AddOnInfoWindowClickListener_Lcom_amap_api_maps_AMap_OnInfoWindowClickListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Amap.Api.Maps.AMap.IOnInfoWindowClickListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.AMap.IOnInfoWindowClickListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddOnInfoWindowClickListener(p0);
        }

        /// <summary>
        /// Forwards the listener to Java addOnInfoWindowClickListener. A null listener is passed to
        /// Java as null.
        /// </summary>
        public unsafe void AddOnInfoWindowClickListener(global::Com.Amap.Api.Maps.AMap.IOnInfoWindowClickListener p0)
        {
            if (id_addOnInfoWindowClickListener_Lcom_amap_api_maps_AMap_OnInfoWindowClickListener_ == IntPtr.Zero)
                id_addOnInfoWindowClickListener_Lcom_amap_api_maps_AMap_OnInfoWindowClickListener_ = JNIEnv.GetMethodID(class_ref, "addOnInfoWindowClickListener", "(Lcom/amap/api/maps/AMap$OnInfoWindowClickListener;)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            JNIEnv.CallVoidMethod(Handle, id_addOnInfoWindowClickListener_Lcom_amap_api_maps_AMap_OnInfoWindowClickListener_, __args);
        }

        /// <summary>
        /// Caches the delegate for the map-click listener callback.
        /// </summary>
        private static Delegate GetAddOnMapClickListener_Lcom_amap_api_maps_AMap_OnMapClickListener_Handler()
        {
            if (cb_addOnMapClickListener_Lcom_amap_api_maps_AMap_OnMapClickListener_ == null)
                cb_addOnMapClickListener_Lcom_amap_api_maps_AMap_OnMapClickListener_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_AddOnMapClickListener_Lcom_amap_api_maps_AMap_OnMapClickListener_);
            return cb_addOnMapClickListener_Lcom_amap_api_maps_AMap_OnMapClickListener_;
        }

        /// <summary>
        /// Bridges a Java addOnMapClickListener call into the managed method, wrapping the listener
        /// without taking ownership.
        /// </summary>
        private static void n_AddOnMapClickListener_Lcom_amap_api_maps_AMap_OnMapClickListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Amap.Api.Maps.AMap.IOnMapClickListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.AMap.IOnMapClickListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddOnMapClickListener(p0);
        }

        /// <summary>
        /// Forwards the listener to Java addOnMapClickListener using the cached method ID.
        /// </summary>
        public unsafe void AddOnMapClickListener(global::Com.Amap.Api.Maps.AMap.IOnMapClickListener p0)
        {
            if (id_addOnMapClickListener_Lcom_amap_api_maps_AMap_OnMapClickListener_ == IntPtr.Zero)
                id_addOnMapClickListener_Lcom_amap_api_maps_AMap_OnMapClickListener_ = JNIEnv.GetMethodID(class_ref, "addOnMapClickListener", "(Lcom/amap/api/maps/AMap$OnMapClickListener;)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            JNIEnv.CallVoidMethod(Handle, id_addOnMapClickListener_Lcom_amap_api_maps_AMap_OnMapClickListener_, __args);
        }

        /// <summary>
        /// Caches the delegate for the map-loaded listener callback.
        /// </summary>
        private static Delegate GetAddOnMapLoadedListener_Lcom_amap_api_maps_AMap_OnMapLoadedListener_Handler()
        {
            if (cb_addOnMapLoadedListener_Lcom_amap_api_maps_AMap_OnMapLoadedListener_ == null)
                cb_addOnMapLoadedListener_Lcom_amap_api_maps_AMap_OnMapLoadedListener_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_AddOnMapLoadedListener_Lcom_amap_api_maps_AMap_OnMapLoadedListener_);
            return cb_addOnMapLoadedListener_Lcom_amap_api_maps_AMap_OnMapLoadedListener_;
        }

        /// <summary>
        /// Bridges a Java addOnMapLoadedListener call into the managed method.
        /// </summary>
        private static void n_AddOnMapLoadedListener_Lcom_amap_api_maps_AMap_OnMapLoadedListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Amap.Api.Maps.AMap.IOnMapLoadedListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.AMap.IOnMapLoadedListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddOnMapLoadedListener(p0);
        }

        /// <summary>
        /// Forwards the listener to Java addOnMapLoadedListener. The descriptor names the nested
        /// Java type with a dollar sign, AMap$OnMapLoadedListener, as JNI requires.
        /// </summary>
        public unsafe void AddOnMapLoadedListener(global::Com.Amap.Api.Maps.AMap.IOnMapLoadedListener p0)
        {
            if (id_addOnMapLoadedListener_Lcom_amap_api_maps_AMap_OnMapLoadedListener_ == IntPtr.Zero)
                id_addOnMapLoadedListener_Lcom_amap_api_maps_AMap_OnMapLoadedListener_ = JNIEnv.GetMethodID(class_ref, "addOnMapLoadedListener", "(Lcom/amap/api/maps/AMap$OnMapLoadedListener;)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            JNIEnv.CallVoidMethod(Handle, id_addOnMapLoadedListener_Lcom_amap_api_maps_AMap_OnMapLoadedListener_, __args);
        }

        /// <summary>
        /// Caches the delegate for the map-long-click listener callback.
        /// </summary>
        private static Delegate GetAddOnMapLongClickListener_Lcom_amap_api_maps_AMap_OnMapLongClickListener_Handler()
        {
            if (cb_addOnMapLongClickListener_Lcom_amap_api_maps_AMap_OnMapLongClickListener_ == null)
                cb_addOnMapLongClickListener_Lcom_amap_api_maps_AMap_OnMapLongClickListener_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_AddOnMapLongClickListener_Lcom_amap_api_maps_AMap_OnMapLongClickListener_);
            return cb_addOnMapLongClickListener_Lcom_amap_api_maps_AMap_OnMapLongClickListener_;
        }

        /// <summary>
        /// Bridges a Java addOnMapLongClickListener call into the managed method.
        /// </summary>
        private static void n_AddOnMapLongClickListener_Lcom_amap_api_maps_AMap_OnMapLongClickListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Amap.Api.Maps.AMap.IOnMapLongClickListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.AMap.IOnMapLongClickListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddOnMapLongClickListener(p0);
        }

        /// <summary>
        /// Forwards the listener to Java addOnMapLongClickListener. As with the other listener
        /// methods, nothing is returned and no local reference is created.
        /// </summary>
        public unsafe void AddOnMapLongClickListener(global::Com.Amap.Api.Maps.AMap.IOnMapLongClickListener p0)
        {
            if (id_addOnMapLongClickListener_Lcom_amap_api_maps_AMap_OnMapLongClickListener_ == IntPtr.Zero)
                id_addOnMapLongClickListener_Lcom_amap_api_maps_AMap_OnMapLongClickListener_ = JNIEnv.GetMethodID(class_ref, "addOnMapLongClickListener", "(Lcom/amap/api/maps/AMap$OnMapLongClickListener;)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            JNIEnv.CallVoidMethod(Handle, id_addOnMapLongClickListener_Lcom_amap_api_maps_AMap_OnMapLongClickListener_, __args);
        }

        /// <summary>
        /// Caches the delegate for the map-touch listener callback, built with the same
        /// void-returning shape as the other listener handlers.
        /// </summary>
        private static Delegate GetAddOnMapTouchListener_Lcom_amap_api_maps_AMap_OnMapTouchListener_Handler()
        {
            if (cb_addOnMapTouchListener_Lcom_amap_api_maps_AMap_OnMapTouchListener_ == null)
                cb_addOnMapTouchListener_Lcom_amap_api_maps_AMap_OnMapTouchListener_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_AddOnMapTouchListener_Lcom_amap_api_maps_AMap_OnMapTouchListener_);
            return cb_addOnMapTouchListener_Lcom_amap_api_maps_AMap_OnMapTouchListener_;
        }

        /// <summary>
        /// Runs when Java calls addOnMapTouchListener on a managed implementation. It wraps the
        /// listener handle without ownership and passes it to the managed AddOnMapTouchListener.
        /// </summary>
        private static void n_AddOnMapTouchListener_Lcom_amap_api_maps_AMap_OnMapTouchListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Amap.Api.Maps.AMap.IOnMapTouchListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.AMap.IOnMapTouchListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddOnMapTouchListener(p0);
        }
    }
}
