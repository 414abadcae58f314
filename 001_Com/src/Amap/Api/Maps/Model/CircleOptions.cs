/*
 * Binds CircleOptions to its Java class so the runtime can wrap Java instances through the
 * protected handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model
{
	[global::Android.Runtime.Register ("com/amap/api/maps/model/CircleOptions", DoNotGenerateAcw=true)]
	public partial class CircleOptions : global::Java.Lang.Object {
		protected CircleOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
