/*
 * Maps BuildingOverlay onto its Java class without generating a callable wrapper, so managed peers
 * come from existing Java references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model
{
	[global::Android.Runtime.Register ("com/amap/api/maps/model/BuildingOverlay", DoNotGenerateAcw=true)]
	public partial class BuildingOverlay : global::Java.Lang.Object {
		protected BuildingOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
