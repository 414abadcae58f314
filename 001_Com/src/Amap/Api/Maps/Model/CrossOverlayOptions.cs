/*
 * Exposes Java CrossOverlayOptions objects as managed peers; the constructor passes the JNI
 * reference and the ownership choice straight to the base class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model
{
	[global::Android.Runtime.Register ("com/amap/api/maps/model/CrossOverlayOptions", DoNotGenerateAcw=true)]
	public partial class CrossOverlayOptions : global::Java.Lang.Object {
		protected CrossOverlayOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
