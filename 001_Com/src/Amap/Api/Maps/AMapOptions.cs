/*
 * Surfaces Java AMapOptions instances in managed code; the runtime builds each peer from a JNI
 * handle through the protected constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps
{
	[global::Android.Runtime.Register ("com/amap/api/maps/AMapOptions", DoNotGenerateAcw=true)]
	public partial class AMapOptions : global::Java.Lang.Object {
		protected AMapOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
