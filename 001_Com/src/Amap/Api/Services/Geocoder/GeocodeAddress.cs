/*
 * Exposes Java GeocodeAddress objects as managed peers built from existing handles; no callable
 * wrapper is generated for the type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Geocoder
{
	[global::Android.Runtime.Register ("com/amap/api/services/geocoder/GeocodeAddress", DoNotGenerateAcw=true)]
	public partial class GeocodeAddress : global::Java.Lang.Object {
		protected GeocodeAddress (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
