/*
 * Managed peer for Java PoiItem objects, adopting a JNI reference as the transfer mode directs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Core
{
	[global::Android.Runtime.Register ("com/amap/api/services/core/PoiItem", DoNotGenerateAcw=true)]
	public partial class PoiItem : global::Java.Lang.Object {
		protected PoiItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
