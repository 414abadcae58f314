/*
 * Managed peer for Java UiSettings objects, which the runtime builds from an existing handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps
{
	[global::Android.Runtime.Register ("com/amap/api/maps/UiSettings", DoNotGenerateAcw=true)]
	public partial class UiSettings : global::Java.Lang.Object {
		protected UiSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
