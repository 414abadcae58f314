/*
 * Managed peer for Java CameraUpdate objects, where the protected constructor adopts a JNI
 * reference according to the given ownership mode.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps
{
	[global::Android.Runtime.Register ("com/amap/api/maps/CameraUpdate", DoNotGenerateAcw=true)]
	public partial class CameraUpdate : global::Java.Lang.Object {
		protected CameraUpdate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
