/*
 * Binds GeocodeSearch to its Java class and nests IOnGeocodeSearchListener, registered as
 * GeocodeSearch$OnGeocodeSearchListener; the runtime uses its named invoker type to wrap Java
 * implementations of that listener.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Geocoder
{
	[global::Android.Runtime.Register ("com/amap/api/services/geocoder/GeocodeSearch", DoNotGenerateAcw=true)]
	public partial class GeocodeSearch : global::Java.Lang.Object {
		protected GeocodeSearch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("com/amap/api/services/geocoder/GeocodeSearch$OnGeocodeSearchListener", "", "Com.Amap.Api.Services.Geocoder.GeocodeSearch/IOnGeocodeSearchListenerInvoker")]
		public partial interface IOnGeocodeSearchListener : IJavaObject, IJavaPeerable {
		}
	}
}
