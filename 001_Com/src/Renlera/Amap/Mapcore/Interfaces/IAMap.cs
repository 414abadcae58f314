/*
 * Declares the C# side of a Java map-controller interface for .NET for Android, where each
 * property accessor and method is bound by its Register attribute to one Java method name and JNI
 * signature. When an instance wraps a Java object, a call made from C# runs that Java method and
 * converts the arguments and result between the two type systems. Java objects that implement the
 * interface arrive in C# wrapped in the invoker class named on the interface attribute. The third
 * Register argument on each member names a static handler on that invoker, which is used when Java
 * calls into a managed implementation. The interface holds no fields, so any state such as camera,
 * overlays, listeners or GL surfaces lives in the Java object behind each instance's handle. AMap
 * API model types keep their names across the boundary, and Java nested types such as
 * AMap$OnMapClickListener appear as nested C# interfaces like AMap.IOnMapClickListener.
 */
using System;
using System.Collections.Generic;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Com.Amap.Api.Maps;
using Com.Amap.Api.Maps.Model;
using Com.Amap.Api.Maps.Model.Particle;
using Com.Renlera.Amap.Api.Mapcore;
using Javax.Microedition.Khronos.Egl;
using Javax.Microedition.Khronos.Opengles;
using Java.Lang;
using Android.Util;
using Java.Interop;

namespace Com.Renlera.Amap.Mapcore.Interfaces
{
	/// <summary>
	/// The first argument is the Java type name in JNI slash form, and the runtime resolves the
	/// Java interface by that string, so it must match the Java package path exactly. The third
	/// argument is the assembly-qualified invoker type, which wraps a Java instance that has no
	/// managed class of its own.
	/// </summary>
	[Register("com/renlera/amap/mapcore/interfaces/IAMap", "", "Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker")]
	public interface IAMap : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// A Java getter with no parameters becomes a C# property without the "get" prefix. Only a
		/// getter is registered here, so the property is read-only from C#. The "()L...;" signature
		/// means the method takes no arguments and returns an object of the named class.
		/// </summary>
		Projection AMapProjection
		{
			[Register("getAMapProjection", "()Lcom/amap/api/maps/Projection;", "GetGetAMapProjectionHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
			get;
		}

		UiSettings AMapUiSettings
		{
			[Register("getAMapUiSettings", "()Lcom/amap/api/maps/UiSettings;", "GetGetAMapUiSettingsHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
			get;
		}

		/// <summary>
		/// The property name copies the Java method getCamerInfo letter for letter. The binding
		/// finds the Java method through the string in the attribute, not through the property
		/// name, so renaming the C# member alone leaves the call working while the connector names
		/// still refer to the old spelling.
		/// </summary>
		AMapCameraInfo CamerInfo
		{
			[Register("getCamerInfo", "()Lcom/amap/api/maps/model/AMapCameraInfo;", "GetGetCamerInfoHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
			get;
		}

		/// <summary>
		/// The JNI code F is a 32-bit Java float, which maps directly to a C# float with no
		/// conversion.
		/// </summary>
		float CameraAngle
		{
			[Register("getCameraAngle", "()F", "GetGetCameraAngleHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
			get;
		}

		CameraPosition CameraPosition
		{
			[Register("getCameraPosition", "()Lcom/amap/api/maps/model/CameraPosition;", "GetGetCameraPositionHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
			get;
		}

		/// <summary>
		/// This getter is separate from WorldVectorMapStyle further down: it has no setter and
		/// calls a different Java method, and nothing in this interface ties its value to what that
		/// setter stores.
		/// </summary>
		string CurrentWorldVectorMapStyle
		{
			[Register("getCurrentWorldVectorMapStyle", "()Ljava/lang/String;", "GetGetCurrentWorldVectorMapStyleHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
			get;
		}

		/// <summary>
		/// The JNI code J is a 64-bit Java long, so the value must stay a C# long. For example,
		/// narrowing 0x100000000 to int would give 0, because the upper 32 bits would be dropped.
		/// </summary>
		long GlOverlayMgrPtr
		{
			[Register("getGlOverlayMgrPtr", "()J", "GetGetGlOverlayMgrPtrHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
			get;
		}

		/// <summary>
		/// Java's isX/setX pair becomes a single read-write property. The getter and the setter
		/// each carry their own Register and call separate Java methods, so a read after a write
		/// returns whatever the Java getter reports.
		/// </summary>
		bool IndoorEnabled
		{
			[Register("isIndoorEnabled", "()Z", "GetIsIndoorEnabledHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
			get;
			[Register("setIndoorEnabled", "(Z)V", "GetSetIndoorEnabled_ZHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
			set;
		}

		InfoWindowAnimationManager InfoWindowAnimationManager
		{
			[Register("getInfoWindowAnimationManager", "()Lcom/amap/api/maps/InfoWindowAnimationManager;", "GetGetInfoWindowAnimationManagerHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
			get;
		}

		/// <summary>
		/// Unlike IndoorEnabled, this property keeps the "Is" prefix in its C# name, and it has no
		/// setter, so C# can only read the Java flag.
		/// </summary>
		bool IsMaploaded
		{
			[Register("isMaploaded", "()Z", "GetIsMaploadedHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
			get;
		}

		/// <summary>
		/// Returns an Android.OS.Handler, which is a platform type, not an AMap model type.
		/// </summary>
		Handler MainHandler
		{
			[Register("getMainHandler", "()Landroid/os/Handler;", "GetGetMainHandlerHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
			get;
		}

		string MapContentApprovalNumber
		{
			[Register("getMapContentApprovalNumber", "()Ljava/lang/String;", "GetGetMapContentApprovalNumberHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
			get;
		}

		/// <summary>
		/// MapHeight and MapWidth further down both use the JNI code I (32-bit int) and are
		/// read-only.
		/// </summary>
		int MapHeight
		{
			[Register("getMapHeight", "()I", "GetGetMapHeightHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
			get;
		}

		/// <summary>
		/// The JNI signature returns a raw java.util.List with no element type. The Marker element
		/// type is declared only on the C# side, so the list is read as Markers without any check
		/// in the signature.
		/// </summary>
		IList<Marker> MapScreenMarkers
		{
			[Register("getMapScreenMarkers", "()Ljava/util/List;", "GetGetMapScreenMarkersHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
			get;
		}

		/// <summary>
		/// This is a plain int property with a get and a set. This interface declares no range for
		/// the value.
		/// </summary>
		int MapTextZIndex
		{
			[Register("getMapTextZIndex", "()I", "GetGetMapTextZIndexHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
			get;
			[Register("setMapTextZIndex", "(I)V", "GetSetMapTextZIndex_IHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
			set;
		}

		/// <summary>
		/// The map type travels as a bare int. No constants for its values are declared in this
		/// interface, so callers must supply codes that the Java side accepts.
		/// </summary>
		int MapType
		{
			[Register("getMapType", "()I", "GetGetMapTypeHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
			get;
			[Register("setMapType", "(I)V", "GetSetMapType_IHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
			set;
		}

		int MapWidth
		{
			[Register("getMapWidth", "()I", "GetGetMapWidthHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
			get;
		}

		/// <summary>
		/// The maximum and minimum zoom are independent float properties, each with its own Java
		/// getter and setter. ResetMinMaxZoomPreference further down is a third, separate Java
		/// call.
		/// </summary>
		float MaxZoomLevel
		{
			[Register("getMaxZoomLevel", "()F", "GetGetMaxZoomLevelHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
			get;
			[Register("setMaxZoomLevel", "(F)V", "GetSetMaxZoomLevel_FHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
			set;
		}

		float MinZoomLevel
		{
			[Register("getMinZoomLevel", "()F", "GetGetMinZoomLevelHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
			get;
			[Register("setMinZoomLevel", "(F)V", "GetSetMinZoomLevel_FHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
			set;
		}

		/// <summary>
		/// Returns the platform class android.location.Location, not an AMap model type, so the
		/// usual Android location members apply to it.
		/// </summary>
		Location MyLocation
		{
			[Register("getMyLocation", "()Landroid/location/Location;", "GetGetMyLocationHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
			get;
		}

		/// <summary>
		/// This is a read-write boolean built from isMyLocationEnabled and setMyLocationEnabled,
		/// using JNI codes Z for the boolean and V for the void return.
		/// </summary>
		bool MyLocationEnabled
		{
			[Register("isMyLocationEnabled", "()Z", "GetIsMyLocationEnabledHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
			get;
			[Register("setMyLocationEnabled", "(Z)V", "GetSetMyLocationEnabled_ZHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
			set;
		}

		/// <summary>
		/// The property and its type share the name MyLocationStyle. C# allows this, and the getter
		/// and setter pass the AMap MyLocationStyle model object across in both directions.
		/// </summary>
		MyLocationStyle MyLocationStyle
		{
			[Register("getMyLocationStyle", "()Lcom/amap/api/maps/model/MyLocationStyle;", "GetGetMyLocationStyleHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
			get;
			[Register("setMyLocationStyle", "(Lcom/amap/api/maps/model/MyLocationStyle;)V", "GetSetMyLocationStyle_Lcom_amap_api_maps_model_MyLocationStyle_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
			set;
		}

		/// <summary>
		/// Like GlOverlayMgrPtr, this value comes back as a 64-bit JNI long and has to be kept at
		/// full width.
		/// </summary>
		long NativeMapController
		{
			[Register("getNativeMapController", "()J", "GetGetNativeMapControllerHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
			get;
		}

		/// <summary>
		/// This is an int property with get and set. Any meaning of its values is defined outside
		/// this declaration.
		/// </summary>
		int RenderMode
		{
			[Register("getRenderMode", "()I", "GetGetRenderModeHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
			get;
			[Register("setRenderMode", "(I)V", "GetSetRenderMode_IHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
			set;
		}

		int SX
		{
			[Register("getSX", "()I", "GetGetSXHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
			get;
		}

		int SY
		{
			[Register("getSY", "()I", "GetGetSYHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
			get;
		}

		/// <summary>
		/// MapContentApprovalNumber above and SatelliteImageApprovalNumber here are read-only
		/// strings taken from java.lang.String, each returned by its own Java getter.
		/// </summary>
		string SatelliteImageApprovalNumber
		{
			[Register("getSatelliteImageApprovalNumber", "()Ljava/lang/String;", "GetGetSatelliteImageApprovalNumberHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
			get;
		}

		/// <summary>
		/// ScalePerPixel and SkyHeight below are both read-only floats (JNI code F).
		/// </summary>
		float ScalePerPixel
		{
			[Register("getScalePerPixel", "()F", "GetGetScalePerPixelHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
			get;
		}

		float SkyHeight
		{
			[Register("getSkyHeight", "()F", "GetGetSkyHeightHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
			get;
		}

		/// <summary>
		/// TouchPoiEnable and TrafficEnabled below each pair a Java isX getter with a setX setter,
		/// in the same way as IndoorEnabled.
		/// </summary>
		bool TouchPoiEnable
		{
			[Register("isTouchPoiEnable", "()Z", "GetIsTouchPoiEnableHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
			get;
			[Register("setTouchPoiEnable", "(Z)V", "GetSetTouchPoiEnable_ZHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
			set;
		}

		bool TrafficEnabled
		{
			[Register("isTrafficEnabled", "()Z", "GetIsTrafficEnabledHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
			get;
			[Register("setTrafficEnabled", "(Z)V", "GetSetTrafficEnabled_ZHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
			set;
		}

		/// <summary>
		/// Returns the platform android.view.View that Java exposes. The property shares its name
		/// with the type, which C# allows.
		/// </summary>
		View View
		{
			[Register("getView", "()Landroid/view/View;", "GetGetViewHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
			get;
		}

		string WorldVectorMapLanguage
		{
			[Register("getWorldVectorMapLanguage", "()Ljava/lang/String;", "GetGetWorldVectorMapLanguageHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
			get;
		}

		/// <summary>
		/// This is the writable counterpart among the two world vector map style properties. Its
		/// setter takes a java.lang.String, which is converted from the C# string at the call.
		/// </summary>
		string WorldVectorMapStyle
		{
			[Register("getWorldVectorMapStyle", "()Ljava/lang/String;", "GetGetWorldVectorMapStyleHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
			get;
			[Register("setWorldVectorMapStyle", "(Ljava/lang/String;)V", "GetSetWorldVectorMapStyle_Ljava_lang_String_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
			set;
		}

		/// <summary>
		/// This is a void method with one boolean parameter, from the signature "(Z)V". It stays a
		/// method because Java exposes no matching getter, so the binding cannot form a property
		/// from it.
		/// </summary>
		[Register("accelerateNetworkInChinese", "(Z)V", "GetAccelerateNetworkInChinese_ZHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void AccelerateNetworkInChinese(bool p0);

		/// <summary>
		/// Most Add methods follow the same shape: an options object goes in and the overlay object
		/// that Java creates comes back, such as ArcOptions in and Arc out.
		/// </summary>
		[Register("addArc", "(Lcom/amap/api/maps/model/ArcOptions;)Lcom/amap/api/maps/model/Arc;", "GetAddArc_Lcom_amap_api_maps_model_ArcOptions_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		Arc AddArc(ArcOptions p0);

		/// <summary>
		/// Unlike most Add methods, this one and AddNaviRouteOverlay take no options object. Their
		/// signatures begin with "()" and return the created overlay directly.
		/// </summary>
		[Register("addBuildingOverlay", "()Lcom/amap/api/maps/model/BuildingOverlay;", "GetAddBuildingOverlayHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		BuildingOverlay AddBuildingOverlay();

		[Register("addCircle", "(Lcom/amap/api/maps/model/CircleOptions;)Lcom/amap/api/maps/model/Circle;", "GetAddCircle_Lcom_amap_api_maps_model_CircleOptions_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		Circle AddCircle(CircleOptions p0);

		[Register("addCrossVector", "(Lcom/amap/api/maps/model/CrossOverlayOptions;)Lcom/amap/api/maps/model/CrossOverlay;", "GetAddCrossVector_Lcom_amap_api_maps_model_CrossOverlayOptions_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		CrossOverlay AddCrossVector(CrossOverlayOptions p0);

		[Register("addGLModel", "(Lcom/amap/api/maps/model/GL3DModelOptions;)Lcom/amap/api/maps/model/GL3DModel;", "GetAddGLModel_Lcom_amap_api_maps_model_GL3DModelOptions_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		GL3DModel AddGLModel(GL3DModelOptions p0);

		[Register("addGroundOverlay", "(Lcom/amap/api/maps/model/GroundOverlayOptions;)Lcom/amap/api/maps/model/GroundOverlay;", "GetAddGroundOverlay_Lcom_amap_api_maps_model_GroundOverlayOptions_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		GroundOverlay AddGroundOverlay(GroundOverlayOptions p0);

		[Register("addHeatMapLayer", "(Lcom/amap/api/maps/model/HeatMapLayerOptions;)Lcom/amap/api/maps/model/HeatMapLayer;", "GetAddHeatMapLayer_Lcom_amap_api_maps_model_HeatMapLayerOptions_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		HeatMapLayer AddHeatMapLayer(HeatMapLayerOptions p0);

		[Register("addMarker", "(Lcom/amap/api/maps/model/MarkerOptions;)Lcom/amap/api/maps/model/Marker;", "GetAddMarker_Lcom_amap_api_maps_model_MarkerOptions_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		Marker AddMarker(MarkerOptions p0);

		/// <summary>
		/// On the Java side, both the argument and the result are java.util.ArrayList, from
		/// "(Ljava/util/ArrayList;Z)Ljava/util/ArrayList;", while C# exposes them as IList. The
		/// trailing Z is the boolean p1.
		/// </summary>
		[Register("addMarkers", "(Ljava/util/ArrayList;Z)Ljava/util/ArrayList;", "GetAddMarkers_Ljava_util_ArrayList_ZHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		IList<Marker> AddMarkers(IList<MarkerOptions> p0, bool p1);

		[Register("addMultiPointOverlay", "(Lcom/amap/api/maps/model/MultiPointOverlayOptions;)Lcom/amap/api/maps/model/MultiPointOverlay;", "GetAddMultiPointOverlay_Lcom_amap_api_maps_model_MultiPointOverlayOptions_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		MultiPointOverlay AddMultiPointOverlay(MultiPointOverlayOptions p0);

		[Register("addNaviRouteOverlay", "()Lcom/amap/api/maps/model/RouteOverlay;", "GetAddNaviRouteOverlayHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		RouteOverlay AddNaviRouteOverlay();

		[Register("addNavigateArrow", "(Lcom/amap/api/maps/model/NavigateArrowOptions;)Lcom/amap/api/maps/model/NavigateArrow;", "GetAddNavigateArrow_Lcom_amap_api_maps_model_NavigateArrowOptions_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		NavigateArrow AddNavigateArrow(NavigateArrowOptions p0);

		/// <summary>
		/// Managed listener objects passed to any Add, Set or Remove listener method must also be
		/// Java peers, typically by deriving from Java.Lang.Object, because a real Java object has
		/// to cross the boundary. Each of the twelve Add listener methods has a Remove method of
		/// the same listener type further down.
		/// </summary>
		[Register("addOnCameraChangeListener", "(Lcom/amap/api/maps/AMap$OnCameraChangeListener;)V", "GetAddOnCameraChangeListener_Lcom_amap_api_maps_AMap_OnCameraChangeListener_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void AddOnCameraChangeListener(AMap.IOnCameraChangeListener p0);

		[Register("addOnIndoorBuildingActiveListener", "(Lcom/amap/api/maps/AMap$OnIndoorBuildingActiveListener;)V", "GetAddOnIndoorBuildingActiveListener_Lcom_amap_api_maps_AMap_OnIndoorBuildingActiveListener_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void AddOnIndoorBuildingActiveListener(AMap.IOnIndoorBuildingActiveListener p0);

		[Register("addOnInfoWindowClickListener", "(Lcom/amap/api/maps/AMap$OnInfoWindowClickListener;)V", "GetAddOnInfoWindowClickListener_Lcom_amap_api_maps_AMap_OnInfoWindowClickListener_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void AddOnInfoWindowClickListener(AMap.IOnInfoWindowClickListener p0);

		[Register("addOnMapClickListener", "(Lcom/amap/api/maps/AMap$OnMapClickListener;)V", "GetAddOnMapClickListener_Lcom_amap_api_maps_AMap_OnMapClickListener_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void AddOnMapClickListener(AMap.IOnMapClickListener p0);

		[Register("addOnMapLoadedListener", "(Lcom/amap/api/maps/AMap$OnMapLoadedListener;)V", "GetAddOnMapLoadedListener_Lcom_amap_api_maps_AMap_OnMapLoadedListener_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void AddOnMapLoadedListener(AMap.IOnMapLoadedListener p0);

		[Register("addOnMapLongClickListener", "(Lcom/amap/api/maps/AMap$OnMapLongClickListener;)V", "GetAddOnMapLongClickListener_Lcom_amap_api_maps_AMap_OnMapLongClickListener_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void AddOnMapLongClickListener(AMap.IOnMapLongClickListener p0);

		[Register("addOnMapTouchListener", "(Lcom/amap/api/maps/AMap$OnMapTouchListener;)V", "GetAddOnMapTouchListener_Lcom_amap_api_maps_AMap_OnMapTouchListener_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void AddOnMapTouchListener(AMap.IOnMapTouchListener p0);

		[Register("addOnMarkerClickListener", "(Lcom/amap/api/maps/AMap$OnMarkerClickListener;)V", "GetAddOnMarkerClickListener_Lcom_amap_api_maps_AMap_OnMarkerClickListener_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void AddOnMarkerClickListener(AMap.IOnMarkerClickListener p0);

		[Register("addOnMarkerDragListener", "(Lcom/amap/api/maps/AMap$OnMarkerDragListener;)V", "GetAddOnMarkerDragListener_Lcom_amap_api_maps_AMap_OnMarkerDragListener_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void AddOnMarkerDragListener(AMap.IOnMarkerDragListener p0);

		[Register("addOnMyLocationChangeListener", "(Lcom/amap/api/maps/AMap$OnMyLocationChangeListener;)V", "GetAddOnMyLocationChangeListener_Lcom_amap_api_maps_AMap_OnMyLocationChangeListener_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void AddOnMyLocationChangeListener(AMap.IOnMyLocationChangeListener p0);

		[Register("addOnPOIClickListener", "(Lcom/amap/api/maps/AMap$OnPOIClickListener;)V", "GetAddOnPOIClickListener_Lcom_amap_api_maps_AMap_OnPOIClickListener_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void AddOnPOIClickListener(AMap.IOnPOIClickListener p0);

		[Register("addOnPolylineClickListener", "(Lcom/amap/api/maps/AMap$OnPolylineClickListener;)V", "GetAddOnPolylineClickListener_Lcom_amap_api_maps_AMap_OnPolylineClickListener_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void AddOnPolylineClickListener(AMap.IOnPolylineClickListener p0);

		[Register("addParticleOverlay", "(Lcom/amap/api/maps/model/particle/ParticleOverlayOptions;)Lcom/amap/api/maps/model/particle/ParticleOverlay;", "GetAddParticleOverlay_Lcom_amap_api_maps_model_particle_ParticleOverlayOptions_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		ParticleOverlay AddParticleOverlay(ParticleOverlayOptions p0);

		[Register("addPolygon", "(Lcom/amap/api/maps/model/PolygonOptions;)Lcom/amap/api/maps/model/Polygon;", "GetAddPolygon_Lcom_amap_api_maps_model_PolygonOptions_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		Polygon AddPolygon(PolygonOptions p0);

		[Register("addPolyline", "(Lcom/amap/api/maps/model/PolylineOptions;)Lcom/amap/api/maps/model/Polyline;", "GetAddPolyline_Lcom_amap_api_maps_model_PolylineOptions_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		Polyline AddPolyline(PolylineOptions p0);

		[Register("addText", "(Lcom/amap/api/maps/model/TextOptions;)Lcom/amap/api/maps/model/Text;", "GetAddText_Lcom_amap_api_maps_model_TextOptions_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		Text AddText(TextOptions p0);

		[Register("addTileOverlay", "(Lcom/amap/api/maps/model/TileOverlayOptions;)Lcom/amap/api/maps/model/TileOverlay;", "GetAddTileOverlay_Lcom_amap_api_maps_model_TileOverlayOptions_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		TileOverlay AddTileOverlay(TileOverlayOptions p0);

		/// <summary>
		/// These are three separate Java methods, not overloads. This one takes only the
		/// CameraUpdate, while the two below add a callback and then a duration.
		/// </summary>
		[Register("animateCamera", "(Lcom/amap/api/maps/CameraUpdate;)V", "GetAnimateCamera_Lcom_amap_api_maps_CameraUpdate_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void AnimateCamera(CameraUpdate p0);

		[Register("animateCameraWithCallback", "(Lcom/amap/api/maps/CameraUpdate;Lcom/amap/api/maps/AMap$CancelableCallback;)V", "GetAnimateCameraWithCallback_Lcom_amap_api_maps_CameraUpdate_Lcom_amap_api_maps_AMap_CancelableCallback_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void AnimateCameraWithCallback(CameraUpdate p0, AMap.ICancelableCallback p1);

		/// <summary>
		/// The signature
		/// "(Lcom/amap/api/maps/CameraUpdate;JLcom/amap/api/maps/AMap$CancelableCallback;)V" gives
		/// the order CameraUpdate, then a long (J), then a callback. The Java nested type
		/// AMap$CancelableCallback maps to the C# interface AMap.ICancelableCallback.
		/// </summary>
		[Register("animateCameraWithDurationAndCallback", "(Lcom/amap/api/maps/CameraUpdate;JLcom/amap/api/maps/AMap$CancelableCallback;)V", "GetAnimateCameraWithDurationAndCallback_Lcom_amap_api_maps_CameraUpdate_JLcom_amap_api_maps_AMap_CancelableCallback_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void AnimateCameraWithDurationAndCallback(CameraUpdate p0, long p1, AMap.ICancelableCallback p2);

		/// <summary>
		/// The signature reads four ints (IIII), then two LatLng objects, which gives p0 to p3 as
		/// ints and p4 and p5 as LatLng. The return is the non-generic Android.Util.Pair, so its
		/// element types are not stated here and the caller converts First and Second itself.
		/// </summary>
		[Register("calculateZoomToSpanLevel", "(IIIILcom/amap/api/maps/model/LatLng;Lcom/amap/api/maps/model/LatLng;)Landroid/util/Pair;", "GetCalculateZoomToSpanLevel_IIIILcom_amap_api_maps_model_LatLng_Lcom_amap_api_maps_model_LatLng_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		Pair CalculateZoomToSpanLevel(int p0, int p1, int p2, int p3, LatLng p4, LatLng p5);

		/// <summary>
		/// A Java boolean (Z) with no arguments. It is a method rather than a property because its
		/// Java name lacks a get or is prefix.
		/// </summary>
		[Register("canStopMapRender", "()Z", "GetCanStopMapRenderHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		bool CanStopMapRender();

		/// <summary>
		/// GL10 comes from the Khronos OpenGL ES namespace imported above, and the two ints that
		/// follow are p1 and p2 in signature order "(…GL10;II)V".
		/// </summary>
		[Register("changeSurface", "(Ljavax/microedition/khronos/opengles/GL10;II)V", "GetChangeSurface_Ljavax_microedition_khronos_opengles_GL10_IIHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void ChangeSurface(IGL10 p0, int p1, int p2);

		/// <summary>
		/// IGLMapState comes from the separately imported Com.Renlera.Amap.Api.Mapcore namespace,
		/// not from the AMap model namespaces.
		/// </summary>
		[Register("checkMapState", "(Lcom/renlera/amap/api/mapcore/IGLMapState;)V", "GetCheckMapState_Lcom_renlera_amap_api_mapcore_IGLMapState_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void CheckMapState(IGLMapState p0);

		/// <summary>
		/// Clear and Clear(bool) are overloads of one Java name, "clear". The runtime tells them
		/// apart by their JNI signatures, "()V" and "(Z)V", and each has its own connector handler.
		/// </summary>
		[Register("clear", "()V", "GetClearHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void Clear();

		[Register("clear", "(Z)V", "GetClear_ZHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void Clear(bool p0);

		/// <summary>
		/// Takes a 32-bit int and returns a 64-bit long, from "(I)J". Like the other J values in
		/// this interface, the result must not be narrowed.
		/// </summary>
		[Register("createGLOverlay", "(I)J", "GetCreateGLOverlay_IHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		long CreateGLOverlay(int p0);

		/// <summary>
		/// Receives the GL10 and EGLConfig objects from the Khronos namespaces. The signature gives
		/// no ordering relative to ChangeSurface or DrawFrame.
		/// </summary>
		[Register("createSurface", "(Ljavax/microedition/khronos/opengles/GL10;Ljavax/microedition/khronos/egl/EGLConfig;)V", "GetCreateSurface_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void CreateSurface(IGL10 p0, EGLConfig p1);

		/// <summary>
		/// Destroy is a Java method call and is distinct from the IDisposable.Dispose this
		/// interface inherits. The interface itself does not link the two.
		/// </summary>
		[Register("destroy", "()V", "GetDestroyHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void Destroy();

		/// <summary>
		/// Takes a single int, from "(I)V", unlike the other surface methods, which take a GL10.
		/// </summary>
		[Register("destroySurface", "(I)V", "GetDestroySurface_IHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void DestroySurface(int p0);

		/// <summary>
		/// DrawFrame and RenderSurface further down have the same shape: each takes a GL10 and
		/// returns void. They are separate Java methods.
		/// </summary>
		[Register("drawFrame", "(Ljavax/microedition/khronos/opengles/GL10;)V", "GetDrawFrame_Ljavax_microedition_khronos_opengles_GL10_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void DrawFrame(IGL10 p0);

		/// <summary>
		/// This stays a method rather than a property because it takes an argument: the Java method
		/// accepts an array of DPoint objects ("[L…DPoint;") and returns void.
		/// </summary>
		[Register("getLatLngRect", "([Lcom/renlera/amap/mapcore/DPoint;)V", "GetGetLatLngRect_arrayLcom_renlera_amap_mapcore_DPoint_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void GetLatLngRect(DPoint[] p0);

		/// <summary>
		/// The Java nested type name starts with a lowercase letter
		/// (AMap$onMapPrintScreenListener), and the binding still maps it to the C# interface
		/// AMap.IOnMapPrintScreenListener.
		/// </summary>
		[Register("getMapPrintScreen", "(Lcom/amap/api/maps/AMap$onMapPrintScreenListener;)V", "GetGetMapPrintScreen_Lcom_amap_api_maps_AMap_onMapPrintScreenListener_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void GetMapPrintScreen(AMap.IOnMapPrintScreenListener p0);

		/// <summary>
		/// This takes a different listener type from GetMapPrintScreen above,
		/// AMap$OnMapScreenShotListener, and calls a separate Java method.
		/// </summary>
		[Register("getMapScreenShot", "(Lcom/amap/api/maps/AMap$OnMapScreenShotListener;)V", "GetGetMapScreenShot_Lcom_amap_api_maps_AMap_OnMapScreenShotListener_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void GetMapScreenShot(AMap.IOnMapScreenShotListener p0);

		/// <summary>
		/// The signature "()[F" returns a Java float array, which C# receives as float[].
		/// GetViewMatrix below has the identical shape.
		/// </summary>
		[Register("getProjectionMatrix", "()[F", "GetGetProjectionMatrixHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		float[] GetProjectionMatrix();

		[Register("getViewMatrix", "()[F", "GetGetViewMatrixHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		float[] GetViewMatrix();

		/// <summary>
		/// Takes two LatLng objects and returns a single float. This differs from
		/// CalculateZoomToSpanLevel, which adds four int arguments and returns a Pair.
		/// </summary>
		[Register("getZoomToSpanLevel", "(Lcom/amap/api/maps/model/LatLng;Lcom/amap/api/maps/model/LatLng;)F", "GetGetZoomToSpanLevel_Lcom_amap_api_maps_model_LatLng_Lcom_amap_api_maps_model_LatLng_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		float GetZoomToSpanLevel(LatLng p0, LatLng p1);

		/// <summary>
		/// A void method with one boolean parameter. It sits alongside the read-only world vector
		/// map properties but calls its own Java method.
		/// </summary>
		[Register("loadWorldVectorMap", "(Z)V", "GetLoadWorldVectorMap_ZHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void LoadWorldVectorMap(bool p0);

		/// <summary>
		/// Takes the same CameraUpdate type as the AnimateCamera methods but calls a different Java
		/// method, moveCamera, and has no callback or duration parameter.
		/// </summary>
		[Register("moveCamera", "(Lcom/amap/api/maps/CameraUpdate;)V", "GetMoveCamera_Lcom_amap_api_maps_CameraUpdate_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void MoveCamera(CameraUpdate p0);

		/// <summary>
		/// OnActivityPause and OnActivityResume are both argument-free void calls. Any pairing
		/// between them is up to the Java side.
		/// </summary>
		[Register("onActivityPause", "()V", "GetOnActivityPauseHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void OnActivityPause();

		[Register("onActivityResume", "()V", "GetOnActivityResumeHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void OnActivityResume();

		/// <summary>
		/// OnChangeFinish and OnFling below take no arguments and return nothing, from the
		/// signature "()V".
		/// </summary>
		[Register("onChangeFinish", "()V", "GetOnChangeFinishHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void OnChangeFinish();

		[Register("onFling", "()V", "GetOnFlingHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void OnFling();

		/// <summary>
		/// The signature "(I[B)V" passes an int followed by a Java byte array. The byte array maps
		/// to a C# byte[].
		/// </summary>
		[Register("onIndoorBuildingActivity", "(I[B)V", "GetOnIndoorBuildingActivity_IarrayBHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void OnIndoorBuildingActivity(int p0, byte[] p1);

		/// <summary>
		/// Takes the platform MotionEvent and returns a Java boolean (Z) to the caller.
		/// </summary>
		[Register("onTouchEvent", "(Landroid/view/MotionEvent;)Z", "GetOnTouchEvent_Landroid_view_MotionEvent_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		bool OnTouchEvent(MotionEvent p0);

		/// <summary>
		/// The Runnable passed here is Java.Lang.IRunnable, so a managed implementation must be a
		/// Java peer for Java to receive it.
		/// </summary>
		[Register("queueEvent", "(Ljava/lang/Runnable;)V", "GetQueueEvent_Ljava_lang_Runnable_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void QueueEvent(IRunnable p0);

		/// <summary>
		/// Another argument-free void call. It has no return value to report success or failure to
		/// C#.
		/// </summary>
		[Register("reloadMap", "()V", "GetReloadMapHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void ReloadMap();

		/// <summary>
		/// This and the eleven Remove methods that follow take the same listener types as the
		/// twelve Add methods above, one for one.
		/// </summary>
		[Register("removeOnCameraChangeListener", "(Lcom/amap/api/maps/AMap$OnCameraChangeListener;)V", "GetRemoveOnCameraChangeListener_Lcom_amap_api_maps_AMap_OnCameraChangeListener_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void RemoveOnCameraChangeListener(AMap.IOnCameraChangeListener p0);

		[Register("removeOnIndoorBuildingActiveListener", "(Lcom/amap/api/maps/AMap$OnIndoorBuildingActiveListener;)V", "GetRemoveOnIndoorBuildingActiveListener_Lcom_amap_api_maps_AMap_OnIndoorBuildingActiveListener_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void RemoveOnIndoorBuildingActiveListener(AMap.IOnIndoorBuildingActiveListener p0);

		[Register("removeOnInfoWindowClickListener", "(Lcom/amap/api/maps/AMap$OnInfoWindowClickListener;)V", "GetRemoveOnInfoWindowClickListener_Lcom_amap_api_maps_AMap_OnInfoWindowClickListener_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void RemoveOnInfoWindowClickListener(AMap.IOnInfoWindowClickListener p0);

		[Register("removeOnMapClickListener", "(Lcom/amap/api/maps/AMap$OnMapClickListener;)V", "GetRemoveOnMapClickListener_Lcom_amap_api_maps_AMap_OnMapClickListener_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void RemoveOnMapClickListener(AMap.IOnMapClickListener p0);

		[Register("removeOnMapLoadedListener", "(Lcom/amap/api/maps/AMap$OnMapLoadedListener;)V", "GetRemoveOnMapLoadedListener_Lcom_amap_api_maps_AMap_OnMapLoadedListener_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void RemoveOnMapLoadedListener(AMap.IOnMapLoadedListener p0);

		[Register("removeOnMapLongClickListener", "(Lcom/amap/api/maps/AMap$OnMapLongClickListener;)V", "GetRemoveOnMapLongClickListener_Lcom_amap_api_maps_AMap_OnMapLongClickListener_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void RemoveOnMapLongClickListener(AMap.IOnMapLongClickListener p0);

		[Register("removeOnMapTouchListener", "(Lcom/amap/api/maps/AMap$OnMapTouchListener;)V", "GetRemoveOnMapTouchListener_Lcom_amap_api_maps_AMap_OnMapTouchListener_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void RemoveOnMapTouchListener(AMap.IOnMapTouchListener p0);

		[Register("removeOnMarkerClickListener", "(Lcom/amap/api/maps/AMap$OnMarkerClickListener;)V", "GetRemoveOnMarkerClickListener_Lcom_amap_api_maps_AMap_OnMarkerClickListener_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void RemoveOnMarkerClickListener(AMap.IOnMarkerClickListener p0);

		[Register("removeOnMarkerDragListener", "(Lcom/amap/api/maps/AMap$OnMarkerDragListener;)V", "GetRemoveOnMarkerDragListener_Lcom_amap_api_maps_AMap_OnMarkerDragListener_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void RemoveOnMarkerDragListener(AMap.IOnMarkerDragListener p0);

		[Register("removeOnMyLocationChangeListener", "(Lcom/amap/api/maps/AMap$OnMyLocationChangeListener;)V", "GetRemoveOnMyLocationChangeListener_Lcom_amap_api_maps_AMap_OnMyLocationChangeListener_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void RemoveOnMyLocationChangeListener(AMap.IOnMyLocationChangeListener p0);

		[Register("removeOnPOIClickListener", "(Lcom/amap/api/maps/AMap$OnPOIClickListener;)V", "GetRemoveOnPOIClickListener_Lcom_amap_api_maps_AMap_OnPOIClickListener_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void RemoveOnPOIClickListener(AMap.IOnPOIClickListener p0);

		[Register("removeOnPolylineClickListener", "(Lcom/amap/api/maps/AMap$OnPolylineClickListener;)V", "GetRemoveOnPolylineClickListener_Lcom_amap_api_maps_AMap_OnPolylineClickListener_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void RemoveOnPolylineClickListener(AMap.IOnPolylineClickListener p0);

		/// <summary>
		/// Like Clear, this is an overload pair on one Java name, "removecache". One form takes no
		/// argument and the other takes an AMap.IOnCacheRemoveListener. The C# name copies that
		/// Java spelling.
		/// </summary>
		[Register("removecache", "()V", "GetRemovecacheHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void Removecache();

		[Register("removecache", "(Lcom/amap/api/maps/AMap$OnCacheRemoveListener;)V", "GetRemovecache_Lcom_amap_api_maps_AMap_OnCacheRemoveListener_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void Removecache(AMap.IOnCacheRemoveListener p0);

		[Register("renderSurface", "(Ljavax/microedition/khronos/opengles/GL10;)V", "GetRenderSurface_Ljavax_microedition_khronos_opengles_GL10_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void RenderSurface(IGL10 p0);

		/// <summary>
		/// RequestRender, ResetRenderTime, and SetRenderFps and SetRunLowFrame further down are
		/// separate Java calls on rendering. This interface does not define their interaction.
		/// </summary>
		[Register("requestRender", "()V", "GetRequestRenderHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void RequestRender();

		/// <summary>
		/// A void call with no arguments. It is declared apart from the MaxZoomLevel and
		/// MinZoomLevel setters and makes its own Java call.
		/// </summary>
		[Register("resetMinMaxZoomPreference", "()V", "GetResetMinMaxZoomPreferenceHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void ResetMinMaxZoomPreference();

		[Register("resetRenderTime", "()V", "GetResetRenderTimeHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void ResetRenderTime();

		/// <summary>
		/// Java has only a setter here, so the binding keeps it as a method instead of forming a
		/// property. The same applies to the other SetX methods that take a single value.
		/// </summary>
		[Register("set3DBuildingEnabled", "(Z)V", "GetSet3DBuildingEnabled_ZHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void Set3DBuildingEnabled(bool p0);

		/// <summary>
		/// The listener type is IAMapGestureListener from the AMap model namespace, not a nested
		/// AMap interface, which is why its name has no "AMap." prefix.
		/// </summary>
		[Register("setAMapGestureListener", "(Lcom/amap/api/maps/model/AMapGestureListener;)V", "GetSetAMapGestureListener_Lcom_amap_api_maps_model_AMapGestureListener_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void SetAMapGestureListener(IAMapGestureListener p0);

		/// <summary>
		/// Two ints from "(II)V", passed as p0 then p1.
		/// </summary>
		[Register("setCenterToPixel", "(II)V", "GetSetCenterToPixel_IIHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void SetCenterToPixel(int p0, int p1);

		[Register("setConstructingRoadEnable", "(Z)V", "GetSetConstructingRoadEnable_ZHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void SetConstructingRoadEnable(bool p0);

		/// <summary>
		/// Custom style can be supplied in three ways, each a separate Java method: as a
		/// CustomMapStyleOptions object, here; as an ID string; or as a path string below.
		/// </summary>
		[Register("setCustomMapStyle", "(Lcom/amap/api/maps/model/CustomMapStyleOptions;)V", "GetSetCustomMapStyle_Lcom_amap_api_maps_model_CustomMapStyleOptions_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void SetCustomMapStyle(CustomMapStyleOptions p0);

		[Register("setCustomMapStyleID", "(Ljava/lang/String;)V", "GetSetCustomMapStyleID_Ljava_lang_String_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void SetCustomMapStyleID(string p0);

		[Register("setCustomMapStylePath", "(Ljava/lang/String;)V", "GetSetCustomMapStylePath_Ljava_lang_String_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void SetCustomMapStylePath(string p0);

		/// <summary>
		/// ICustomRenderer comes from the Com.Amap.Api.Maps namespace. A managed implementation
		/// needs a Java peer, as with the listeners.
		/// </summary>
		[Register("setCustomRenderer", "(Lcom/amap/api/maps/CustomRenderer;)V", "GetSetCustomRenderer_Lcom_amap_api_maps_CustomRenderer_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void SetCustomRenderer(ICustomRenderer p0);

		[Register("setCustomTextureResourcePath", "(Ljava/lang/String;)V", "GetSetCustomTextureResourcePath_Ljava_lang_String_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void SetCustomTextureResourcePath(string p0);

		[Register("setIndoorBuildingInfo", "(Lcom/amap/api/maps/model/IndoorBuildingInfo;)V", "GetSetIndoorBuildingInfo_Lcom_amap_api_maps_model_IndoorBuildingInfo_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void SetIndoorBuildingInfo(IndoorBuildingInfo p0);

		/// <summary>
		/// This is an overload pair on the Java name setInfoWindowAdapter, and the two forms take
		/// different adapter interfaces. If neither interface derives from the other, a bare null
		/// argument is ambiguous in C#, and the caller must cast it to one type.
		/// </summary>
		[Register("setInfoWindowAdapter", "(Lcom/amap/api/maps/AMap$CommonInfoWindowAdapter;)V", "GetSetInfoWindowAdapter_Lcom_amap_api_maps_AMap_CommonInfoWindowAdapter_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void SetInfoWindowAdapter(AMap.ICommonInfoWindowAdapter p0);

		[Register("setInfoWindowAdapter", "(Lcom/amap/api/maps/AMap$InfoWindowAdapter;)V", "GetSetInfoWindowAdapter_Lcom_amap_api_maps_AMap_InfoWindowAdapter_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void SetInfoWindowAdapter(AMap.IInfoWindowAdapter p0);

		[Register("setLoadOfflineData", "(Z)V", "GetSetLoadOfflineData_ZHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void SetLoadOfflineData(bool p0);

		/// <summary>
		/// ILocationSource is the AMap location source interface from Com.Amap.Api.Maps, passed
		/// across as a Java object.
		/// </summary>
		[Register("setLocationSource", "(Lcom/amap/api/maps/LocationSource;)V", "GetSetLocationSource_Lcom_amap_api_maps_LocationSource_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void SetLocationSource(ILocationSource p0);

		[Register("setMapCustomEnable", "(Z)V", "GetSetMapCustomEnable_ZHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void SetMapCustomEnable(bool p0);

		[Register("setMapLanguage", "(Ljava/lang/String;)V", "GetSetMapLanguage_Ljava_lang_String_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void SetMapLanguage(string p0);

		/// <summary>
		/// Takes a LatLngBounds model object, from the signature
		/// "(Lcom/amap/api/maps/model/LatLngBounds;)V".
		/// </summary>
		[Register("setMapStatusLimits", "(Lcom/amap/api/maps/model/LatLngBounds;)V", "GetSetMapStatusLimits_Lcom_amap_api_maps_model_LatLngBounds_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void SetMapStatusLimits(LatLngBounds p0);

		[Register("setMapTextEnable", "(Z)V", "GetSetMapTextEnable_ZHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void SetMapTextEnable(bool p0);

		/// <summary>
		/// The signature "(IIIIIJ)V" gives five ints for p0 to p4, followed by one 64-bit long for
		/// p5.
		/// </summary>
		[Register("setMaskLayerParams", "(IIIIIJ)V", "GetSetMaskLayerParams_IIIIIJHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void SetMaskLayerParams(int p0, int p1, int p2, int p3, int p4, long p5);

		/// <summary>
		/// SetMyLocationRotateAngle takes a float (F), and SetMyLocationType below takes an int
		/// (I). Neither has a getter, so neither is a property.
		/// </summary>
		[Register("setMyLocationRotateAngle", "(F)V", "GetSetMyLocationRotateAngle_FHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void SetMyLocationRotateAngle(float p0);

		[Register("setMyLocationType", "(I)V", "GetSetMyLocationType_IHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void SetMyLocationType(int p0);

		/// <summary>
		/// The signature "(ZII)V" means a boolean comes first, followed by two ints.
		/// </summary>
		[Register("setNaviLabelEnable", "(ZII)V", "GetSetNaviLabelEnable_ZIIHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void SetNaviLabelEnable(bool p0, int p1, int p2);

		/// <summary>
		/// Thirteen Set listener methods follow. Twelve cover the same listener types as the Add
		/// methods above, and SetOnMultiPointClickListener has no Add or Remove counterpart.
		/// </summary>
		[Register("setOnCameraChangeListener", "(Lcom/amap/api/maps/AMap$OnCameraChangeListener;)V", "GetSetOnCameraChangeListener_Lcom_amap_api_maps_AMap_OnCameraChangeListener_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void SetOnCameraChangeListener(AMap.IOnCameraChangeListener p0);

		[Register("setOnIndoorBuildingActiveListener", "(Lcom/amap/api/maps/AMap$OnIndoorBuildingActiveListener;)V", "GetSetOnIndoorBuildingActiveListener_Lcom_amap_api_maps_AMap_OnIndoorBuildingActiveListener_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void SetOnIndoorBuildingActiveListener(AMap.IOnIndoorBuildingActiveListener p0);

		[Register("setOnInfoWindowClickListener", "(Lcom/amap/api/maps/AMap$OnInfoWindowClickListener;)V", "GetSetOnInfoWindowClickListener_Lcom_amap_api_maps_AMap_OnInfoWindowClickListener_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void SetOnInfoWindowClickListener(AMap.IOnInfoWindowClickListener p0);

		[Register("setOnMapClickListener", "(Lcom/amap/api/maps/AMap$OnMapClickListener;)V", "GetSetOnMapClickListener_Lcom_amap_api_maps_AMap_OnMapClickListener_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void SetOnMapClickListener(AMap.IOnMapClickListener p0);

		[Register("setOnMapLongClickListener", "(Lcom/amap/api/maps/AMap$OnMapLongClickListener;)V", "GetSetOnMapLongClickListener_Lcom_amap_api_maps_AMap_OnMapLongClickListener_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void SetOnMapLongClickListener(AMap.IOnMapLongClickListener p0);

		[Register("setOnMapTouchListener", "(Lcom/amap/api/maps/AMap$OnMapTouchListener;)V", "GetSetOnMapTouchListener_Lcom_amap_api_maps_AMap_OnMapTouchListener_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void SetOnMapTouchListener(AMap.IOnMapTouchListener p0);

		/// <summary>
		/// The Java name is setOnMaploadedListener, with a lowercase l. The C# name copies it,
		/// while the listener type is still AMap.IOnMapLoadedListener.
		/// </summary>
		[Register("setOnMaploadedListener", "(Lcom/amap/api/maps/AMap$OnMapLoadedListener;)V", "GetSetOnMaploadedListener_Lcom_amap_api_maps_AMap_OnMapLoadedListener_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void SetOnMaploadedListener(AMap.IOnMapLoadedListener p0);

		[Register("setOnMarkerClickListener", "(Lcom/amap/api/maps/AMap$OnMarkerClickListener;)V", "GetSetOnMarkerClickListener_Lcom_amap_api_maps_AMap_OnMarkerClickListener_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void SetOnMarkerClickListener(AMap.IOnMarkerClickListener p0);

		[Register("setOnMarkerDragListener", "(Lcom/amap/api/maps/AMap$OnMarkerDragListener;)V", "GetSetOnMarkerDragListener_Lcom_amap_api_maps_AMap_OnMarkerDragListener_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void SetOnMarkerDragListener(AMap.IOnMarkerDragListener p0);

		/// <summary>
		/// This is the only registration point for AMap.IOnMultiPointClickListener. No Add or
		/// Remove method for it is declared here.
		/// </summary>
		[Register("setOnMultiPointClickListener", "(Lcom/amap/api/maps/AMap$OnMultiPointClickListener;)V", "GetSetOnMultiPointClickListener_Lcom_amap_api_maps_AMap_OnMultiPointClickListener_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void SetOnMultiPointClickListener(AMap.IOnMultiPointClickListener p0);

		[Register("setOnMyLocationChangeListener", "(Lcom/amap/api/maps/AMap$OnMyLocationChangeListener;)V", "GetSetOnMyLocationChangeListener_Lcom_amap_api_maps_AMap_OnMyLocationChangeListener_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void SetOnMyLocationChangeListener(AMap.IOnMyLocationChangeListener p0);

		[Register("setOnPOIClickListener", "(Lcom/amap/api/maps/AMap$OnPOIClickListener;)V", "GetSetOnPOIClickListener_Lcom_amap_api_maps_AMap_OnPOIClickListener_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void SetOnPOIClickListener(AMap.IOnPOIClickListener p0);

		[Register("setOnPolylineClickListener", "(Lcom/amap/api/maps/AMap$OnPolylineClickListener;)V", "GetSetOnPolylineClickListener_Lcom_amap_api_maps_AMap_OnPolylineClickListener_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void SetOnPolylineClickListener(AMap.IOnPolylineClickListener p0);

		/// <summary>
		/// Takes a single int. This interface puts no range on it.
		/// </summary>
		[Register("setRenderFps", "(I)V", "GetSetRenderFps_IHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void SetRenderFps(int p0);

		[Register("setRoadArrowEnable", "(Z)V", "GetSetRoadArrowEnable_ZHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void SetRoadArrowEnable(bool p0);

		[Register("setRunLowFrame", "(Z)V", "GetSetRunLowFrame_ZHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void SetRunLowFrame(bool p0);

		/// <summary>
		/// Takes a Java byte array, from the signature "([B)V". The content format is not defined
		/// by this declaration.
		/// </summary>
		[Register("setTrafficStyleWithTextureData", "([B)V", "GetSetTrafficStyleWithTextureData_arrayBHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void SetTrafficStyleWithTextureData(byte[] p0);

		/// <summary>
		/// Takes a single int, from the signature "(I)V". The name keeps the Java suffix "Ex".
		/// </summary>
		[Register("setVisibilityEx", "(I)V", "GetSetVisibilityEx_IHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void SetVisibilityEx(int p0);

		/// <summary>
		/// SetZOrderOnTop takes a boolean, and SetZoomScaleParam below takes a float. Both are
		/// setter-only Java methods and so stay methods.
		/// </summary>
		[Register("setZOrderOnTop", "(Z)V", "GetSetZOrderOnTop_ZHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void SetZOrderOnTop(bool p0);

		[Register("setZoomScaleParam", "(F)V", "GetSetZoomScaleParam_FHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void SetZoomScaleParam(float p0);

		/// <summary>
		/// Stops animation with a void call and no arguments. It has no callback, unlike
		/// AnimateCameraWithCallback.
		/// </summary>
		[Register("stopAnimation", "()V", "GetStopAnimationHandler:Com.Renlera.Amap.Mapcore.Interfaces.IAMapInvoker, AMapBinding.Droid")]
		void StopAnimation();
	}
}
