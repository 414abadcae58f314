/*
 * Binds AMapCameraInfo to its Java class, so returned Java instances can be wrapped from a JNI
 * handle and an ownership flag.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model
{
	[global::Android.Runtime.Register ("com/amap/api/maps/model/AMapCameraInfo", DoNotGenerateAcw=true)]
	public partial class AMapCameraInfo : global::Java.Lang.Object {
		protected AMapCameraInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
