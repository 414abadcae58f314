/*
 * Managed peer for the Java DriveRouteResult class; its protected constructor adopts an existing
 * Java reference as transfer directs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Route
{
	[global::Android.Runtime.Register ("com/amap/api/services/route/DriveRouteResult", DoNotGenerateAcw=true)]
	public partial class DriveRouteResult : global::Java.Lang.Object {
		protected DriveRouteResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
