/*
 * Binds Marker to its Java class, and the runtime wraps existing Java objects through the
 * protected constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model
{
	[global::Android.Runtime.Register ("com/amap/api/maps/model/Marker", DoNotGenerateAcw=true)]
	public partial class Marker : global::Java.Lang.Object {
		protected Marker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
