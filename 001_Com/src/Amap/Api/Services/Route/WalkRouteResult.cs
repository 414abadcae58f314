/*
 * Managed peer for the Java WalkRouteResult class; the one constructor wraps an existing Java
 * reference as transfer directs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Route
{
	[global::Android.Runtime.Register ("com/amap/api/services/route/WalkRouteResult", DoNotGenerateAcw=true)]
	public partial class WalkRouteResult : global::Java.Lang.Object {
		protected WalkRouteResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
