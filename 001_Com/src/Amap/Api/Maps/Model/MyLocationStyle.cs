/*
 * Wraps Java MyLocationStyle objects for managed code, where the transfer argument decides how the
 * incoming JNI reference is held.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model
{
	[global::Android.Runtime.Register ("com/amap/api/maps/model/MyLocationStyle", DoNotGenerateAcw=true)]
	public partial class MyLocationStyle : global::Java.Lang.Object {
		protected MyLocationStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
