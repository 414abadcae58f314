/*
 * Managed peer type for Java Arc objects, which the runtime wraps through the handle constructor
 * rather than creating them here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model
{
	[global::Android.Runtime.Register ("com/amap/api/maps/model/Arc", DoNotGenerateAcw=true)]
	public partial class Arc : global::Java.Lang.Object {
		protected Arc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
