/*
 * Typed managed peer for Java Text objects, which the runtime wraps from an existing reference and
 * transfer mode.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model
{
	[global::Android.Runtime.Register ("com/amap/api/maps/model/Text", DoNotGenerateAcw=true)]
	public partial class Text : global::Java.Lang.Object {
		protected Text (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
