/*
 * Binds RegeocodeQuery to its Java class; the protected constructor lets the runtime wrap Java
 * instances as this type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Geocoder
{
	[global::Android.Runtime.Register ("com/amap/api/services/geocoder/RegeocodeQuery", DoNotGenerateAcw=true)]
	public partial class RegeocodeQuery : global::Java.Lang.Object {
		protected RegeocodeQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
