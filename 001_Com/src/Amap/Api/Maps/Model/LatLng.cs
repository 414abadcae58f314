/*
 * Managed peer for Java LatLng objects, which the runtime builds around an existing JNI handle and
 * its transfer mode.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model
{
	[global::Android.Runtime.Register ("com/amap/api/maps/model/LatLng", DoNotGenerateAcw=true)]
	public partial class LatLng : global::Java.Lang.Object {
		protected LatLng (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
