/*
 * Binds GroundOverlayOptions to its registered Java class, so returned Java instances surface in
 * managed code as this type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model
{
	[global::Android.Runtime.Register ("com/amap/api/maps/model/GroundOverlayOptions", DoNotGenerateAcw=true)]
	public partial class GroundOverlayOptions : global::Java.Lang.Object {
		protected GroundOverlayOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
