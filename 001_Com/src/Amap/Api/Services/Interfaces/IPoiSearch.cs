/*
 * Declares the C# face of a Java POI search interface. Java getter and setter pairs become C#
 * properties, and search calls become methods. Bound, Language and Query are each a property whose
 * get and set accessors carry their own Register attribute, mapping to the Java getX and setX
 * methods. SearchPOI and SearchPOIId return results directly, while their Asyn forms return void.
 * SetOnPoiSearchListener takes the listener type nested in PoiSearch.
 */
using Android.Runtime;

namespace Com.Amap.Api.Services.Interfaces
{
	[Register ("com/amap/api/services/interfaces/IPoiSearch", "", "Com.Amap.Api.Services.Interfaces.IPoiSearchInvoker")]
	public interface IPoiSearch : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// Each accessor is registered on its own because Java has two separate methods here:
		/// getBound, which returns a PoiSearch$SearchBound, and setBound, which takes one and
		/// returns void.
		/// </summary>
		global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound Bound {
			[global::Android.Runtime.Register ("getBound", "()Lcom/amap/api/services/poisearch/PoiSearch$SearchBound;", "GetGetBoundHandler:Com.Amap.Api.Services.Interfaces.IPoiSearchInvoker, AMapBinding.Droid")]
			get;
			[global::Android.Runtime.Register ("setBound", "(Lcom/amap/api/services/poisearch/PoiSearch$SearchBound;)V", "GetSetBound_Lcom_amap_api_services_poisearch_PoiSearch_SearchBound_Handler:Com.Amap.Api.Services.Interfaces.IPoiSearchInvoker, AMapBinding.Droid")]
			set;
		}

		/// <summary>
		/// Both accessors use the JNI type Ljava/lang/String;, which is carried across as a C#
		/// string.
		/// </summary>
		string Language {
			[global::Android.Runtime.Register ("getLanguage", "()Ljava/lang/String;", "GetGetLanguageHandler:Com.Amap.Api.Services.Interfaces.IPoiSearchInvoker, AMapBinding.Droid")]
			get;
			[global::Android.Runtime.Register ("setLanguage", "(Ljava/lang/String;)V", "GetSetLanguage_Ljava_lang_String_Handler:Com.Amap.Api.Services.Interfaces.IPoiSearchInvoker, AMapBinding.Droid")]
			set;
		}

		global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query Query {
			[global::Android.Runtime.Register ("getQuery", "()Lcom/amap/api/services/poisearch/PoiSearch$Query;", "GetGetQueryHandler:Com.Amap.Api.Services.Interfaces.IPoiSearchInvoker, AMapBinding.Droid")]
			get;
			[global::Android.Runtime.Register ("setQuery", "(Lcom/amap/api/services/poisearch/PoiSearch$Query;)V", "GetSetQuery_Lcom_amap_api_services_poisearch_PoiSearch_Query_Handler:Com.Amap.Api.Services.Interfaces.IPoiSearchInvoker, AMapBinding.Droid")]
			set;
		}

		/// <summary>
		/// The signature has no parameters and returns a PoiResult. No other member of this
		/// interface returns that type.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("searchPOI", "()Lcom/amap/api/services/poisearch/PoiResult;", "GetSearchPOIHandler:Com.Amap.Api.Services.Interfaces.IPoiSearchInvoker, AMapBinding.Droid")]
		global::Com.Amap.Api.Services.Poisearch.PoiResult SearchPOI ();
		[global::Android.Runtime.RegisterAttribute ("searchPOIAsyn", "()V", "GetSearchPOIAsynHandler:Com.Amap.Api.Services.Interfaces.IPoiSearchInvoker, AMapBinding.Droid")]
		void SearchPOIAsyn ();
		/// <summary>
		/// Takes a string p0 and returns a single core PoiItem rather than a PoiResult.
		/// SearchPOIIdAsyn takes the same string but returns void.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("searchPOIId", "(Ljava/lang/String;)Lcom/amap/api/services/core/PoiItem;", "GetSearchPOIId_Ljava_lang_String_Handler:Com.Amap.Api.Services.Interfaces.IPoiSearchInvoker, AMapBinding.Droid")]
		global::Com.Amap.Api.Services.Core.PoiItem SearchPOIId (string p0);
		[global::Android.Runtime.RegisterAttribute ("searchPOIIdAsyn", "(Ljava/lang/String;)V", "GetSearchPOIIdAsyn_Ljava_lang_String_Handler:Com.Amap.Api.Services.Interfaces.IPoiSearchInvoker, AMapBinding.Droid")]
		void SearchPOIIdAsyn (string p0);
		/// <summary>
		/// The nested Java name PoiSearch$OnPoiSearchListener is why the C# parameter type is
		/// PoiSearch.IOnPoiSearchListener.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setOnPoiSearchListener", "(Lcom/amap/api/services/poisearch/PoiSearch$OnPoiSearchListener;)V", "GetSetOnPoiSearchListener_Lcom_amap_api_services_poisearch_PoiSearch_OnPoiSearchListener_Handler:Com.Amap.Api.Services.Interfaces.IPoiSearchInvoker, AMapBinding.Droid")]
		void SetOnPoiSearchListener (global::Com.Amap.Api.Services.Poisearch.PoiSearch.IOnPoiSearchListener p0);
	}
}
