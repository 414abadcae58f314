/*
 * Managed peer for the Java RoutePOISearchQuery class, created only around a Java reference that
 * already exists, ownership set by transfer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Routepoisearch
{
	[global::Android.Runtime.Register ("com/amap/api/services/routepoisearch/RoutePOISearchQuery", DoNotGenerateAcw=true)]
	public partial class RoutePOISearchQuery : global::Java.Lang.Object {
		protected RoutePOISearchQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
