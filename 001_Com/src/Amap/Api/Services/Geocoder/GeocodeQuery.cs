/*
 * Binds GeocodeQuery to its Java class so that returned instances can be wrapped from a JNI handle
 * and an ownership mode.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Geocoder
{
	[global::Android.Runtime.Register ("com/amap/api/services/geocoder/GeocodeQuery", DoNotGenerateAcw=true)]
	public partial class GeocodeQuery : global::Java.Lang.Object {
		protected GeocodeQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
