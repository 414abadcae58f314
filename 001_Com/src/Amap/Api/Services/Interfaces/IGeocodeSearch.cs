/*
 * Binds the Java geocoding interface, which offers each lookup in two forms: a synchronous one
 * that returns its result and an Asyn one that returns void. Reverse lookups take a RegeocodeQuery
 * and forward lookups take a GeocodeQuery. SetOnGeocodeSearchListener is the only member here that
 * accepts a listener.
 */
using System.Collections.Generic;
using Android.Runtime;
using Com.Amap.Api.Services.Geocoder;

namespace Com.Amap.Api.Services.Interfaces
{
	[Register ("com/amap/api/services/interfaces/IGeocodeSearch", "", "Com.Amap.Api.Services.Interfaces.IGeocodeSearchInvoker")]
	public partial interface IGeocodeSearch : IJavaObject {
		/// <summary>
		/// Returns a single RegeocodeAddress, while the forward lookup below returns a
		/// java.util.List surfaced as IList&lt;GeocodeAddress&gt;.
		/// </summary>
		[Register ("getFromLocation", "(Lcom/amap/api/services/geocoder/RegeocodeQuery;)Lcom/amap/api/services/geocoder/RegeocodeAddress;", "GetGetFromLocation_Lcom_amap_api_services_geocoder_RegeocodeQuery_Handler:Com.Amap.Api.Services.Interfaces.IGeocodeSearchInvoker, AMapBinding.Droid")]
		RegeocodeAddress GetFromLocation (RegeocodeQuery p0);

		/// <summary>
		/// Both the Java and C# signatures return void, so no address comes back from this call
		/// itself.
		/// </summary>
		[Register ("getFromLocationAsyn", "(Lcom/amap/api/services/geocoder/RegeocodeQuery;)V", "GetGetFromLocationAsyn_Lcom_amap_api_services_geocoder_RegeocodeQuery_Handler:Com.Amap.Api.Services.Interfaces.IGeocodeSearchInvoker, AMapBinding.Droid")]
		void GetFromLocationAsyn (RegeocodeQuery p0);

		[Register ("getFromLocationName", "(Lcom/amap/api/services/geocoder/GeocodeQuery;)Ljava/util/List;", "GetGetFromLocationName_Lcom_amap_api_services_geocoder_GeocodeQuery_Handler:Com.Amap.Api.Services.Interfaces.IGeocodeSearchInvoker, AMapBinding.Droid")]
		System.Collections.Generic.IList<GeocodeAddress> GetFromLocationName (GeocodeQuery p0);

		[Register ("getFromLocationNameAsyn", "(Lcom/amap/api/services/geocoder/GeocodeQuery;)V", "GetGetFromLocationNameAsyn_Lcom_amap_api_services_geocoder_GeocodeQuery_Handler:Com.Amap.Api.Services.Interfaces.IGeocodeSearchInvoker, AMapBinding.Droid")]
		void GetFromLocationNameAsyn (GeocodeQuery p0);

		/// <summary>
		/// The parameter is the nested Java interface GeocodeSearch$OnGeocodeSearchListener, named
		/// GeocodeSearch.IOnGeocodeSearchListener in C#.
		/// </summary>
		[Register ("setOnGeocodeSearchListener", "(Lcom/amap/api/services/geocoder/GeocodeSearch$OnGeocodeSearchListener;)V", "GetSetOnGeocodeSearchListener_Lcom_amap_api_services_geocoder_GeocodeSearch_OnGeocodeSearchListener_Handler:Com.Amap.Api.Services.Interfaces.IGeocodeSearchInvoker, AMapBinding.Droid")]
		void SetOnGeocodeSearchListener (GeocodeSearch.IOnGeocodeSearchListener p0);
	}
}
