/*
 * Typed managed peer for Java Circle objects, with construction from a raw handle left to the
 * runtime.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model
{
	[global::Android.Runtime.Register ("com/amap/api/maps/model/Circle", DoNotGenerateAcw=true)]
	public partial class Circle : global::Java.Lang.Object {
		protected Circle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
