/*
 * Binds the Java cloud search interface. Two void methods start searches, one with a
 * CloudSearch.Query object and one with two strings, and a setter registers the
 * OnCloudSearchListener type nested in CloudSearch.
 */
using System;
using Android.Runtime;

namespace Com.Amap.Api.Services.Interfaces
{
	[Register ("com/amap/api/services/interfaces/ICloudSearch", "", "Com.Amap.Api.Services.Interfaces.ICloudSearchInvoker")]
	public partial interface ICloudSearch : IJavaObject {
		/// <summary>
		/// The Java parameter is the nested class CloudSearch$Query, which appears in C# as
		/// CloudSearch.Query.
		/// </summary>
		[Register ("searchCloudAsyn", "(Lcom/amap/api/services/cloud/CloudSearch$Query;)V", "GetSearchCloudAsyn_Lcom_amap_api_services_cloud_CloudSearch_Query_Handler:Com.Amap.Api.Services.Interfaces.ICloudSearchInvoker, AMapBinding.Droid")]
		void SearchCloudAsyn (Com.Amap.Api.Services.Cloud.CloudSearch.Query  p0);

		[Register ("searchCloudDetailAsyn", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSearchCloudDetailAsyn_Ljava_lang_String_Ljava_lang_String_Handler:Com.Amap.Api.Services.Interfaces.ICloudSearchInvoker, AMapBinding.Droid")]
		void SearchCloudDetailAsyn (string p0, string p1);

		[Register ("setOnCloudSearchListener", "(Lcom/amap/api/services/cloud/CloudSearch$OnCloudSearchListener;)V", "GetSetOnCloudSearchListener_Lcom_amap_api_services_cloud_CloudSearch_OnCloudSearchListener_Handler:Com.Amap.Api.Services.Interfaces.ICloudSearchInvoker, AMapBinding.Droid")]
		void SetOnCloudSearchListener (Com.Amap.Api.Services.Cloud.CloudSearch.IOnCloudSearchListener p0);
	}
}
