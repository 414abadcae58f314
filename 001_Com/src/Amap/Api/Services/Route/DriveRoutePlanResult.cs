/*
 * Managed peer for the Java DriveRoutePlanResult class, built only around a Java reference that
 * already exists, with ownership set by transfer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Route
{
	[global::Android.Runtime.Register ("com/amap/api/services/route/DriveRoutePlanResult", DoNotGenerateAcw=true)]
	public partial class DriveRoutePlanResult : global::Java.Lang.Object {
		protected DriveRoutePlanResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
