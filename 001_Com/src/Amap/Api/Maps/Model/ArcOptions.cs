/*
 * Exposes Java ArcOptions instances to managed code, with each peer built around an existing JNI
 * reference and its ownership mode.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model
{
	[global::Android.Runtime.Register ("com/amap/api/maps/model/ArcOptions", DoNotGenerateAcw=true)]
	public partial class ArcOptions : global::Java.Lang.Object {
		protected ArcOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
