/*
 * Lets Java Polyline objects surface in managed code as typed peers created from an existing
 * handle and an ownership mode.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model
{
	[global::Android.Runtime.Register ("com/amap/api/maps/model/Polyline", DoNotGenerateAcw=true)]
	public partial class Polyline : global::Java.Lang.Object {
		protected Polyline (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
