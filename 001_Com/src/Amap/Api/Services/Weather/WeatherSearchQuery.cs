/*
 * Managed peer for the Java WeatherSearchQuery class, built only around an existing Java reference
 * whose ownership follows transfer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Weather
{
	[global::Android.Runtime.Register ("com/amap/api/services/weather/WeatherSearchQuery", DoNotGenerateAcw=true)]
	public partial class WeatherSearchQuery : global::Java.Lang.Object {
		protected WeatherSearchQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
