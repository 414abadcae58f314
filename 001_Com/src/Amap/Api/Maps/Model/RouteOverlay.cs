/*
 * Managed peer for Java RouteOverlay objects, adopting each JNI handle according to the ownership
 * mode passed in.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model
{
	[global::Android.Runtime.Register ("com/amap/api/maps/model/RouteOverlay", DoNotGenerateAcw=true)]
	public partial class RouteOverlay : global::Java.Lang.Object {
		protected RouteOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
