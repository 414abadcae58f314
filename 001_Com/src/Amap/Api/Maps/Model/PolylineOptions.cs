/*
 * Binds PolylineOptions to its registered Java class, and the runtime wraps returned Java
 * instances through the protected constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model
{
	[global::Android.Runtime.Register ("com/amap/api/maps/model/PolylineOptions", DoNotGenerateAcw=true)]
	public partial class PolylineOptions : global::Java.Lang.Object {
		protected PolylineOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
