/*
 * Lets Java CameraPosition values cross into managed code as typed peers, each built from a JNI
 * handle and an ownership mode.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model
{
	[global::Android.Runtime.Register ("com/amap/api/maps/model/CameraPosition", DoNotGenerateAcw=true)]
	public partial class CameraPosition : global::Java.Lang.Object {
		protected CameraPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
