/*
 * Managed wrapper for Java BitmapDescriptor objects; the transfer argument passed on to the base
 * class decides how the JNI handle is kept.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model
{
	[global::Android.Runtime.Register ("com/amap/api/maps/model/BitmapDescriptor", DoNotGenerateAcw=true)]
	public partial class BitmapDescriptor : global::Java.Lang.Object {
		protected BitmapDescriptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
