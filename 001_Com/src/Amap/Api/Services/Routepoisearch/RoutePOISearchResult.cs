/*
 * Managed peer for the Java RoutePOISearchResult class; its protected constructor wraps an
 * existing Java reference under the given ownership.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Routepoisearch
{
	[global::Android.Runtime.Register ("com/amap/api/services/routepoisearch/RoutePOISearchResult", DoNotGenerateAcw=true)]
	public partial class RoutePOISearchResult : global::Java.Lang.Object {
		protected RoutePOISearchResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
