/*
 * Managed peer for the Java WeatherSearch class. The constructor wraps an existing reference, and
 * the nested interface exposes OnWeatherSearchListener to C# through its named invoker.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Weather
{
	[global::Android.Runtime.Register ("com/amap/api/services/weather/WeatherSearch", DoNotGenerateAcw=true)]
	public partial class WeatherSearch : global::Java.Lang.Object {
		protected WeatherSearch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("com/amap/api/services/weather/WeatherSearch$OnWeatherSearchListener", "", "Com.Amap.Api.Services.Weather.WeatherSearch/IOnWeatherSearchListenerInvoker")]
		public partial interface IOnWeatherSearchListener : IJavaObject, IJavaPeerable {
		}
	}
}
