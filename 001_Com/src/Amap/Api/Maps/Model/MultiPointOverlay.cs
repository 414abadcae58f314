/*
 * Managed peer for Java MultiPointOverlay objects; with no callable wrapper generated, peers wrap
 * references handed over by the runtime.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model
{
	[global::Android.Runtime.Register ("com/amap/api/maps/model/MultiPointOverlay", DoNotGenerateAcw=true)]
	public partial class MultiPointOverlay : global::Java.Lang.Object {
		protected MultiPointOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
