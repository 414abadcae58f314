/*
 * Binds LatLonSharePoint to its Java class, and the runtime wraps existing Java instances through
 * the handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Core
{
	[global::Android.Runtime.Register ("com/amap/api/services/core/LatLonSharePoint", DoNotGenerateAcw=true)]
	public partial class LatLonSharePoint : global::Java.Lang.Object {
		protected LatLonSharePoint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
