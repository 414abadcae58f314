/*
 * Managed wrapper for Java PolygonOptions objects, whose constructor forwards the JNI reference
 * and the transfer mode to the base class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model
{
	[global::Android.Runtime.Register ("com/amap/api/maps/model/PolygonOptions", DoNotGenerateAcw=true)]
	public partial class PolygonOptions : global::Java.Lang.Object {
		protected PolygonOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
