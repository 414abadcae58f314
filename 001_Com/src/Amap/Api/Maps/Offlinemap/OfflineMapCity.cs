/*
 * Managed peer for Java OfflineMapCity objects; the runtime wraps existing references through the
 * protected constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Offlinemap
{
	[global::Android.Runtime.Register ("com/amap/api/maps/offlinemap/OfflineMapCity", DoNotGenerateAcw=true)]
	public partial class OfflineMapCity : global::Java.Lang.Object {
		protected OfflineMapCity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
