/*
 * Lets managed code hold Java HeatMapLayer objects; the protected constructor wraps an existing
 * reference instead of creating a new one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model
{
	[global::Android.Runtime.Register ("com/amap/api/maps/model/HeatMapLayer", DoNotGenerateAcw=true)]
	public partial class HeatMapLayer : global::Java.Lang.Object {
		protected HeatMapLayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
