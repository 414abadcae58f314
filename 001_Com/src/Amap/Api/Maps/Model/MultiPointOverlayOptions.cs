/*
 * Binds MultiPointOverlayOptions to its registered Java class, so Java instances can surface as
 * this managed type from a JNI handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model
{
	[global::Android.Runtime.Register ("com/amap/api/maps/model/MultiPointOverlayOptions", DoNotGenerateAcw=true)]
	public partial class MultiPointOverlayOptions : global::Java.Lang.Object {
		protected MultiPointOverlayOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
