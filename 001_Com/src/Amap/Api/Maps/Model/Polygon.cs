/*
 * Binds Polygon to its Java class so the runtime can wrap Java instances through the handle
 * constructor and transfer flag.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model
{
	[global::Android.Runtime.Register ("com/amap/api/maps/model/Polygon", DoNotGenerateAcw=true)]
	public partial class Polygon : global::Java.Lang.Object {
		protected Polygon (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
