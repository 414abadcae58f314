/*
 * Managed peer for the Java TruckRouteRestult class; its constructor adopts an already existing
 * Java reference under transfer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Route
{
	[global::Android.Runtime.Register ("com/amap/api/services/route/TruckRouteRestult", DoNotGenerateAcw=true)]
	public partial class TruckRouteRestult : global::Java.Lang.Object {
		protected TruckRouteRestult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
