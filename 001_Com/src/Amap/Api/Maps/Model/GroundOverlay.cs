/*
 * Managed peer for Java GroundOverlay objects, which the runtime creates from a JNI handle and an
 * ownership mode.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model
{
	[global::Android.Runtime.Register ("com/amap/api/maps/model/GroundOverlay", DoNotGenerateAcw=true)]
	public partial class GroundOverlay : global::Java.Lang.Object {
		protected GroundOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
