/*
 * Typed managed peer for Java NavigateArrow objects, which the runtime constructs from an existing
 * reference and an ownership mode.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model
{
	[global::Android.Runtime.Register ("com/amap/api/maps/model/NavigateArrow", DoNotGenerateAcw=true)]
	public partial class NavigateArrow : global::Java.Lang.Object {
		protected NavigateArrow (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
