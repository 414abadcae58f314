/*
 * Binds NearbySearch to its Java class and nests INearbyListener and NearbyQuery, both registered
 * under NearbySearch$ names. The runtime wraps Java listeners through the named invoker type and
 * Java queries through the handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Nearby
{
	[global::Android.Runtime.Register ("com/amap/api/services/nearby/NearbySearch", DoNotGenerateAcw=true)]
	public partial class NearbySearch : global::Java.Lang.Object {
		protected NearbySearch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("com/amap/api/services/nearby/NearbySearch$NearbyListener", "", "Com.Amap.Api.Services.Nearby.NearbySearch/INearbyListenerInvoker")]
		public partial interface INearbyListener : IJavaObject, IJavaPeerable {
		}

		[global::Android.Runtime.Register ("com/amap/api/services/nearby/NearbySearch$NearbyQuery", DoNotGenerateAcw=true)]
		public partial class NearbyQuery : global::Java.Lang.Object {
			/// <summary>
			/// Wraps an existing Java NearbySearch$NearbyQuery reference; the base class keeps the
			/// handle as the transfer argument directs.
			/// </summary>
			protected NearbyQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
