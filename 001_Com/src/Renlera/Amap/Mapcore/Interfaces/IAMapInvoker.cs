/*
 * Lets managed code call a Java object that implements the
 * com/renlera/amap/mapcore/interfaces/IAMap interface through JNI, and holds static callbacks that
 * let Java code call into a managed IAMap. A raw JNI handle comes in through GetObject or the
 * constructor. The constructor first checks it with Validate, then keeps a global reference to the
 * object's runtime class in class_ref. Method IDs are looked up lazily against class_ref on first
 * use and cached per instance in the id_ fields, so each instance resolves each Java method at
 * most once. The cb_ delegates are static, built lazily by their Get…Handler methods and shared
 * across instances, while Dispose releases class_ref before the base class releases the object
 * handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renlera.Amap.Mapcore.Interfaces
{
	[global::Android.Runtime.Register ("com/renlera/amap/mapcore/interfaces/IAMap", DoNotGenerateAcw=true)]
	internal partial class IAMapInvoker : global::Java.Lang.Object, global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap {
		/// <summary>
		/// Global JNI reference to the concrete runtime class of the wrapped object, taken in the
		/// constructor and released in Dispose. Unlike a local reference, it stays valid across JNI
		/// calls. Method IDs are resolved against this class rather than the interface, so they
		/// match the object's actual implementation.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the IAMap Java type, read from the shared _members descriptor. Validate uses
		/// it for the instance-of check. Because it is static, it does not depend on any particular
		/// instance.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hides the inherited GetObject with `new` and returns the managed IAMap for the handle.
		/// The transfer argument tells the runtime whether the wrapper takes over and frees the
		/// caller's JNI reference or leaves it alone.
		/// </summary>
		public static new global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (handle, transfer);
		}

		/// <summary>
		/// Called inside the base-constructor argument list, so it runs before any wrapper state
		/// exists. A handle whose object is not an IAMap throws InvalidCastException naming the
		/// object's real Java class, and no wrapper is built. On success, the handle is returned
		/// unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.renlera.amap.mapcore.interfaces.IAMap"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and then zeroes the field, so a repeated Dispose
		/// skips the delete instead of freeing the same reference twice. The base call comes last,
		/// because the base class releases the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

	/// <summary>
	/// By the time this body runs, the base constructor has stored the validated handle in Handle.
	/// GetObjectClass returns a local reference, which is only valid for the current JNI frame, so
	/// it is promoted to a global reference and the local one is deleted at once. That leaves
	/// class_ref as the only reference the instance keeps to the class.
	/// </summary>
	public IAMapInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Builds the delegate on the first call and returns the cached one afterwards, so Java
		/// registration always receives the same delegate object. JNINativeWrapper.CreateDelegate
		/// wraps n_GetAMapProjection so it can be invoked from Java. The Func signature is JNIEnv
		/// pointer, then the Java this reference, then the returned object reference.
		/// </summary>
		static Delegate GetGetAMapProjectionHandler ()
		{
			if (cb_getAMapProjection == null)
				cb_getAMapProjection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAMapProjection);
			return cb_getAMapProjection;
		}

		/// <summary>
		/// Runs when Java calls getAMapProjection on an object backed by managed code. native__this
		/// is mapped to its managed IAMap with DoNotTransfer, because the reference belongs to the
		/// calling Java frame and must not be freed here. The property value is handed back as a
		/// new local JNI reference, which Java then owns.
		/// </summary>
		static IntPtr n_GetAMapProjection (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AMapProjection);
		}

		/// <summary>
		/// Static cache for the delegate built by GetGetAMapProjectionHandler. It is null until
		/// that method first runs.
		/// </summary>
		static Delegate cb_getAMapProjection;
#pragma warning disable 0169
		/// <summary>
		/// Follows the same lazy create-then-cache pattern as the projection handler, storing its
		/// result in cb_getAMapUiSettings so repeated registrations reuse one delegate.
		/// </summary>
		static Delegate GetGetAMapUiSettingsHandler ()
		{
			if (cb_getAMapUiSettings == null)
				cb_getAMapUiSettings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAMapUiSettings);
			return cb_getAMapUiSettings;
		}

		/// <summary>
		/// Java-to-managed entry for getAMapUiSettings. It resolves the managed object without
		/// taking ownership of native__this and returns AMapUiSettings as a fresh local reference
		/// for the Java caller.
		/// </summary>
		static IntPtr n_GetAMapUiSettings (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AMapUiSettings);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static cache slot for the UI-settings callback delegate. It is null until
		/// GetGetAMapUiSettingsHandler first fills it.
		/// </summary>
		static Delegate cb_getAMapUiSettings;

		/// <summary>
		/// Static delegate slots, one per Java method overload, each null until its handler is
		/// built. The suffix after the method name spells out the JNI parameter types, for example
		/// _Z for boolean, _I for int, _F for float and arrayB for byte[]. An L…_ part names an
		/// object class, so clear and clear_Z are kept apart as two overloads.
		/// </summary>
		static Delegate cb_getRenderMode;
		static Delegate cb_setRenderMode_I;
		static Delegate cb_getSX;
		static Delegate cb_getSY;
		static Delegate cb_getSatelliteImageApprovalNumber;
		static Delegate cb_getScalePerPixel;
		static Delegate cb_getSkyHeight;
		static Delegate cb_isTouchPoiEnable;
		static Delegate cb_setTouchPoiEnable_Z;
		static Delegate cb_isTrafficEnabled;
		static Delegate cb_setTrafficEnabled_Z;
		static Delegate cb_getView;
		static Delegate cb_getWorldVectorMapLanguage;
		static Delegate cb_getWorldVectorMapStyle;
		static Delegate cb_setWorldVectorMapStyle_Ljava_lang_String_;
		static Delegate cb_accelerateNetworkInChinese_Z;
		static Delegate cb_addArc_Lcom_amap_api_maps_model_ArcOptions_;
		static Delegate cb_addBuildingOverlay;
		static Delegate cb_addCircle_Lcom_amap_api_maps_model_CircleOptions_;
		static Delegate cb_addCrossVector_Lcom_amap_api_maps_model_CrossOverlayOptions_;
		static Delegate cb_addGLModel_Lcom_amap_api_maps_model_GL3DModelOptions_;
		static Delegate cb_addGroundOverlay_Lcom_amap_api_maps_model_GroundOverlayOptions_;
		static Delegate cb_addHeatMapLayer_Lcom_amap_api_maps_model_HeatMapLayerOptions_;
		static Delegate cb_addMarker_Lcom_amap_api_maps_model_MarkerOptions_;
		static Delegate cb_addMarkers_Ljava_util_ArrayList_Z;
		static Delegate cb_addMultiPointOverlay_Lcom_amap_api_maps_model_MultiPointOverlayOptions_;
		static Delegate cb_addNaviRouteOverlay;
		static Delegate cb_addNavigateArrow_Lcom_amap_api_maps_model_NavigateArrowOptions_;
		static Delegate cb_addOnCameraChangeListener_Lcom_amap_api_maps_AMap_OnCameraChangeListener_;
		static Delegate cb_addOnIndoorBuildingActiveListener_Lcom_amap_api_maps_AMap_OnIndoorBuildingActiveListener_;
		static Delegate cb_addOnInfoWindowClickListener_Lcom_amap_api_maps_AMap_OnInfoWindowClickListener_;
		static Delegate cb_addOnMapClickListener_Lcom_amap_api_maps_AMap_OnMapClickListener_;
		static Delegate cb_addOnMapLoadedListener_Lcom_amap_api_maps_AMap_OnMapLoadedListener_;
		static Delegate cb_addOnMapLongClickListener_Lcom_amap_api_maps_AMap_OnMapLongClickListener_;
		static Delegate cb_addOnMapTouchListener_Lcom_amap_api_maps_AMap_OnMapTouchListener_;
		static Delegate cb_calculateZoomToSpanLevel_IIIILcom_amap_api_maps_model_LatLng_Lcom_amap_api_maps_model_LatLng_;
		static Delegate cb_canStopMapRender;
		static Delegate cb_changeSurface_Ljavax_microedition_khronos_opengles_GL10_II;
		static Delegate cb_checkMapState_Lcom_renlera_amap_api_mapcore_IGLMapState_;
		static Delegate cb_clear;
		static Delegate cb_clear_Z;
		static Delegate cb_createGLOverlay_I;
		static Delegate cb_createSurface_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_;
		static Delegate cb_destroy;
		static Delegate cb_destroySurface_I;
		static Delegate cb_drawFrame_Ljavax_microedition_khronos_opengles_GL10_;
		static Delegate cb_getLatLngRect_arrayLcom_renlera_amap_mapcore_DPoint_;
		static Delegate cb_getMapPrintScreen_Lcom_amap_api_maps_AMap_onMapPrintScreenListener_;
		static Delegate cb_getMapScreenShot_Lcom_amap_api_maps_AMap_OnMapScreenShotListener_;
		static Delegate cb_getProjectionMatrix;
		static Delegate cb_getViewMatrix;
		static Delegate cb_getZoomToSpanLevel_Lcom_amap_api_maps_model_LatLng_Lcom_amap_api_maps_model_LatLng_;
		static Delegate cb_loadWorldVectorMap_Z;
		static Delegate cb_moveCamera_Lcom_amap_api_maps_CameraUpdate_;
		static Delegate cb_onActivityPause;
		static Delegate cb_onActivityResume;
		static Delegate cb_onChangeFinish;
		static Delegate cb_onFling;
		static Delegate cb_onIndoorBuildingActivity_IarrayB;
		static Delegate cb_onTouchEvent_Landroid_view_MotionEvent_;
		static Delegate cb_queueEvent_Ljava_lang_Runnable_;
		static Delegate cb_reloadMap;
		static Delegate cb_removeOnCameraChangeListener_Lcom_amap_api_maps_AMap_OnCameraChangeListener_;
		static Delegate cb_removeOnIndoorBuildingActiveListener_Lcom_amap_api_maps_AMap_OnIndoorBuildingActiveListener_;
		static Delegate cb_removeOnInfoWindowClickListener_Lcom_amap_api_maps_AMap_OnInfoWindowClickListener_;
		static Delegate cb_removeOnMapClickListener_Lcom_amap_api_maps_AMap_OnMapClickListener_;
		static Delegate cb_removeOnMapLoadedListener_Lcom_amap_api_maps_AMap_OnMapLoadedListener_;
		static Delegate cb_removeOnMapLongClickListener_Lcom_amap_api_maps_AMap_OnMapLongClickListener_;
		static Delegate cb_removeOnMapTouchListener_Lcom_amap_api_maps_AMap_OnMapTouchListener_;
		static Delegate cb_removeOnMarkerClickListener_Lcom_amap_api_maps_AMap_OnMarkerClickListener_;
		static Delegate cb_removeOnMarkerDragListener_Lcom_amap_api_maps_AMap_OnMarkerDragListener_;
		static Delegate cb_removeOnMyLocationChangeListener_Lcom_amap_api_maps_AMap_OnMyLocationChangeListener_;
		static Delegate cb_removeOnPOIClickListener_Lcom_amap_api_maps_AMap_OnPOIClickListener_;
		static Delegate cb_removeOnPolylineClickListener_Lcom_amap_api_maps_AMap_OnPolylineClickListener_;
		static Delegate cb_removecache;
		static Delegate cb_removecache_Lcom_amap_api_maps_AMap_OnCacheRemoveListener_;
		static Delegate cb_renderSurface_Ljavax_microedition_khronos_opengles_GL10_;
		static Delegate cb_requestRender;
		static Delegate cb_resetMinMaxZoomPreference;
		static Delegate cb_resetRenderTime;
		static Delegate cb_set3DBuildingEnabled_Z;
		static Delegate cb_setAMapGestureListener_Lcom_amap_api_maps_model_AMapGestureListener_;
		static Delegate cb_setCenterToPixel_II;
		static Delegate cb_setConstructingRoadEnable_Z;
		static Delegate cb_setCustomMapStyle_Lcom_amap_api_maps_model_CustomMapStyleOptions_;
		static Delegate cb_setCustomMapStyleID_Ljava_lang_String_;
		static Delegate cb_setCustomMapStylePath_Ljava_lang_String_;
		static Delegate cb_setOnInfoWindowClickListener_Lcom_amap_api_maps_AMap_OnInfoWindowClickListener_;
		static Delegate cb_setOnMapClickListener_Lcom_amap_api_maps_AMap_OnMapClickListener_;
		static Delegate cb_setOnMapLongClickListener_Lcom_amap_api_maps_AMap_OnMapLongClickListener_;
		static Delegate cb_setOnMapTouchListener_Lcom_amap_api_maps_AMap_OnMapTouchListener_;
		static Delegate cb_setOnMaploadedListener_Lcom_amap_api_maps_AMap_OnMapLoadedListener_;
		static Delegate cb_setOnMarkerClickListener_Lcom_amap_api_maps_AMap_OnMarkerClickListener_;
		static Delegate cb_setOnMarkerDragListener_Lcom_amap_api_maps_AMap_OnMarkerDragListener_;
		static Delegate cb_setOnMultiPointClickListener_Lcom_amap_api_maps_AMap_OnMultiPointClickListener_;
		static Delegate cb_setOnMyLocationChangeListener_Lcom_amap_api_maps_AMap_OnMyLocationChangeListener_;
		static Delegate cb_setOnPOIClickListener_Lcom_amap_api_maps_AMap_OnPOIClickListener_;
		static Delegate cb_setOnPolylineClickListener_Lcom_amap_api_maps_AMap_OnPolylineClickListener_;
		static Delegate cb_setRenderFps_I;
		static Delegate cb_setRoadArrowEnable_Z;
		static Delegate cb_setRunLowFrame_Z;
		static Delegate cb_setTrafficStyleWithTextureData_arrayB;
		static Delegate cb_setVisibilityEx_I;
		static Delegate cb_setZOrderOnTop_Z;
		static Delegate cb_setZoomScaleParam_F;
		static Delegate cb_stopAnimation;

		/// <summary>
		/// Per-instance JNI method IDs, each IntPtr.Zero until first use. Zero marks "not looked up
		/// yet", and the ID is fetched against this instance's class_ref. The names use the same
		/// type-suffix scheme as the cb_ fields, so each overload gets its own slot.
		/// </summary>
		IntPtr id_getAMapProjection;
		IntPtr id_getNativeMapController;
		IntPtr id_getRenderMode;
		IntPtr id_setRenderMode_I;
		IntPtr id_getSX;
		IntPtr id_getSY;
		IntPtr id_getSatelliteImageApprovalNumber;
		IntPtr id_getScalePerPixel;
		IntPtr id_getSkyHeight;
		IntPtr id_isTouchPoiEnable;
		IntPtr id_setTouchPoiEnable_Z;
		IntPtr id_isTrafficEnabled;
		IntPtr id_setTrafficEnabled_Z;
		IntPtr id_getView;
		IntPtr id_getWorldVectorMapLanguage;
		IntPtr id_getWorldVectorMapStyle;
		IntPtr id_setWorldVectorMapStyle_Ljava_lang_String_;
		IntPtr id_accelerateNetworkInChinese_Z;
		IntPtr id_addArc_Lcom_amap_api_maps_model_ArcOptions_;
		IntPtr id_addBuildingOverlay;
		IntPtr id_addCircle_Lcom_amap_api_maps_model_CircleOptions_;
		IntPtr id_addCrossVector_Lcom_amap_api_maps_model_CrossOverlayOptions_;
		IntPtr id_addGLModel_Lcom_amap_api_maps_model_GL3DModelOptions_;
		IntPtr id_addGroundOverlay_Lcom_amap_api_maps_model_GroundOverlayOptions_;
		IntPtr id_addHeatMapLayer_Lcom_amap_api_maps_model_HeatMapLayerOptions_;
		IntPtr id_addMarker_Lcom_amap_api_maps_model_MarkerOptions_;
		IntPtr id_addMarkers_Ljava_util_ArrayList_Z;
		IntPtr id_addMultiPointOverlay_Lcom_amap_api_maps_model_MultiPointOverlayOptions_;
		IntPtr id_addNaviRouteOverlay;
		IntPtr id_addNavigateArrow_Lcom_amap_api_maps_model_NavigateArrowOptions_;
		IntPtr id_addOnCameraChangeListener_Lcom_amap_api_maps_AMap_OnCameraChangeListener_;
		IntPtr id_addOnIndoorBuildingActiveListener_Lcom_amap_api_maps_AMap_OnIndoorBuildingActiveListener_;
		IntPtr id_addOnInfoWindowClickListener_Lcom_amap_api_maps_AMap_OnInfoWindowClickListener_;
		IntPtr id_addOnMapClickListener_Lcom_amap_api_maps_AMap_OnMapClickListener_;
		IntPtr id_addOnMapLoadedListener_Lcom_amap_api_maps_AMap_OnMapLoadedListener_;
		IntPtr id_addOnMapLongClickListener_Lcom_amap_api_maps_AMap_OnMapLongClickListener_;
		/// <summary>
		/// The J in this suffix stands for a Java long parameter, here placed between the
		/// CameraUpdate and the callback object.
		/// </summary>
		IntPtr id_animateCameraWithDurationAndCallback_Lcom_amap_api_maps_CameraUpdate_JLcom_amap_api_maps_AMap_CancelableCallback_;
		IntPtr id_calculateZoomToSpanLevel_IIIILcom_amap_api_maps_model_LatLng_Lcom_amap_api_maps_model_LatLng_;
		IntPtr id_canStopMapRender;
		IntPtr id_changeSurface_Ljavax_microedition_khronos_opengles_GL10_II;
		IntPtr id_checkMapState_Lcom_renlera_amap_api_mapcore_IGLMapState_;
		IntPtr id_clear;
		IntPtr id_clear_Z;
		IntPtr id_createGLOverlay_I;
		IntPtr id_createSurface_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_;
		IntPtr id_destroy;
		IntPtr id_destroySurface_I;
		IntPtr id_drawFrame_Ljavax_microedition_khronos_opengles_GL10_;
		IntPtr id_getLatLngRect_arrayLcom_renlera_amap_mapcore_DPoint_;
		IntPtr id_getMapPrintScreen_Lcom_amap_api_maps_AMap_onMapPrintScreenListener_;
		IntPtr id_getMapScreenShot_Lcom_amap_api_maps_AMap_OnMapScreenShotListener_;
		IntPtr id_getProjectionMatrix;
		IntPtr id_getViewMatrix;
		IntPtr id_getZoomToSpanLevel_Lcom_amap_api_maps_model_LatLng_Lcom_amap_api_maps_model_LatLng_;
		IntPtr id_loadWorldVectorMap_Z;
		IntPtr id_moveCamera_Lcom_amap_api_maps_CameraUpdate_;
		IntPtr id_onActivityPause;
		IntPtr id_onActivityResume;
		IntPtr id_onChangeFinish;
		IntPtr id_onFling;
		IntPtr id_onIndoorBuildingActivity_IarrayB;
		IntPtr id_onTouchEvent_Landroid_view_MotionEvent_;
		IntPtr id_queueEvent_Ljava_lang_Runnable_;
		IntPtr id_reloadMap;
		IntPtr id_removeOnCameraChangeListener_Lcom_amap_api_maps_AMap_OnCameraChangeListener_;
		IntPtr id_removeOnIndoorBuildingActiveListener_Lcom_amap_api_maps_AMap_OnIndoorBuildingActiveListener_;
		IntPtr id_removeOnInfoWindowClickListener_Lcom_amap_api_maps_AMap_OnInfoWindowClickListener_;
		IntPtr id_removeOnMapClickListener_Lcom_amap_api_maps_AMap_OnMapClickListener_;
		IntPtr id_removeOnMapLoadedListener_Lcom_amap_api_maps_AMap_OnMapLoadedListener_;
		IntPtr id_removeOnMapLongClickListener_Lcom_amap_api_maps_AMap_OnMapLongClickListener_;
		IntPtr id_setCustomMapStylePath_Ljava_lang_String_;
		IntPtr id_setOnInfoWindowClickListener_Lcom_amap_api_maps_AMap_OnInfoWindowClickListener_;
		IntPtr id_setOnMapClickListener_Lcom_amap_api_maps_AMap_OnMapClickListener_;
		IntPtr id_setOnMapLongClickListener_Lcom_amap_api_maps_AMap_OnMapLongClickListener_;
		IntPtr id_setOnMapTouchListener_Lcom_amap_api_maps_AMap_OnMapTouchListener_;
		IntPtr id_setOnMaploadedListener_Lcom_amap_api_maps_AMap_OnMapLoadedListener_;
		IntPtr id_setOnMarkerClickListener_Lcom_amap_api_maps_AMap_OnMarkerClickListener_;
		IntPtr id_setOnMarkerDragListener_Lcom_amap_api_maps_AMap_OnMarkerDragListener_;
		IntPtr id_setOnMultiPointClickListener_Lcom_amap_api_maps_AMap_OnMultiPointClickListener_;
		IntPtr id_setOnMyLocationChangeListener_Lcom_amap_api_maps_AMap_OnMyLocationChangeListener_;
		IntPtr id_setOnPOIClickListener_Lcom_amap_api_maps_AMap_OnPOIClickListener_;
		IntPtr id_setOnPolylineClickListener_Lcom_amap_api_maps_AMap_OnPolylineClickListener_;
		IntPtr id_setRenderFps_I;
		IntPtr id_setRoadArrowEnable_Z;
		IntPtr id_setRunLowFrame_Z;
		IntPtr id_setTrafficStyleWithTextureData_arrayB;
		IntPtr id_setVisibilityEx_I;
		IntPtr id_setZOrderOnTop_Z;
		IntPtr id_setZoomScaleParam_F;
		IntPtr id_stopAnimation;

		/// <summary>
		/// Returns _members, the type descriptor shared by every instance, which the Java.Interop
		/// runtime uses to look up this peer's Java type. It is hidden from the debugger and from
		/// editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Gives the base class the concrete Java class stored in class_ref rather than the
		/// interface type. This value becomes IntPtr.Zero after Dispose.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// On the first read, this resolves getAMapProjection, whose JNI signature
		/// "()Lcom/amap/api/maps/Projection;" means no arguments and a Projection result, and
		/// caches the ID. Later reads skip the lookup. CallObjectMethod returns a local reference,
		/// and TransferLocalRef lets the returned wrapper take over and release it. If Java returns
		/// null, the handle is IntPtr.Zero and the property yields null.
		/// </summary>
		public global::Com.Amap.Api.Maps.Projection AMapProjection {
			get {
				if (id_getAMapProjection == IntPtr.Zero)
					id_getAMapProjection = JNIEnv.GetMethodID (class_ref, "getAMapProjection", "()Lcom/amap/api/maps/Projection;");
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Projection> (JNIEnv.CallObjectMethod (Handle, id_getAMapProjection), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
