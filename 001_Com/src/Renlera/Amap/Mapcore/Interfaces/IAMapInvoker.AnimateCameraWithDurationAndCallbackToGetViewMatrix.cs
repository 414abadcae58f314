/*
 * Connects the Java interface IAMap to .NET in both directions through JNI. Most Java methods here
 * have three members. A static Get…Handler builds a marshalling delegate on first use and caches
 * it. A static n_… callback is reached from Java through that delegate; it wraps the incoming JNI
 * handles as managed objects and forwards to the managed IAMap. A public method resolves a JNI
 * method ID against class_ref on first use and invokes the Java method on this object's Handle.
 * Method IDs and delegates sit in static fields, so each is looked up once and then shared by
 * every instance.
 */
using System;

using Android.Runtime;
using Android.Util;
using Com.Renlera.Amap.Api.Mapcore;
using Com.Amap.Api.Maps;
using Com.Amap.Api.Maps.Model;
using Com.Renlera.Amap.Mapcore;
using Javax.Microedition.Khronos.Opengles;
using Javax.Microedition.Khronos.Egl;
using static Com.Amap.Api.Maps.AMap;

namespace Com.Renlera.Amap.Mapcore.Interfaces
{
    internal partial class IAMapInvoker : global::Java.Lang.Object, IAMap {

        /// <summary>
        /// Java-to-managed entry for animateCameraWithDurationAndCallback. It wraps the two
        /// reference handles, leaves the long argument as it arrives and forwards all three to the
        /// managed implementation.
        /// </summary>
        static void n_AnimateCameraWithDurationAndCallback_Lcom_amap_api_maps_CameraUpdate_JLcom_amap_api_maps_AMap_CancelableCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2)
        {
            // DoNotTransfer leaves ownership of the caller's references with the JNI frame, so
            // these wrappers neither delete them nor extend their lifetime past this call.
            var __this = global::Java.Lang.Object.GetObject<IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<Com.Amap.Api.Maps.CameraUpdate> (native_p0, JniHandleOwnership.DoNotTransfer);
            // A Java null callback arrives as IntPtr.Zero and becomes a null p2, so the managed
            // implementation receives a missing callback as null.
            var p2 = global::Java.Lang.Object.GetObject<Com.Amap.Api.Maps.AMap.ICancelableCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.AnimateCameraWithDurationAndCallback (p0, p1, p2);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='animateCameraWithDurationAndCallback' and count(parameter)=3 and parameter[1][@type='com.amap.api.maps.CameraUpdate'] and parameter[2][@type='long'] and parameter[3][@type='com.amap.api.maps.AMap.CancelableCallback']]"
        public unsafe void AnimateCameraWithDurationAndCallback (Com.Amap.Api.Maps.CameraUpdate p0, long p1, Com.Amap.Api.Maps.AMap.ICancelableCallback p2)
        {
            // The method ID is resolved on the first call and cached for every later one. In the
            // descriptor, J is the long, AMap$CancelableCallback uses $ to name a nested Java
            // type, and V means no result. If any part differs from the Java declaration, the
            // lookup fails.
            if (id_animateCameraWithDurationAndCallback_Lcom_amap_api_maps_CameraUpdate_JLcom_amap_api_maps_AMap_CancelableCallback_ == IntPtr.Zero)
                id_animateCameraWithDurationAndCallback_Lcom_amap_api_maps_CameraUpdate_JLcom_amap_api_maps_AMap_CancelableCallback_ = JNIEnv.GetMethodID (class_ref, "animateCameraWithDurationAndCallback", "(Lcom/amap/api/maps/CameraUpdate;JLcom/amap/api/maps/AMap$CancelableCallback;)V");
            // There is one JValue slot per Java parameter, filled in the descriptor's order.
            // stackalloc places the buffer on this call's stack, which is why the method is
            // unsafe.
            JValue* __args = stackalloc JValue [3];
            // A null argument is sent as IntPtr.Zero so Java sees null; otherwise the object's
            // Handle is what crosses to Java.
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JValue (p1);
            // p2 is typed as an interface, so the cast to Java.Lang.Object succeeds only for
            // implementations that derive from it; any other implementation throws
            // InvalidCastException here.
            __args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
            // The call dispatches on this wrapper's Handle, so the Java object behind it decides
            // which implementation runs.
            JNIEnv.CallVoidMethod (Handle, id_animateCameraWithDurationAndCallback_Lcom_amap_api_maps_CameraUpdate_JLcom_amap_api_maps_AMap_CancelableCallback_, __args);
        }

        /// <summary>
        /// Handler for calculateZoomToSpanLevel. Its delegate shape matches the n_ method below:
        /// env, this, four ints and two references, returning a reference. Keeping it in a static
        /// field means every registration shares one delegate that stays reachable.
        /// </summary>
        static Delegate GetCalculateZoomToSpanLevel_IIIILcom_amap_api_maps_model_LatLng_Lcom_amap_api_maps_model_LatLng_Handler ()
        {
            if (cb_calculateZoomToSpanLevel_IIIILcom_amap_api_maps_model_LatLng_Lcom_amap_api_maps_model_LatLng_ == null)
                cb_calculateZoomToSpanLevel_IIIILcom_amap_api_maps_model_LatLng_Lcom_amap_api_maps_model_LatLng_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPIIIILL_L (n_CalculateZoomToSpanLevel_IIIILcom_amap_api_maps_model_LatLng_Lcom_amap_api_maps_model_LatLng_));
            return cb_calculateZoomToSpanLevel_IIIILcom_amap_api_maps_model_LatLng_Lcom_amap_api_maps_model_LatLng_;
        }

        static IntPtr n_CalculateZoomToSpanLevel_IIIILcom_amap_api_maps_model_LatLng_Lcom_amap_api_maps_model_LatLng_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, IntPtr native_p4, IntPtr native_p5)
        {
            // The four int arguments need no conversion; only the two LatLng handles are wrapped.
            var __this = global::Java.Lang.Object.GetObject<IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p4 = global::Java.Lang.Object.GetObject<Com.Amap.Api.Maps.Model.LatLng> (native_p4, JniHandleOwnership.DoNotTransfer);
            var p5 = global::Java.Lang.Object.GetObject<Com.Amap.Api.Maps.Model.LatLng> (native_p5, JniHandleOwnership.DoNotTransfer);
            // The managed Pair has to go back to Java as a JNI handle. ToLocalJniHandle produces a
            // local reference that the Java caller receives as the return value.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CalculateZoomToSpanLevel (p0, p1, p2, p3, p4, p5));
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='calculateZoomToSpanLevel' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='com.amap.api.maps.model.LatLng'] and parameter[6][@type='com.amap.api.maps.model.LatLng']]"
        public unsafe Android.Util.Pair CalculateZoomToSpanLevel (int p0, int p1, int p2, int p3, Com.Amap.Api.Maps.Model.LatLng p4, Com.Amap.Api.Maps.Model.LatLng p5)
        {
            // The descriptor ends with Landroid/util/Pair;, so the Java method returns an object
            // and the call below has to be CallObjectMethod.
            if (id_calculateZoomToSpanLevel_IIIILcom_amap_api_maps_model_LatLng_Lcom_amap_api_maps_model_LatLng_ == IntPtr.Zero)
                id_calculateZoomToSpanLevel_IIIILcom_amap_api_maps_model_LatLng_Lcom_amap_api_maps_model_LatLng_ = JNIEnv.GetMethodID (class_ref, "calculateZoomToSpanLevel", "(IIIILcom/amap/api/maps/model/LatLng;Lcom/amap/api/maps/model/LatLng;)Landroid/util/Pair;");
            // Six slots are used: indices 0 to 3 hold p0 to p3 as ints, and 4 and 5 hold the two
            // LatLng handles, matching the order IIII followed by two LatLng.
            JValue* __args = stackalloc JValue [6];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
            __args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
            __args [5] = new JValue (p5 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
            // TransferLocalRef hands the local reference returned by CallObjectMethod to the
            // wrapper, which releases it, so no DeleteLocalRef call is needed here.
            Android.Util.Pair __ret = global::Java.Lang.Object.GetObject<Android.Util.Pair>(JNIEnv.CallObjectMethod  (Handle, id_calculateZoomToSpanLevel_IIIILcom_amap_api_maps_model_LatLng_Lcom_amap_api_maps_model_LatLng_, __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        /// <summary>
        /// Handler for canStopMapRender. _JniMarshal_PP_Z takes only env and this and returns a JNI
        /// boolean.
        /// </summary>
        static Delegate GetCanStopMapRenderHandler ()
        {
            if (cb_canStopMapRender == null)
                cb_canStopMapRender = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_CanStopMapRender));
            return cb_canStopMapRender;
        }

        static bool n_CanStopMapRender (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // There are no arguments to unwrap, and the managed bool result goes straight back as
            // the JNI boolean.
            return __this.CanStopMapRender ();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='canStopMapRender']"
        public bool CanStopMapRender ()
        {
            // The descriptor ()Z means no parameters and a boolean result, so the call needs no
            // JValue buffer and uses the CallBooleanMethod overload without arguments.
            if (id_canStopMapRender == IntPtr.Zero)
                id_canStopMapRender = JNIEnv.GetMethodID (class_ref, "canStopMapRender", "()Z");
            return JNIEnv.CallBooleanMethod (Handle, id_canStopMapRender);
        }

        /// <summary>
        /// Handler for changeSurface: one GL10 reference plus two ints, with no result.
        /// </summary>
        static Delegate GetChangeSurface_Ljavax_microedition_khronos_opengles_GL10_IIHandler ()
        {
            if (cb_changeSurface_Ljavax_microedition_khronos_opengles_GL10_II == null)
                cb_changeSurface_Ljavax_microedition_khronos_opengles_GL10_II = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLII_V (n_ChangeSurface_Ljavax_microedition_khronos_opengles_GL10_II));
            return cb_changeSurface_Ljavax_microedition_khronos_opengles_GL10_II;
        }

        static void n_ChangeSurface_Ljavax_microedition_khronos_opengles_GL10_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
        {
            var __this = global::Java.Lang.Object.GetObject<IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The GL10 handle is wrapped as the IGL10 binding interface without taking ownership
            // of it.
            var p0 = global::Java.Lang.Object.GetObject<Javax.Microedition.Khronos.Opengles.IGL10> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ChangeSurface (p0, p1, p2);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='changeSurface' and count(parameter)=3 and parameter[1][@type='javax.microedition.khronos.opengles.GL10'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        public unsafe void ChangeSurface (Javax.Microedition.Khronos.Opengles.IGL10 p0, int p1, int p2)
        {
            // The descriptor (GL10;II)V fixes the order: first the GL object, then the two ints p1
            // and p2.
            if (id_changeSurface_Ljavax_microedition_khronos_opengles_GL10_II == IntPtr.Zero)
                id_changeSurface_Ljavax_microedition_khronos_opengles_GL10_II = JNIEnv.GetMethodID (class_ref, "changeSurface", "(Ljavax/microedition/khronos/opengles/GL10;II)V");
            JValue* __args = stackalloc JValue [3];
            // Because p0 is typed as IGL10, the Java.Lang.Object cast works only for
            // implementations derived from Java.Lang.Object.
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            JNIEnv.CallVoidMethod (Handle, id_changeSurface_Ljavax_microedition_khronos_opengles_GL10_II, __args);
        }

        /// <summary>
        /// Handler for checkMapState. Its single argument is a reference to the Java type
        /// IGLMapState in com.renlera.amap.api.mapcore.
        /// </summary>
        static Delegate GetCheckMapState_Lcom_renlera_amap_api_mapcore_IGLMapState_Handler ()
        {
            if (cb_checkMapState_Lcom_renlera_amap_api_mapcore_IGLMapState_ == null)
                cb_checkMapState_Lcom_renlera_amap_api_mapcore_IGLMapState_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_CheckMapState_Lcom_renlera_amap_api_mapcore_IGLMapState_));
            return cb_checkMapState_Lcom_renlera_amap_api_mapcore_IGLMapState_;
        }

        static void n_CheckMapState_Lcom_renlera_amap_api_mapcore_IGLMapState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<Com.Renlera.Amap.Api.Mapcore.IGLMapState> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.CheckMapState (p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='checkMapState' and count(parameter)=1 and parameter[1][@type='com.renlera.amap.api.mapcore.IGLMapState']]"
        public unsafe void CheckMapState (Com.Renlera.Amap.Api.Mapcore.IGLMapState p0)
        {
            // With one reference parameter a one-slot buffer is enough, and a null p0 reaches Java
            // as null.
            if (id_checkMapState_Lcom_renlera_amap_api_mapcore_IGLMapState_ == IntPtr.Zero)
                id_checkMapState_Lcom_renlera_amap_api_mapcore_IGLMapState_ = JNIEnv.GetMethodID (class_ref, "checkMapState", "(Lcom/renlera/amap/api/mapcore/IGLMapState;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod (Handle, id_checkMapState_Lcom_renlera_amap_api_mapcore_IGLMapState_, __args);
        }

        /// <summary>
        /// clear is overloaded in Java. This handler with cb_clear and id_clear covers clear()V,
        /// while cb_clear_Z and id_clear_Z cover clear(Z)V. JNI tells overloads apart only by
        /// descriptor, so each overload needs its own cached ID and delegate.
        /// </summary>
        static Delegate GetClearHandler ()
        {
            if (cb_clear == null)
                cb_clear = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Clear));
            return cb_clear;
        }

        static void n_Clear (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Clear ();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='clear']"
        public void Clear ()
        {
            // The descriptor "()V" selects the parameterless overload; "(Z)V" would bind to the
            // boolean one.
            if (id_clear == IntPtr.Zero)
                id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
            JNIEnv.CallVoidMethod (Handle, id_clear);
        }

        static Delegate GetClear_ZHandler ()
        {
            if (cb_clear_Z == null)
                cb_clear_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_Clear_Z));
            return cb_clear_Z;
        }

        static void n_Clear_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The JNI boolean has already been marshalled to a managed bool, which is forwarded to
            // the one-argument Clear overload.
            __this.Clear (p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='clear' and count(parameter)=1 and parameter[1][@type='boolean']]"
        public unsafe void Clear (bool p0)
        {
            if (id_clear_Z == IntPtr.Zero)
                id_clear_Z = JNIEnv.GetMethodID (class_ref, "clear", "(Z)V");
            JValue* __args = stackalloc JValue [1];
            // The bool goes into the JValue as a JNI boolean, the Z in the descriptor.
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_clear_Z, __args);
        }

        /// <summary>
        /// Handler for createGLOverlay: it takes an int and returns a JNI long.
        /// </summary>
        static Delegate GetCreateGLOverlay_IHandler ()
        {
            if (cb_createGLOverlay_I == null)
                cb_createGLOverlay_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_J (n_CreateGLOverlay_I));
            return cb_createGLOverlay_I;
        }

        static long n_CreateGLOverlay_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The result is a primitive long, so it is returned directly with no handle
            // conversion.
            return __this.CreateGLOverlay (p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='createGLOverlay' and count(parameter)=1 and parameter[1][@type='int']]"
        public unsafe long CreateGLOverlay (int p0)
        {
            // The descriptor (I)J means an int goes in and a long comes out. CallLongMethod
            // therefore yields the value itself rather than a reference that would need releasing.
            if (id_createGLOverlay_I == IntPtr.Zero)
                id_createGLOverlay_I = JNIEnv.GetMethodID (class_ref, "createGLOverlay", "(I)J");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            return JNIEnv.CallLongMethod (Handle, id_createGLOverlay_I, __args);
        }

        /// <summary>
        /// Handler for createSurface: two references, the GL10 and the EGLConfig, with no result.
        /// </summary>
        static Delegate GetCreateSurface_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_Handler ()
        {
            if (cb_createSurface_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_ == null)
                cb_createSurface_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_CreateSurface_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_));
            return cb_createSurface_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_;
        }

        static void n_CreateSurface_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<Javax.Microedition.Khronos.Opengles.IGL10> (native_p0, JniHandleOwnership.DoNotTransfer);
            // EGLConfig is a class binding rather than an interface, but it is wrapped the same
            // way and ownership of the handle stays with the caller.
            var p1 = global::Java.Lang.Object.GetObject<Javax.Microedition.Khronos.Egl.EGLConfig> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.CreateSurface (p0, p1);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='createSurface' and count(parameter)=2 and parameter[1][@type='javax.microedition.khronos.opengles.GL10'] and parameter[2][@type='javax.microedition.khronos.egl.EGLConfig']]"
        public unsafe void CreateSurface (Javax.Microedition.Khronos.Opengles.IGL10 p0, Javax.Microedition.Khronos.Egl.EGLConfig p1)
        {
            if (id_createSurface_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_ == IntPtr.Zero)
                id_createSurface_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_ = JNIEnv.GetMethodID (class_ref, "createSurface", "(Ljavax/microedition/khronos/opengles/GL10;Ljavax/microedition/khronos/egl/EGLConfig;)V");
            // There are two slots, the GL10 handle and then the EGLConfig handle, and either can
            // be IntPtr.Zero.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            JNIEnv.CallVoidMethod (Handle, id_createSurface_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_, __args);
        }

        /// <summary>
        /// Handler for destroy, which has no arguments and no result.
        /// </summary>
        static Delegate GetDestroyHandler ()
        {
            if (cb_destroy == null)
                cb_destroy = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Destroy));
            return cb_destroy;
        }

        static void n_Destroy (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Destroy ();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='destroy']"
        public void Destroy ()
        {
            if (id_destroy == IntPtr.Zero)
                id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
            // With no arguments, the call uses the CallVoidMethod overload that takes no JValue
            // buffer.
            JNIEnv.CallVoidMethod (Handle, id_destroy);
        }

        /// <summary>
        /// Handler for destroySurface, which takes one int. It is a separate Java method from
        /// destroy and has its own cache fields.
        /// </summary>
        static Delegate GetDestroySurface_IHandler ()
        {
            if (cb_destroySurface_I == null)
                cb_destroySurface_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_DestroySurface_I));
            return cb_destroySurface_I;
        }

        static void n_DestroySurface_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DestroySurface (p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='destroySurface' and count(parameter)=1 and parameter[1][@type='int']]"
        public unsafe void DestroySurface (int p0)
        {
            if (id_destroySurface_I == IntPtr.Zero)
                id_destroySurface_I = JNIEnv.GetMethodID (class_ref, "destroySurface", "(I)V");
            // The int is passed by value in a one-slot buffer, matching the descriptor (I)V.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_destroySurface_I, __args);
        }

        /// <summary>
        /// Handler for drawFrame, which takes a single GL10 reference.
        /// </summary>
        static Delegate GetDrawFrame_Ljavax_microedition_khronos_opengles_GL10_Handler ()
        {
            if (cb_drawFrame_Ljavax_microedition_khronos_opengles_GL10_ == null)
                cb_drawFrame_Ljavax_microedition_khronos_opengles_GL10_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_DrawFrame_Ljavax_microedition_khronos_opengles_GL10_));
            return cb_drawFrame_Ljavax_microedition_khronos_opengles_GL10_;
        }

        static void n_DrawFrame_Ljavax_microedition_khronos_opengles_GL10_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<Javax.Microedition.Khronos.Opengles.IGL10> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.DrawFrame (p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='drawFrame' and count(parameter)=1 and parameter[1][@type='javax.microedition.khronos.opengles.GL10']]"
        public unsafe void DrawFrame (Javax.Microedition.Khronos.Opengles.IGL10 p0)
        {
            // drawFrame receives the same GL10 type that createSurface and changeSurface use,
            // passed as the only argument.
            if (id_drawFrame_Ljavax_microedition_khronos_opengles_GL10_ == IntPtr.Zero)
                id_drawFrame_Ljavax_microedition_khronos_opengles_GL10_ = JNIEnv.GetMethodID (class_ref, "drawFrame", "(Ljavax/microedition/khronos/opengles/GL10;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod (Handle, id_drawFrame_Ljavax_microedition_khronos_opengles_GL10_, __args);
        }

        /// <summary>
        /// Handler for getLatLngRect, whose only argument is a reference to a Java DPoint[] array.
        /// </summary>
        static Delegate GetGetLatLngRect_arrayLcom_renlera_amap_mapcore_DPoint_Handler ()
        {
            if (cb_getLatLngRect_arrayLcom_renlera_amap_mapcore_DPoint_ == null)
                cb_getLatLngRect_arrayLcom_renlera_amap_mapcore_DPoint_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_GetLatLngRect_arrayLcom_renlera_amap_mapcore_DPoint_));
            return cb_getLatLngRect_arrayLcom_renlera_amap_mapcore_DPoint_;
        }

        /// <summary>
        /// The array acts as an in/out buffer. The Java array becomes a managed DPoint[], the
        /// managed implementation may replace its elements, and the results are then written back
        /// to Java.
        /// </summary>
        static void n_GetLatLngRect_arrayLcom_renlera_amap_mapcore_DPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetArray builds a managed array of DPoint wrappers from the Java array.
            // DoNotTransfer leaves the caller's array reference with the caller.
            var p0 = (Com.Renlera.Amap.Mapcore.DPoint[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (Com.Renlera.Amap.Mapcore.DPoint));
            __this.GetLatLngRect (p0);
            // CopyArray writes the managed elements back into the original Java array so the Java
            // caller sees whatever the implementation stored. This is skipped when Java passed
            // null, since there is no array to write to.
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getLatLngRect' and count(parameter)=1 and parameter[1][@type='com.renlera.amap.mapcore.DPoint[]']]"
        public unsafe void GetLatLngRect (Com.Renlera.Amap.Mapcore.DPoint[] p0)
        {
            // The leading [ in the descriptor marks an array of DPoint, passed as a single
            // reference.
            if (id_getLatLngRect_arrayLcom_renlera_amap_mapcore_DPoint_ == IntPtr.Zero)
                id_getLatLngRect_arrayLcom_renlera_amap_mapcore_DPoint_ = JNIEnv.GetMethodID (class_ref, "getLatLngRect", "([Lcom/renlera/amap/mapcore/DPoint;)V");
            // NewArray creates a Java DPoint array from p0, and that array is what the Java method
            // receives.
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            JNIEnv.CallVoidMethod (Handle, id_getLatLngRect_arrayLcom_renlera_amap_mapcore_DPoint_, __args);
            // After the call, anything Java stored in the array is copied back into p0. For
            // example, if Java puts a new DPoint into index 1 of a two-element array, p0[1] refers
            // to it afterwards. The temporary local reference is then deleted.
            if (p0 != null) {
                JNIEnv.CopyArray (native_p0, p0);
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Handler for getMapPrintScreen, which takes one listener reference and returns nothing.
        /// </summary>
        static Delegate GetGetMapPrintScreen_Lcom_amap_api_maps_AMap_onMapPrintScreenListener_Handler ()
        {
            if (cb_getMapPrintScreen_Lcom_amap_api_maps_AMap_onMapPrintScreenListener_ == null)
                cb_getMapPrintScreen_Lcom_amap_api_maps_AMap_onMapPrintScreenListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_GetMapPrintScreen_Lcom_amap_api_maps_AMap_onMapPrintScreenListener_));
            return cb_getMapPrintScreen_Lcom_amap_api_maps_AMap_onMapPrintScreenListener_;
        }

        static void n_GetMapPrintScreen_Lcom_amap_api_maps_AMap_onMapPrintScreenListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<Com.Amap.Api.Maps.AMap.IOnMapPrintScreenListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.GetMapPrintScreen (p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getMapPrintScreen' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.AMap.onMapPrintScreenListener']]"
        public unsafe void GetMapPrintScreen (Com.Amap.Api.Maps.AMap.IOnMapPrintScreenListener p0)
        {
            // The Java nested interface is spelled onMapPrintScreenListener with a lowercase o.
            // The descriptor has to keep that spelling even though the binding type is
            // IOnMapPrintScreenListener.
            if (id_getMapPrintScreen_Lcom_amap_api_maps_AMap_onMapPrintScreenListener_ == IntPtr.Zero)
                id_getMapPrintScreen_Lcom_amap_api_maps_AMap_onMapPrintScreenListener_ = JNIEnv.GetMethodID (class_ref, "getMapPrintScreen", "(Lcom/amap/api/maps/AMap$onMapPrintScreenListener;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod (Handle, id_getMapPrintScreen_Lcom_amap_api_maps_AMap_onMapPrintScreenListener_, __args);
        }

        /// <summary>
        /// Handler for getMapScreenShot, with the same shape as the print-screen handler but taking
        /// an OnMapScreenShotListener.
        /// </summary>
        static Delegate GetGetMapScreenShot_Lcom_amap_api_maps_AMap_OnMapScreenShotListener_Handler ()
        {
            if (cb_getMapScreenShot_Lcom_amap_api_maps_AMap_OnMapScreenShotListener_ == null)
                cb_getMapScreenShot_Lcom_amap_api_maps_AMap_OnMapScreenShotListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_GetMapScreenShot_Lcom_amap_api_maps_AMap_OnMapScreenShotListener_));
            return cb_getMapScreenShot_Lcom_amap_api_maps_AMap_OnMapScreenShotListener_;
        }

        static void n_GetMapScreenShot_Lcom_amap_api_maps_AMap_OnMapScreenShotListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<Com.Amap.Api.Maps.AMap.IOnMapScreenShotListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.GetMapScreenShot (p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getMapScreenShot' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.AMap.OnMapScreenShotListener']]"
        public unsafe void GetMapScreenShot (Com.Amap.Api.Maps.AMap.IOnMapScreenShotListener p0)
        {
            // Here the nested interface name, OnMapScreenShotListener, begins with a capital O,
            // unlike the print-screen listener.
            if (id_getMapScreenShot_Lcom_amap_api_maps_AMap_OnMapScreenShotListener_ == IntPtr.Zero)
                id_getMapScreenShot_Lcom_amap_api_maps_AMap_OnMapScreenShotListener_ = JNIEnv.GetMethodID (class_ref, "getMapScreenShot", "(Lcom/amap/api/maps/AMap$OnMapScreenShotListener;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod (Handle, id_getMapScreenShot_Lcom_amap_api_maps_AMap_OnMapScreenShotListener_, __args);
        }

        /// <summary>
        /// Handler for getProjectionMatrix. It takes no arguments and returns a reference to a
        /// float array.
        /// </summary>
        static Delegate GetGetProjectionMatrixHandler ()
        {
            if (cb_getProjectionMatrix == null)
                cb_getProjectionMatrix = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetProjectionMatrix));
            return cb_getProjectionMatrix;
        }

        static IntPtr n_GetProjectionMatrix (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewArray turns the managed float[] result into a Java float[], and that handle is
            // returned to the Java caller.
            return JNIEnv.NewArray (__this.GetProjectionMatrix ());
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getProjectionMatrix']"
        public float[] GetProjectionMatrix ()
        {
            // The descriptor ()[F means no arguments and a Java float array as the result.
            if (id_getProjectionMatrix == IntPtr.Zero)
                id_getProjectionMatrix = JNIEnv.GetMethodID (class_ref, "getProjectionMatrix", "()[F");
            // CallObjectMethod returns a local reference to the Java float[]. GetArray converts it
            // to a managed float[], and TransferLocalRef releases that reference.
            return (float[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getProjectionMatrix), JniHandleOwnership.TransferLocalRef, typeof (float));
        }

        /// <summary>
        /// Handler for getViewMatrix, with the same shape as the projection-matrix handler.
        /// </summary>
        static Delegate GetGetViewMatrixHandler ()
        {
            if (cb_getViewMatrix == null)
                cb_getViewMatrix = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetViewMatrix));
            return cb_getViewMatrix;
        }

        static IntPtr n_GetViewMatrix (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Uses the same conversion as n_GetProjectionMatrix; the two matrices travel through
            // separate delegates and method IDs.
            return JNIEnv.NewArray (__this.GetViewMatrix ());
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getViewMatrix']"
        public float[] GetViewMatrix ()
        {
            // The descriptor ()[F is identical to getProjectionMatrix, so only the method name
            // string selects the right Java method.
            if (id_getViewMatrix == IntPtr.Zero)
                id_getViewMatrix = JNIEnv.GetMethodID (class_ref, "getViewMatrix", "()[F");
            return (float[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getViewMatrix), JniHandleOwnership.TransferLocalRef, typeof (float));
        }

        /// <summary>
        /// Handler for getZoomToSpanLevel. _JniMarshal_PPLL_F takes env, this and two references
        /// and returns a float; the delegate is built once and cached like the others.
        /// </summary>
        static Delegate GetGetZoomToSpanLevel_Lcom_amap_api_maps_model_LatLng_Lcom_amap_api_maps_model_LatLng_Handler ()
        {
            if (cb_getZoomToSpanLevel_Lcom_amap_api_maps_model_LatLng_Lcom_amap_api_maps_model_LatLng_ == null)
                cb_getZoomToSpanLevel_Lcom_amap_api_maps_model_LatLng_Lcom_amap_api_maps_model_LatLng_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_F (n_GetZoomToSpanLevel_Lcom_amap_api_maps_model_LatLng_Lcom_amap_api_maps_model_LatLng_));
            return cb_getZoomToSpanLevel_Lcom_amap_api_maps_model_LatLng_Lcom_amap_api_maps_model_LatLng_;
        }
    }
}
