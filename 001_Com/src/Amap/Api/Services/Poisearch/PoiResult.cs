/*
 * Exposes Java PoiResult instances as managed peers built from existing handles; no Java callable
 * wrapper is generated for the type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Poisearch
{
	[global::Android.Runtime.Register ("com/amap/api/services/poisearch/PoiResult", DoNotGenerateAcw=true)]
	public partial class PoiResult : global::Java.Lang.Object {
		protected PoiResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
