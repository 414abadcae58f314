/*
 * Managed peer for the Java RideRouteResult class; the only constructor wraps a Java reference
 * that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Route
{
	[global::Android.Runtime.Register ("com/amap/api/services/route/RideRouteResult", DoNotGenerateAcw=true)]
	public partial class RideRouteResult : global::Java.Lang.Object {
		protected RideRouteResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
