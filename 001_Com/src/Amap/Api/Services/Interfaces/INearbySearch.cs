/*
 * Declares the C# face of a Java interface for nearby search and nearby-info upload, so C# code
 * can call a Java object through it and a C# class can implement it for Java to call. Each member
 * carries a Register attribute with three parts: the Java method name, its JNI signature, and a
 * handler getter on INearbySearchInvoker in the AMapBinding.Droid assembly. SearchNearbyInfo
 * returns a result directly, while the Asyn methods return void. Listeners of the nested
 * NearbySearch.INearbyListener type are added and removed through a matching pair of methods.
 */
using Android.Runtime;

namespace Com.Amap.Api.Services.Interfaces
{
	/// <summary>
	/// The first argument is the Java type path. The third names INearbySearchInvoker, which the
	/// runtime uses to wrap a Java object that implements this interface when no managed class
	/// already stands for it.
	/// </summary>
	[Register ("com/amap/api/services/interfaces/INearbySearch", "", "Com.Amap.Api.Services.Interfaces.INearbySearchInvoker")]
	public interface INearbySearch : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// The $ in the JNI signature marks NearbyListener as a type nested in NearbySearch, which
		/// is why the parameter is NearbySearch.INearbyListener; RemoveNearbyListener below takes
		/// the same type.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("addNearbyListener", "(Lcom/amap/api/services/nearby/NearbySearch$NearbyListener;)V", "GetAddNearbyListener_Lcom_amap_api_services_nearby_NearbySearch_NearbyListener_Handler:Com.Amap.Api.Services.Interfaces.INearbySearchInvoker, AMapBinding.Droid")]
		void AddNearbyListener (global::Com.Amap.Api.Services.Nearby.NearbySearch.INearbyListener p0);
		[global::Android.Runtime.RegisterAttribute ("clearUserInfoAsyn", "()V", "GetClearUserInfoAsynHandler:Com.Amap.Api.Services.Interfaces.INearbySearchInvoker, AMapBinding.Droid")]
		void ClearUserInfoAsyn ();
		/// <summary>
		/// This binds the Java destroy method and is separate from IDisposable.Dispose, which only
		/// releases the managed peer's handle to the Java object.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("destroy", "()V", "GetDestroyHandler:Com.Amap.Api.Services.Interfaces.INearbySearchInvoker, AMapBinding.Droid")]
		void Destroy ();
		[global::Android.Runtime.RegisterAttribute ("removeNearbyListener", "(Lcom/amap/api/services/nearby/NearbySearch$NearbyListener;)V", "GetRemoveNearbyListener_Lcom_amap_api_services_nearby_NearbySearch_NearbyListener_Handler:Com.Amap.Api.Services.Interfaces.INearbySearchInvoker, AMapBinding.Droid")]
		void RemoveNearbyListener (global::Com.Amap.Api.Services.Nearby.NearbySearch.INearbyListener p0);
		/// <summary>
		/// Takes a NearbyQuery and returns a NearbySearchResult. SearchNearbyInfoAsyn below takes
		/// the same query type but its signature ends in V, so nothing comes back from that call.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("searchNearbyInfo", "(Lcom/amap/api/services/nearby/NearbySearch$NearbyQuery;)Lcom/amap/api/services/nearby/NearbySearchResult;", "GetSearchNearbyInfo_Lcom_amap_api_services_nearby_NearbySearch_NearbyQuery_Handler:Com.Amap.Api.Services.Interfaces.INearbySearchInvoker, AMapBinding.Droid")]
		global::Com.Amap.Api.Services.Nearby.NearbySearchResult SearchNearbyInfo (global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery p0);
		[global::Android.Runtime.RegisterAttribute ("searchNearbyInfoAsyn", "(Lcom/amap/api/services/nearby/NearbySearch$NearbyQuery;)V", "GetSearchNearbyInfoAsyn_Lcom_amap_api_services_nearby_NearbySearch_NearbyQuery_Handler:Com.Amap.Api.Services.Interfaces.INearbySearchInvoker, AMapBinding.Droid")]
		void SearchNearbyInfoAsyn (global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery p0);
		[global::Android.Runtime.RegisterAttribute ("setUserID", "(Ljava/lang/String;)V", "GetSetUserID_Ljava_lang_String_Handler:Com.Amap.Api.Services.Interfaces.INearbySearchInvoker, AMapBinding.Droid")]
		void SetUserID (string p0);
		[global::Android.Runtime.RegisterAttribute ("startUploadNearbyInfoAuto", "(Lcom/amap/api/services/nearby/UploadInfoCallback;I)V", "GetStartUploadNearbyInfoAuto_Lcom_amap_api_services_nearby_UploadInfoCallback_IHandler:Com.Amap.Api.Services.Interfaces.INearbySearchInvoker, AMapBinding.Droid")]
		void StartUploadNearbyInfoAuto (global::Com.Amap.Api.Services.Nearby.IUploadInfoCallback p0, int p1);
		[global::Android.Runtime.RegisterAttribute ("stopUploadNearbyInfoAuto", "()V", "GetStopUploadNearbyInfoAutoHandler:Com.Amap.Api.Services.Interfaces.INearbySearchInvoker, AMapBinding.Droid")]
		void StopUploadNearbyInfoAuto ();
		/// <summary>
		/// Unlike StartUploadNearbyInfoAuto, which takes a callback that returns an UploadInfo,
		/// this method takes one UploadInfo directly.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("uploadNearbyInfoAsyn", "(Lcom/amap/api/services/nearby/UploadInfo;)V", "GetUploadNearbyInfoAsyn_Lcom_amap_api_services_nearby_UploadInfo_Handler:Com.Amap.Api.Services.Interfaces.INearbySearchInvoker, AMapBinding.Droid")]
		void UploadNearbyInfoAsyn (global::Com.Amap.Api.Services.Nearby.UploadInfo p0);

	}
}
