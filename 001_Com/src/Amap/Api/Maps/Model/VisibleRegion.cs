/*
 * Binds VisibleRegion to its Java class, so Java instances crossing into managed code get this
 * typed wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model
{
	[global::Android.Runtime.Register ("com/amap/api/maps/model/VisibleRegion", DoNotGenerateAcw=true)]
	public partial class VisibleRegion : global::Java.Lang.Object {
		protected VisibleRegion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
