/*
 * Gives managed code a typed peer for Java AMapLocation objects, which the runtime creates through
 * the handle-taking constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Location
{
	[global::Android.Runtime.Register ("com/amap/api/location/AMapLocation", DoNotGenerateAcw=true)]
	public partial class AMapLocation : global::Java.Lang.Object {
		protected AMapLocation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
