/*
 * Wraps existing Java GeoFence objects for managed code, and DoNotGenerateAcw stops a Java
 * callable wrapper from being generated for this type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Fence
{
	[global::Android.Runtime.Register ("com/amap/api/fence/GeoFence", DoNotGenerateAcw=true)]
	public partial class GeoFence : global::Java.Lang.Object {
		protected GeoFence (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
