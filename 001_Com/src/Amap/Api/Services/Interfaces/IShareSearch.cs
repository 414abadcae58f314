/*
 * Declares the C# face of a Java interface that produces share URLs for bus routes, driving
 * routes, locations, navigation, POIs and walking routes. Each kind has a synchronous method whose
 * JNI return type Ljava/lang/String; comes back as a C# string, and an Asyn method that takes the
 * same argument and returns void. One setter registers a listener of the type nested in
 * ShareSearch. Query types for routes and navigation are nested in ShareSearch, while locations
 * and POIs use core types.
 */
using Android.Runtime;

namespace Com.Amap.Api.Services.Interfaces
{
	[Register ("com/amap/api/services/interfaces/IShareSearch", "", "Com.Amap.Api.Services.Interfaces.IShareSearchInvoker")]
	public interface IShareSearch : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// Takes a ShareSearch.ShareBusRouteQuery and returns the URL as a string.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("searchBusRouteShareUrl", "(Lcom/amap/api/services/share/ShareSearch$ShareBusRouteQuery;)Ljava/lang/String;", "GetSearchBusRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareBusRouteQuery_Handler:Com.Amap.Api.Services.Interfaces.IShareSearchInvoker, AMapBinding.Droid")]
		string SearchBusRouteShareUrl (global::Com.Amap.Api.Services.Share.ShareSearch.ShareBusRouteQuery p0);
		/// <summary>
		/// Takes the same ShareBusRouteQuery but returns void, so the URL is not returned by this
		/// call.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("searchBusRouteShareUrlAsyn", "(Lcom/amap/api/services/share/ShareSearch$ShareBusRouteQuery;)V", "GetSearchBusRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareBusRouteQuery_Handler:Com.Amap.Api.Services.Interfaces.IShareSearchInvoker, AMapBinding.Droid")]
		void SearchBusRouteShareUrlAsyn (global::Com.Amap.Api.Services.Share.ShareSearch.ShareBusRouteQuery p0);
		/// <summary>
		/// Takes a ShareDrivingRouteQuery, which is nested in ShareSearch like the bus, navigation
		/// and walk queries.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("searchDrivingRouteShareUrl", "(Lcom/amap/api/services/share/ShareSearch$ShareDrivingRouteQuery;)Ljava/lang/String;", "GetSearchDrivingRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareDrivingRouteQuery_Handler:Com.Amap.Api.Services.Interfaces.IShareSearchInvoker, AMapBinding.Droid")]
		string SearchDrivingRouteShareUrl (global::Com.Amap.Api.Services.Share.ShareSearch.ShareDrivingRouteQuery p0);
		[global::Android.Runtime.RegisterAttribute ("searchDrivingRouteShareUrlAsyn", "(Lcom/amap/api/services/share/ShareSearch$ShareDrivingRouteQuery;)V", "GetSearchDrivingRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareDrivingRouteQuery_Handler:Com.Amap.Api.Services.Interfaces.IShareSearchInvoker, AMapBinding.Droid")]
		void SearchDrivingRouteShareUrlAsyn (global::Com.Amap.Api.Services.Share.ShareSearch.ShareDrivingRouteQuery p0);
		/// <summary>
		/// Takes a core LatLonSharePoint rather than a ShareSearch query type, and returns a
		/// string.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("searchLocationShareUrl", "(Lcom/amap/api/services/core/LatLonSharePoint;)Ljava/lang/String;", "GetSearchLocationShareUrl_Lcom_amap_api_services_core_LatLonSharePoint_Handler:Com.Amap.Api.Services.Interfaces.IShareSearchInvoker, AMapBinding.Droid")]
		string SearchLocationShareUrl (global::Com.Amap.Api.Services.Core.LatLonSharePoint p0);
		[global::Android.Runtime.RegisterAttribute ("searchLocationShareUrlAsyn", "(Lcom/amap/api/services/core/LatLonSharePoint;)V", "GetSearchLocationShareUrlAsyn_Lcom_amap_api_services_core_LatLonSharePoint_Handler:Com.Amap.Api.Services.Interfaces.IShareSearchInvoker, AMapBinding.Droid")]
		void SearchLocationShareUrlAsyn (global::Com.Amap.Api.Services.Core.LatLonSharePoint p0);
		/// <summary>
		/// Takes a ShareNaviQuery and returns a string. SearchNaviShareUrlAsyn below takes the same
		/// query type.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("searchNaviShareUrl", "(Lcom/amap/api/services/share/ShareSearch$ShareNaviQuery;)Ljava/lang/String;", "GetSearchNaviShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareNaviQuery_Handler:Com.Amap.Api.Services.Interfaces.IShareSearchInvoker, AMapBinding.Droid")]
		string SearchNaviShareUrl (global::Com.Amap.Api.Services.Share.ShareSearch.ShareNaviQuery p0);
		[global::Android.Runtime.RegisterAttribute ("searchNaviShareUrlAsyn", "(Lcom/amap/api/services/share/ShareSearch$ShareNaviQuery;)V", "GetSearchNaviShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareNaviQuery_Handler:Com.Amap.Api.Services.Interfaces.IShareSearchInvoker, AMapBinding.Droid")]
		void SearchNaviShareUrlAsyn (global::Com.Amap.Api.Services.Share.ShareSearch.ShareNaviQuery p0);
		/// <summary>
		/// Takes a core PoiItem, the same type that IPoiSearch.SearchPOIId returns.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("searchPoiShareUrl", "(Lcom/amap/api/services/core/PoiItem;)Ljava/lang/String;", "GetSearchPoiShareUrl_Lcom_amap_api_services_core_PoiItem_Handler:Com.Amap.Api.Services.Interfaces.IShareSearchInvoker, AMapBinding.Droid")]
		string SearchPoiShareUrl (global::Com.Amap.Api.Services.Core.PoiItem p0);
		[global::Android.Runtime.RegisterAttribute ("searchPoiShareUrlAsyn", "(Lcom/amap/api/services/core/PoiItem;)V", "GetSearchPoiShareUrlAsyn_Lcom_amap_api_services_core_PoiItem_Handler:Com.Amap.Api.Services.Interfaces.IShareSearchInvoker, AMapBinding.Droid")]
		void SearchPoiShareUrlAsyn (global::Com.Amap.Api.Services.Core.PoiItem p0);
		/// <summary>
		/// Takes a ShareWalkRouteQuery and returns a string. The Asyn form below returns void.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("searchWalkRouteShareUrl", "(Lcom/amap/api/services/share/ShareSearch$ShareWalkRouteQuery;)Ljava/lang/String;", "GetSearchWalkRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareWalkRouteQuery_Handler:Com.Amap.Api.Services.Interfaces.IShareSearchInvoker, AMapBinding.Droid")]
		string SearchWalkRouteShareUrl (global::Com.Amap.Api.Services.Share.ShareSearch.ShareWalkRouteQuery p0);
		[global::Android.Runtime.RegisterAttribute ("searchWalkRouteShareUrlAsyn", "(Lcom/amap/api/services/share/ShareSearch$ShareWalkRouteQuery;)V", "GetSearchWalkRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareWalkRouteQuery_Handler:Com.Amap.Api.Services.Interfaces.IShareSearchInvoker, AMapBinding.Droid")]
		void SearchWalkRouteShareUrlAsyn (global::Com.Amap.Api.Services.Share.ShareSearch.ShareWalkRouteQuery p0);
		/// <summary>
		/// Takes the listener type from the nested Java name ShareSearch$OnShareSearchListener.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setOnShareSearchListener", "(Lcom/amap/api/services/share/ShareSearch$OnShareSearchListener;)V", "GetSetOnShareSearchListener_Lcom_amap_api_services_share_ShareSearch_OnShareSearchListener_Handler:Com.Amap.Api.Services.Interfaces.IShareSearchInvoker, AMapBinding.Droid")]
		void SetOnShareSearchListener (global::Com.Amap.Api.Services.Share.ShareSearch.IOnShareSearchListener p0);
	}
}
