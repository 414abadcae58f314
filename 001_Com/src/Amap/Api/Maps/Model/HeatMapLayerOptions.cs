/*
 * Typed managed wrapper for Java HeatMapLayerOptions; no callable wrapper is generated, and peers
 * adopt handles according to the transfer mode.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model
{
	[global::Android.Runtime.Register ("com/amap/api/maps/model/HeatMapLayerOptions", DoNotGenerateAcw=true)]
	public partial class HeatMapLayerOptions : global::Java.Lang.Object {
		protected HeatMapLayerOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
