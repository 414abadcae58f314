/*
 * Exposes Java LatLngBounds instances as managed peers; the constructor forwards the handle and
 * the ownership mode to the base class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model
{
	[global::Android.Runtime.Register ("com/amap/api/maps/model/LatLngBounds", DoNotGenerateAcw=true)]
	public partial class LatLngBounds : global::Java.Lang.Object {
		protected LatLngBounds (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
