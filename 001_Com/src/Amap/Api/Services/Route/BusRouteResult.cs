/*
 * Managed peer for the Java BusRouteResult class; its one constructor wraps an existing Java
 * reference under the given ownership rule.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Route
{
	[global::Android.Runtime.Register ("com/amap/api/services/route/BusRouteResult", DoNotGenerateAcw=true)]
	public partial class BusRouteResult : global::Java.Lang.Object {
		protected BusRouteResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
