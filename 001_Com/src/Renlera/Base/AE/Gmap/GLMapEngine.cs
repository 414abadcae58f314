/*
 * Lets .NET code drive a Java map engine class through JNI, and lets Java call back into .NET
 * overrides of the same members. Calls from .NET build a JNI argument array and invoke the Java
 * method named by a "name.signature" id through the shared _members table. Calls from Java arrive
 * through static n_ methods. Each Get...Handler method builds the delegate for one of these on
 * first request and caches it in a static field shared by every instance. The n_ method finds the
 * managed object for the incoming handle and calls its virtual member, so a .NET subclass override
 * runs for calls made from Java. The Register attribute on each member ties together the Java
 * name, the JNI signature and the handler method name.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Com.Amap.Api.Maps.Model;
using Com.Renlera.Amap.Mapcore;
using Com.Renlera.Base.AE.Gmap.Bean;
using Com.Renlera.Base.Amap.Mapcore.Maploader.NetworkState;

namespace Com.Renlera.Base.AE.Gmap
{

    [Register ("com/renlera/base/ae/gmap/GLMapEngine", DoNotGenerateAcw=true)]
    public partial class GLMapEngine : global::Java.Lang.Object, global::Com.Renlera.Amap.Api.Mapcore.IGLMapEngine, global::Com.Renlera.Base.Amap.Mapcore.Maploader.NetworkState.INetworkChangeListener {

        static Delegate cb_addNativeOverlay_III;
        static Delegate cb_addOverlayTexture_ILandroid_graphics_Bitmap_II;
        static Delegate cb_addOverlayTexture_ILcom_renlera_base_ae_gmap_gloverlay_GLTextureProperty_;
        static Delegate cb_canStopMapRender_I;
        static Delegate cb_cancelAllAMapDownload;
        static Delegate cb_cancelRequireMapData_Ljava_lang_Object_;
        static Delegate cb_changeSurface_II;
        static Delegate cb_clearAllMessages_I;
        static Delegate cb_clearAnimations_IZ;
        static Delegate cb_clearAnimations_IZI;
        static Delegate cb_createAMapEngineWithFrame_Lcom_renlera_base_ae_gmap_GLMapEngine_MapViewInitParam_;
        static Delegate cb_createAMapInstance_Lcom_renlera_base_ae_gmap_GLMapEngine_InitParam_;
        static Delegate cb_createOverlay_II;
        static Delegate cb_destroyAMapEngine;
        static Delegate cb_finishDownLoad_IJ;
        static Delegate cb_generateRequestId;
        static Delegate cb_getCurTileIDs_IarrayI;
        static Delegate cb_getEngineIDWithGestureInfo_Lcom_renlera_base_ae_gmap_gesture_EAMapPlatformGestureInfo_;
        static Delegate cb_getEngineIDWithType_I;
        static Delegate cb_getGlOverlayMgrPtr_I;
        static Delegate cb_getIsProcessBuildingMark_I;
        static Delegate cb_getLabelBuffer_IIII;
        static Delegate cb_getMapDataTaskIsCancel_IJ;
        static Delegate cb_getMapModeState_IZ;
        static Delegate cb_getMapState_I;
        static Delegate cb_getMapStateInstance_I;
        static Delegate cb_getNativeMapController_I;
        static Delegate cb_getNewMapState_I;
        static Delegate cb_getOverlayBundle_I;
        static Delegate cb_getScreenShot_IIIII;
        static Delegate cb_getSrvViewStateBoolValue_II;
        static Delegate cb_initMapOpenLayer_Ljava_lang_String_;
        static Delegate cb_initNativeTexture_I;
        static Delegate cb_interruptAnimation;
        static Delegate cb_isEngineCreated_I;
        static Delegate cb_isInMapAction_I;
        static Delegate cb_isInMapAnimation_I;
        static Delegate cb_netError_IJII;
        static Delegate cb_netStop_IJI;
        static Delegate cb_networkStateChanged_Landroid_content_Context_;
        static Delegate cb_onClearCache_I;
        static Delegate cb_onMapRender_II;
        static Delegate cb_popRendererState;
        static Delegate cb_pushRendererState;
        static Delegate cb_putResourceData_IarrayB;
        static Delegate cb_receiveNetData_IJarrayBI;
        static Delegate cb_releaseNetworkState;
        static Delegate cb_reloadMapResource_ILjava_lang_String_I;
        static Delegate cb_removeNativeAllOverlay_I;
        static Delegate cb_removeNativeOverlay_ILjava_lang_String_;
        static Delegate cb_renderAMap;
        static Delegate cb_requireCharBitmap_III;
        static Delegate cb_requireCharsWidths_IarrayIII;
        static Delegate cb_requireMapData_IarrayB;
        static Delegate cb_requireMapDataAsyn_IarrayB;
        static Delegate cb_requireMapRender_III;
        static Delegate cb_requireMapResource_ILjava_lang_String_;
        static Delegate cb_setAllContentEnable_IZ;
        static Delegate cb_setBackgroundTexture_IarrayB;
        static Delegate cb_setBuildingEnable_IZ;
        static Delegate cb_setBuildingTextureEnable_IZ;
        static Delegate cb_setCustomStyleData_IarrayBarrayB;
        static Delegate cb_setCustomStyleTexture_IarrayB;
        static Delegate cb_setHighlightSubwayEnable_IZ;
        static Delegate cb_setIndoorBuildingToBeActive_ILjava_lang_String_ILjava_lang_String_;
        static Delegate cb_setIndoorEnable_IZ;
        static Delegate cb_setInternaltexture_IarrayBI;
        static Delegate cb_setLabelEnable_IZ;
        static Delegate cb_setMapListener_Lcom_renlera_base_amap_mapcore_interfaces_IAMapListener_;
        static Delegate cb_setMapLoaderToTask_IJLcom_renlera_base_amap_mapcore_maploader_AMapLoader_;
        static Delegate cb_setMapModeAndStyle_IIIIZZarrayLcom_renlera_base_ae_gmap_style_StyleItem_;
        static Delegate cb_setMapOpenLayerEnable_Z;
        static Delegate cb_setMapState_ILcom_renlera_base_ae_gmap_GLMapState_;
        static Delegate cb_setMapState_ILcom_renlera_base_ae_gmap_GLMapState_Z;
        static Delegate cb_setNativeMapModeAndStyle_IIIIZZarrayLcom_renlera_base_ae_gmap_style_StyleItem_;
        static Delegate cb_setNaviLabelEnable_IZII;
        static Delegate cb_setOfflineDataEnable_IZ;
        static Delegate cb_setOvelayBundle_ILcom_renlera_base_ae_gmap_gloverlay_GLOverlayBundle_;
        static Delegate cb_setParamater_IIIIII;
        static Delegate cb_setProjectionCenter_III;
        static Delegate cb_setRoadArrowEnable_IZ;
        static Delegate cb_setServiceViewRect_IIIIIII;
        static Delegate cb_setSimple3DEnable_IZ;
        static Delegate cb_setSkyTexture_IarrayB;
        static Delegate cb_setSrvViewStateBoolValue_IIZ;
        static Delegate cb_setStyleChangeGradualEnable_IZ;
        static Delegate cb_setTrafficEnable_IZ;
        static Delegate cb_setTrafficStyleWithTextureData_IarrayB;
        static Delegate cb_startCheckEngineRenderComplete;
        static Delegate cb_startMapSlidAnim_ILandroid_graphics_Point_FF;
        static Delegate cb_startPivotZoomRotateAnim_ILandroid_graphics_Point_FII;
        static Delegate cb_updateNativeArrowOverlay_ILjava_lang_String_arrayIarrayIIIIFIIIZ;
        /// <summary>
        /// Holds a listener through a WeakReference, so keeping it here alone does not stop the
        /// garbage collector from reclaiming it; no code in this class reads or writes it.
        /// </summary>
        WeakReference weak_implementor_SetMapListener;

        /// <summary>
        /// Returns the raw JNI class handle of the Java class this type is bound to, taken from the
        /// same _members table that the instance calls use.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the base Java.Lang.Object this class's member table, so the shared invoke helpers
        /// look up methods on this Java class and not on java.lang.Object.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Tells the runtime which Java class this binding maps to. The runtime compares it with
        /// the object's real class when it decides how to dispatch.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Gives the managed counterpart of ThresholdClass, the peer type the member table was
        /// built for, so a managed subclass can be told apart from this type.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists instead of creating one. transfer says whether
        /// this wrapper takes ownership of the JNI reference, for example releasing a local
        /// reference it was handed, or leaves the caller's reference alone.
        /// </summary>
        protected GLMapEngine (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Forwards to the Java addGestureMessage through a virtual JNI call, so a Java subclass
        /// override is the one that runs. The five managed arguments are packed in the order the
        /// signature lists them.
        /// </summary>
        [Register ("addGestureMessage", "(ILcom/renlera/base/amap/mapcore/message/AbstractGestureMapMessage;ZII)V", "GetAddGestureMessage_ILcom_renlera_base_amap_mapcore_message_AbstractGestureMapMessage_ZIIHandler")]
        public virtual unsafe void AddGestureMessage (int p0, global::Com.Renlera.Base.Amap.Mapcore.Message.AbstractGestureMapMessage p1, bool p2, int p3, int p4)
        {
            // The id is "javaName.signature". (ILcom/...;ZII)V reads as int, object, boolean, int,
            // int, returning void, and it must match both the Java method and the argument slots
            // below.
            const string __id = "addGestureMessage.(ILcom/renlera/base/amap/mapcore/message/AbstractGestureMapMessage;ZII)V";
            try {
                // The five argument slots live on the stack, so no array is allocated per call.
                // The slot count has to equal the parameter count in the signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (p0);
                // A null message becomes a zero handle, which Java receives as null, instead of
                // throwing when .Handle is read.
                __args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                __args [2] = new JniArgumentValue (p2);
                __args [3] = new JniArgumentValue (p3);
                __args [4] = new JniArgumentValue (p4);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps p1 reachable until the Java call returns. Otherwise the collector could
                // finalize the wrapper and release its handle while Java is still using it.
                GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// Same pattern as AddGestureMessage with eight slots. The F in (IIFIIII...) puts a float
        /// in slot 2 among the ints, and the callback object goes in slot 7.
        /// </summary>
        [Register ("addGroupAnimation", "(IIFIIIILcom/amap/api/maps/AMap$CancelableCallback;)V", "GetAddGroupAnimation_IIFIIIILcom_amap_api_maps_AMap_CancelableCallback_Handler")]
        public virtual unsafe void AddGroupAnimation (int p0, int p1, float p2, int p3, int p4, int p5, int p6, global::Com.Amap.Api.Maps.AMap.ICancelableCallback p7)
        {
            const string __id = "addGroupAnimation.(IIFIIIILcom/amap/api/maps/AMap$CancelableCallback;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [8];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (p2);
                __args [3] = new JniArgumentValue (p3);
                __args [4] = new JniArgumentValue (p4);
                __args [5] = new JniArgumentValue (p5);
                __args [6] = new JniArgumentValue (p6);
                // A null callback is passed to Java as null through a zero handle.
                __args [7] = new JniArgumentValue (p7 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p7).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the callback wrapper alive for the duration of the Java call so its handle
                // stays valid.
                GC.KeepAlive (p7);
            }
        }

        /// <summary>
        /// Reads the count by calling Java getAnimateionsCount() with no arguments, which is why
        /// null is passed for the argument pointer. The empty finally has nothing to keep alive or
        /// release.
        /// </summary>
        public virtual unsafe int AnimateionsCount {
            [Register ("getAnimateionsCount", "()I", "GetGetAnimateionsCountHandler")]
            get {
                const string __id = "getAnimateionsCount.()I";

                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        /// <summary>
        /// Calls getCloneMapState() and wraps the returned object. TransferLocalRef makes the
        /// wrapper take over the local reference Java returned, so it is not leaked. A zero handle
        /// gives null.
        /// </summary>
        public virtual unsafe global::Com.Renlera.Base.AE.Gmap.GLMapState CloneMapState {
            [Register ("getCloneMapState", "()Lcom/renlera/base/ae/gmap/GLMapState;", "GetGetCloneMapStateHandler")]
            get {
                const string __id = "getCloneMapState.()Lcom/renlera/base/ae/gmap/GLMapState;";

                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // GetObject reuses an existing managed peer for the handle when one exists and
                    // otherwise creates a GLMapState wrapper around it.
                    return global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.GLMapState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Reads the Java engine's Context each time it is accessed. No value is cached on the .NET
        /// side.
        /// </summary>
        public virtual unsafe global::Android.Content.Context Context {
            [Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
            get {
                const string __id = "getContext.()Landroid/content/Context;";

                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Each read asks Java again through isNetworkConnected(), so the value can change between
        /// reads.
        /// </summary>
        public virtual unsafe bool IsNetworkConnected {
            [Register ("isNetworkConnected", "()Z", "GetIsNetworkConnectedHandler")]
            get {
                const string __id = "isNetworkConnected.()Z";

                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        /// <summary>
        /// Returns the Java long from getNativeInstance() as a .NET long. J in the signature is the
        /// 64-bit type, so the value keeps its full width.
        /// </summary>
        public virtual unsafe long NativeInstance {
            [Register ("getNativeInstance", "()J", "GetGetNativeInstanceHandler")]
            get {
                const string __id = "getNativeInstance.()J";

                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        /// <summary>
        /// Wraps the returned java.util.List as an IList of BitmapDescriptor. Element access goes
        /// through JNI to the Java list, so the items are not copied into a .NET list.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<global::Com.Amap.Api.Maps.Model.BitmapDescriptor> SkyBoxImages {
            [Register ("getSkyBoxImages", "()Ljava/util/List;", "GetGetSkyBoxImagesHandler")]
            get {
                const string __id = "getSkyBoxImages.()Ljava/util/List;";

                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Android.Runtime.JavaList<global::Com.Amap.Api.Maps.Model.BitmapDescriptor>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Returns the camera update message that the Java getStateMessage() hands back, wrapped as
        /// a managed peer, or null when Java returns null.
        /// </summary>
        public virtual unsafe global::Com.Renlera.Amap.Mapcore.AbstractCameraUpdateMessage StateMessage {
            [Register ("getStateMessage", "()Lcom/renlera/amap/mapcore/AbstractCameraUpdateMessage;", "GetGetStateMessageHandler")]
            get {
                const string __id = "getStateMessage.()Lcom/renlera/amap/mapcore/AbstractCameraUpdateMessage;";

                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.AbstractCameraUpdateMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// The count comes from Java on every read. Reading it and then StateMessage is two
        /// separate calls, so the count may change between them.
        /// </summary>
        public virtual unsafe int StateMessageCount {
            [Register ("getStateMessageCount", "()I", "GetGetStateMessageCountHandler")]
            get {
                const string __id = "getStateMessageCount.()I";

                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        public virtual unsafe global::Com.Renlera.Base.AE.Gmap.Bean.TileProviderInner TerrainTileProvider {
            [Register ("getTerrainTileProvider", "()Lcom/renlera/base/ae/gmap/bean/TileProviderInner;", "GetGetTerrainTileProviderHandler")]
            get {
                const string __id = "getTerrainTileProvider.()Lcom/renlera/base/ae/gmap/bean/TileProviderInner;";

                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.Bean.TileProviderInner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// JNIEnv.GetString turns the returned Java string into a .NET string and, because of
        /// TransferLocalRef, releases the local reference. A null Java string becomes null.
        /// </summary>
        public virtual unsafe string UserAgent {
            [Register ("getUserAgent", "()Ljava/lang/String;", "GetGetUserAgentHandler")]
            get {
                const string __id = "getUserAgent.()Ljava/lang/String;";

                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Sends a byte array to Java and copies any changes Java made back into the same .NET
        /// array afterwards, so callers see edits made in place.
        /// </summary>
        [Register ("OnIndoorBuildingActivity", "(I[B)V", "GetOnIndoorBuildingActivity_IarrayBHandler")]
        public virtual unsafe void OnIndoorBuildingActivity (int p0, byte[] p1)
        {
            const string __id = "OnIndoorBuildingActivity.(I[B)V";
            // Creates a new Java byte[] holding a copy of p1. Java works on this copy, not on the
            // managed array directly.
            IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (native_p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Only when an array was passed is there anything to copy back or free. The copy
                // runs before the delete because the reference is no longer valid afterwards.
                if (p1 != null) {
                    // Writes the Java array's contents back into p1. For example, if Java sets
                    // element 0 to 7, p1[0] is 7 once this method returns.
                    global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
                    // Frees the local reference made by NewArray, so repeated calls do not fill
                    // the JNI local reference table.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
                }
                GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// Caches the callback delegate for getAnimateionsCount. Warning 0169, "field never used",
        /// is turned off around these blocks because nothing in C# reads the handlers or the n_
        /// methods by name.
        /// </summary>
        static Delegate cb_getAnimateionsCount;
#pragma warning disable 0169
        /// <summary>
        /// Its name matches the third argument of the property's Register attribute, and that name
        /// is how this handler is found when Java's native method is bound. On the first call it
        /// wraps n_GetAnimateionsCount in a delegate and caches it, and later calls return the
        /// cached one.
        /// </summary>
        static Delegate GetGetAnimateionsCountHandler ()
        {
            if (cb_getAnimateionsCount == null)
                cb_getAnimateionsCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAnimateionsCount);
            return cb_getAnimateionsCount;
        }

        /// <summary>
        /// Entry point for Java calls. It finds the managed object behind the Java this handle and
        /// reads the virtual property, so a managed override supplies the value.
        /// </summary>
        static int n_GetAnimateionsCount (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the handle belongs to the JNI caller for the duration of the
            // call. Taking ownership would free a reference Java still holds.
            global::Com.Renlera.Base.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.AnimateionsCount;
        }
#pragma warning restore 0169

        static Delegate cb_getCloneMapState;
#pragma warning disable 0169
        static Delegate GetGetCloneMapStateHandler ()
        {
            if (cb_getCloneMapState == null)
                cb_getCloneMapState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCloneMapState);
            return cb_getCloneMapState;
        }

        /// <summary>
        /// Java expects a JNI handle back, so the managed GLMapState is turned into one before it
        /// is returned.
        /// </summary>
        static IntPtr n_GetCloneMapState (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Renlera.Base.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle returns a new local reference for Java to use, or zero when the
            // property is null, which Java sees as null.
            return JNIEnv.ToLocalJniHandle (__this.CloneMapState);
        }
#pragma warning restore 0169

        static Delegate cb_getContext;
#pragma warning disable 0169
        static Delegate GetGetContextHandler ()
        {
            if (cb_getContext == null)
                cb_getContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContext);
            return cb_getContext;
        }

        /// <summary>
        /// Returns the Context through the virtual property as a new local reference, so an
        /// override on the managed side is what Java receives.
        /// </summary>
        static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Renlera.Base.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Context);
        }
#pragma warning restore 0169

        static Delegate cb_isNetworkConnected;
#pragma warning disable 0169
        static Delegate GetIsNetworkConnectedHandler ()
        {
            if (cb_isNetworkConnected == null)
                cb_isNetworkConnected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsNetworkConnected);
            return cb_isNetworkConnected;
        }

        /// <summary>
        /// A JNI boolean goes back directly. The _Z delegate type handles the conversion.
        /// </summary>
        static bool n_IsNetworkConnected (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Renlera.Base.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsNetworkConnected;
        }
#pragma warning restore 0169

        static Delegate cb_getNativeInstance;
#pragma warning disable 0169
        static Delegate GetGetNativeInstanceHandler ()
        {
            if (cb_getNativeInstance == null)
                cb_getNativeInstance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetNativeInstance);
            return cb_getNativeInstance;
        }

        /// <summary>
        /// The long goes back to Java unchanged. _J marks a 64-bit return.
        /// </summary>
        static long n_GetNativeInstance (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Renlera.Base.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.NativeInstance;
        }
#pragma warning restore 0169

        static Delegate cb_getSkyBoxImages;
#pragma warning disable 0169
        static Delegate GetGetSkyBoxImagesHandler ()
        {
            if (cb_getSkyBoxImages == null)
                cb_getSkyBoxImages = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSkyBoxImages);
            return cb_getSkyBoxImages;
        }

        /// <summary>
        /// The managed IList may not be a Java list, so JavaList.ToLocalJniHandle converts it to a
        /// java.util.List handle, or zero for null.
        /// </summary>
        static IntPtr n_GetSkyBoxImages (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Renlera.Base.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaList<global::Com.Amap.Api.Maps.Model.BitmapDescriptor>.ToLocalJniHandle (__this.SkyBoxImages);
        }
#pragma warning restore 0169

        static Delegate cb_getStateMessage;
#pragma warning disable 0169
        static Delegate GetGetStateMessageHandler ()
        {
            if (cb_getStateMessage == null)
                cb_getStateMessage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStateMessage);
            return cb_getStateMessage;
        }

        /// <summary>
        /// Uses the same lookup-then-virtual-call pattern as the other n_ methods, returning the
        /// message object as a local reference.
        /// </summary>
        static IntPtr n_GetStateMessage (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Renlera.Base.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.StateMessage);
        }
#pragma warning restore 0169

        static Delegate cb_getStateMessageCount;
#pragma warning disable 0169
        static Delegate GetGetStateMessageCountHandler ()
        {
            if (cb_getStateMessageCount == null)
                cb_getStateMessageCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStateMessageCount);
            return cb_getStateMessageCount;
        }

        /// <summary>
        /// Returns the int from the virtual property, so a subclass can report its own count to
        /// Java.
        /// </summary>
        static int n_GetStateMessageCount (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Renlera.Base.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.StateMessageCount;
        }
#pragma warning restore 0169

        static Delegate cb_getTerrainTileProvider;
#pragma warning disable 0169
        static Delegate GetGetTerrainTileProviderHandler ()
        {
            if (cb_getTerrainTileProvider == null)
                cb_getTerrainTileProvider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTerrainTileProvider);
            return cb_getTerrainTileProvider;
        }

        /// <summary>
        /// Wraps the tile provider as a local reference for Java, or zero when the property returns
        /// null.
        /// </summary>
        static IntPtr n_GetTerrainTileProvider (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Renlera.Base.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.TerrainTileProvider);
        }
#pragma warning restore 0169

        static Delegate cb_getUserAgent;
#pragma warning disable 0169
        static Delegate GetGetUserAgentHandler ()
        {
            if (cb_getUserAgent == null)
                cb_getUserAgent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUserAgent);
            return cb_getUserAgent;
        }

        /// <summary>
        /// JNIEnv.NewString builds a new Java string from the managed value and gives Java a
        /// reference to it. A null property value is returned as a zero handle, which Java reads as
        /// null.
        /// </summary>
        static IntPtr n_GetUserAgent (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Renlera.Base.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.UserAgent);
        }
#pragma warning restore 0169

        static Delegate cb_OnIndoorBuildingActivity_IarrayB;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate for the Java-to-.NET direction of OnIndoorBuildingActivity. PPIL_V
        /// reads as the two JNI pointers, then int, then one reference (the byte[]), returning
        /// void.
        /// </summary>
        static Delegate GetOnIndoorBuildingActivity_IarrayBHandler ()
        {
            if (cb_OnIndoorBuildingActivity_IarrayB == null)
                cb_OnIndoorBuildingActivity_IarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_OnIndoorBuildingActivity_IarrayB);
            return cb_OnIndoorBuildingActivity_IarrayB;
        }

        /// <summary>
        /// Mirror of the outgoing OnIndoorBuildingActivity. It copies the Java array into a managed
        /// one, runs the override, then writes any changes back into the Java array.
        /// </summary>
        static void n_OnIndoorBuildingActivity_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            global::Com.Renlera.Base.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetArray copies the Java array's contents into a new managed byte[]. DoNotTransfer
            // leaves the caller's reference alone.
            byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.OnIndoorBuildingActivity (p0, p1);
            // Without this copy-back, edits made by the managed override would be lost, because it
            // only ever changed the managed copy. A null array has nothing to copy.
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_p1);
        }
#pragma warning restore 0169

        static Delegate cb_addGestureMessage_ILcom_renlera_base_amap_mapcore_message_AbstractGestureMapMessage_ZII;
#pragma warning disable 0169
        /// <summary>
        /// Lazily builds the delegate for addGestureMessage. PPILZII_V matches the five parameters
        /// int, object, boolean, int, int, returning void.
        /// </summary>
        static Delegate GetAddGestureMessage_ILcom_renlera_base_amap_mapcore_message_AbstractGestureMapMessage_ZIIHandler ()
        {
            if (cb_addGestureMessage_ILcom_renlera_base_amap_mapcore_message_AbstractGestureMapMessage_ZII == null)
                cb_addGestureMessage_ILcom_renlera_base_amap_mapcore_message_AbstractGestureMapMessage_ZII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZII_V) n_AddGestureMessage_ILcom_renlera_base_amap_mapcore_message_AbstractGestureMapMessage_ZII);
            return cb_addGestureMessage_ILcom_renlera_base_amap_mapcore_message_AbstractGestureMapMessage_ZII;
        }

        /// <summary>
        /// Unwraps the message handle into its managed type and passes it to the virtual
        /// AddGestureMessage. The primitive arguments arrive already converted.
        /// </summary>
        static void n_AddGestureMessage_ILcom_renlera_base_amap_mapcore_message_AbstractGestureMapMessage_ZII (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, bool p2, int p3, int p4)
        {
            global::Com.Renlera.Base.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A zero handle from Java gives a null p1, so overrides must handle a null message.
            global::Com.Renlera.Base.Amap.Mapcore.Message.AbstractGestureMapMessage p1 = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.Amap.Mapcore.Message.AbstractGestureMapMessage> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.AddGestureMessage (p0, p1, p2, p3, p4);
        }
#pragma warning restore 0169

        static Delegate cb_addGroupAnimation_IIFIIIILcom_amap_api_maps_AMap_CancelableCallback_;
#pragma warning disable 0169
        /// <summary>
        /// PPIIFIIIIL_V lines up with the eight Java parameters, with F placing the float third and
        /// L for the callback last.
        /// </summary>
        static Delegate GetAddGroupAnimation_IIFIIIILcom_amap_api_maps_AMap_CancelableCallback_Handler ()
        {
            if (cb_addGroupAnimation_IIFIIIILcom_amap_api_maps_AMap_CancelableCallback_ == null)
                cb_addGroupAnimation_IIFIIIILcom_amap_api_maps_AMap_CancelableCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIFIIIIL_V) n_AddGroupAnimation_IIFIIIILcom_amap_api_maps_AMap_CancelableCallback_);
            return cb_addGroupAnimation_IIFIIIILcom_amap_api_maps_AMap_CancelableCallback_;
        }

        static void n_AddGroupAnimation_IIFIIIILcom_amap_api_maps_AMap_CancelableCallback_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, float p2, int p3, int p4, int p5, int p6, IntPtr native_p7)
        {
            global::Com.Renlera.Base.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The callback handle is unwrapped as the ICancelableCallback interface, so it can be
            // any Java object that implements it. A zero handle gives null.
            global::Com.Amap.Api.Maps.AMap.ICancelableCallback p7 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.AMap.ICancelableCallback> (native_p7, JniHandleOwnership.DoNotTransfer);
            __this.AddGroupAnimation (p0, p1, p2, p3, p4, p5, p6, p7);
        }
#pragma warning restore 0169

        static Delegate cb_addMessage_Lcom_renlera_amap_mapcore_AbstractCameraUpdateMessage_Z;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate for addMessage(camera message, boolean). PPLZ_V is one reference and
        /// one boolean, returning void.
        /// </summary>
        static Delegate GetAddMessage_Lcom_renlera_amap_mapcore_AbstractCameraUpdateMessage_ZHandler ()
        {
            if (cb_addMessage_Lcom_renlera_amap_mapcore_AbstractCameraUpdateMessage_Z == null)
                cb_addMessage_Lcom_renlera_amap_mapcore_AbstractCameraUpdateMessage_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_AddMessage_Lcom_renlera_amap_mapcore_AbstractCameraUpdateMessage_Z);
            return cb_addMessage_Lcom_renlera_amap_mapcore_AbstractCameraUpdateMessage_Z;
        }

        /// <summary>
        /// Unwraps the camera update message and forwards it with the boolean to the instance's
        /// AddMessage member, which is defined outside this file.
        /// </summary>
        static void n_AddMessage_Lcom_renlera_amap_mapcore_AbstractCameraUpdateMessage_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            global::Com.Renlera.Base.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Renlera.Amap.Mapcore.AbstractCameraUpdateMessage p0 = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.AbstractCameraUpdateMessage> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddMessage (p0, p1);
        }
#pragma warning restore 0169
    }
}
