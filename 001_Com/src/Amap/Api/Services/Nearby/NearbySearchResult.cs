/*
 * Binds NearbySearchResult to its Java class so that Java results reaching managed code are
 * wrapped as this type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Nearby
{
	[global::Android.Runtime.Register ("com/amap/api/services/nearby/NearbySearchResult", DoNotGenerateAcw=true)]
	public partial class NearbySearchResult : global::Java.Lang.Object {
		protected NearbySearchResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
