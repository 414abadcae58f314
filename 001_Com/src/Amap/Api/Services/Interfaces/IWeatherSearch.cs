/*
 * Declares the C# face of a Java weather search interface. A WeatherSearchQuery is held through a
 * property with separately registered getQuery and setQuery accessors. Searching happens only
 * through SearchWeatherAsyn, which takes no arguments and returns void, and a listener of the type
 * nested in WeatherSearch is set through its own method. Unlike the other search interfaces here,
 * there is no synchronous search method.
 */
using Android.Runtime;

namespace Com.Amap.Api.Services.Interfaces
{
	[Register ("com/amap/api/services/interfaces/IWeatherSearch", "", "Com.Amap.Api.Services.Interfaces.IWeatherSearchInvoker")]
	public interface IWeatherSearch : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// The accessor signatures use WeatherSearchQuery, so this Query has a different type from
		/// the Query on IPoiSearch.
		/// </summary>
		global::Com.Amap.Api.Services.Weather.WeatherSearchQuery Query {
			[global::Android.Runtime.Register ("getQuery", "()Lcom/amap/api/services/weather/WeatherSearchQuery;", "GetGetQueryHandler:Com.Amap.Api.Services.Interfaces.IWeatherSearchInvoker, AMapBinding.Droid")]
			get;
			[global::Android.Runtime.Register ("setQuery", "(Lcom/amap/api/services/weather/WeatherSearchQuery;)V", "GetSetQuery_Lcom_amap_api_services_weather_WeatherSearchQuery_Handler:Com.Amap.Api.Services.Interfaces.IWeatherSearchInvoker, AMapBinding.Droid")]
			set;
		}

		/// <summary>
		/// The ()V signature shows this takes no parameters and returns nothing.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("searchWeatherAsyn", "()V", "GetSearchWeatherAsynHandler:Com.Amap.Api.Services.Interfaces.IWeatherSearchInvoker, AMapBinding.Droid")]
		void SearchWeatherAsyn ();
		[global::Android.Runtime.RegisterAttribute ("setOnWeatherSearchListener", "(Lcom/amap/api/services/weather/WeatherSearch$OnWeatherSearchListener;)V", "GetSetOnWeatherSearchListener_Lcom_amap_api_services_weather_WeatherSearch_OnWeatherSearchListener_Handler:Com.Amap.Api.Services.Interfaces.IWeatherSearchInvoker, AMapBinding.Droid")]
		void SetOnWeatherSearchListener (global::Com.Amap.Api.Services.Weather.WeatherSearch.IOnWeatherSearchListener p0);
	}
}
