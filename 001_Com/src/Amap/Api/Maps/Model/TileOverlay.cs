/*
 * Exposes Java TileOverlay instances as managed peers that adopt a JNI handle as the transfer
 * argument directs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model
{
	[global::Android.Runtime.Register ("com/amap/api/maps/model/TileOverlay", DoNotGenerateAcw=true)]
	public partial class TileOverlay : global::Java.Lang.Object {
		protected TileOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
