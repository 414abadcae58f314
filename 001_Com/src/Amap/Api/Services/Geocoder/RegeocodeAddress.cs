/*
 * Managed peer for Java RegeocodeAddress objects, built from an existing JNI reference and an
 * ownership mode.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Geocoder
{
	[global::Android.Runtime.Register ("com/amap/api/services/geocoder/RegeocodeAddress", DoNotGenerateAcw=true)]
	public partial class RegeocodeAddress : global::Java.Lang.Object {
		protected RegeocodeAddress (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
