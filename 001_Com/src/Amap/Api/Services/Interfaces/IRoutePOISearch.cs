/*
 * Declares the C# face of a Java interface for searching POIs along a route. It has a Query
 * property of type RoutePOISearchQuery, with separately registered getQuery and setQuery
 * accessors, a synchronous and an Asyn search that take no arguments, and a listener setter. The
 * synchronous search returns a RoutePOISearchResult, and the Asyn form returns void.
 */
using Android.Runtime;

namespace Com.Amap.Api.Services.Interfaces
{
	[Register ("com/amap/api/services/interfaces/IRoutePOISearch", "", "Com.Amap.Api.Services.Interfaces.IRoutePOISearchInvoker")]
	public interface IRoutePOISearch : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// The same Java names, getQuery and setQuery, appear on the other search interfaces, but
		/// here the JNI signatures point at RoutePOISearchQuery.
		/// </summary>
		global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearchQuery Query {
			[global::Android.Runtime.Register ("getQuery", "()Lcom/amap/api/services/routepoisearch/RoutePOISearchQuery;", "GetGetQueryHandler:Com.Amap.Api.Services.Interfaces.IRoutePOISearchInvoker, AMapBinding.Droid")]
			get;
			[global::Android.Runtime.Register ("setQuery", "(Lcom/amap/api/services/routepoisearch/RoutePOISearchQuery;)V", "GetSetQuery_Lcom_amap_api_services_routepoisearch_RoutePOISearchQuery_Handler:Com.Amap.Api.Services.Interfaces.IRoutePOISearchInvoker, AMapBinding.Droid")]
			set;
		}

		/// <summary>
		/// Neither search method takes a parameter, per their () signatures.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("searchRoutePOI", "()Lcom/amap/api/services/routepoisearch/RoutePOISearchResult;", "GetSearchRoutePOIHandler:Com.Amap.Api.Services.Interfaces.IRoutePOISearchInvoker, AMapBinding.Droid")]
		global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearchResult SearchRoutePOI ();
		[global::Android.Runtime.RegisterAttribute ("searchRoutePOIAsyn", "()V", "GetSearchRoutePOIAsynHandler:Com.Amap.Api.Services.Interfaces.IRoutePOISearchInvoker, AMapBinding.Droid")]
		void SearchRoutePOIAsyn ();
		/// <summary>
		/// The listener type is nested in RoutePOISearch, as the $ in its JNI name shows.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setRoutePOISearchListener", "(Lcom/amap/api/services/routepoisearch/RoutePOISearch$OnRoutePOISearchListener;)V", "GetSetRoutePOISearchListener_Lcom_amap_api_services_routepoisearch_RoutePOISearch_OnRoutePOISearchListener_Handler:Com.Amap.Api.Services.Interfaces.IRoutePOISearchInvoker, AMapBinding.Droid")]
		void SetRoutePOISearchListener (global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearch.IOnRoutePOISearchListener p0);
	}
}
