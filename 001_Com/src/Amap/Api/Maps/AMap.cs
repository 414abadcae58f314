/*
 * Binds the managed AMap type to its Java class and declares nineteen nested listener and callback
 * interfaces. Each interface is registered under the JNI form of a Java nested type, as in
 * AMap$OnMapClickListener for AMap.OnMapClickListener. Each extends IJavaObject and IJavaPeerable,
 * so any implementation carries a Java peer handle. The third Register argument names an invoker
 * type that the runtime uses to wrap Java objects implementing that interface when they reach
 * managed code. DoNotGenerateAcw on the class means no Java callable wrapper is generated, because
 * the Java class already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps
{
	[global::Android.Runtime.Register ("com/amap/api/maps/AMap", DoNotGenerateAcw=true)]
	public partial class AMap : global::Java.Lang.Object {
		/// <summary>
		/// The runtime calls this when a Java reference must surface as AMap, for example an object
		/// returned from a JNI call. javaReference is the raw JNI handle. transfer tells the base
		/// class whether to take over a local or global reference, or to make its own global
		/// reference and leave the caller's alone. A wrong flag leaks a reference or releases one
		/// that is still in use. Being protected, the constructor is reached through subclasses or
		/// the runtime's reflective activation, and the empty body leaves all handle bookkeeping to
		/// Java.Lang.Object.
		/// </summary>
		protected AMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("com/amap/api/maps/AMap$CancelableCallback", "", "Com.Amap.Api.Maps.AMap/ICancelableCallbackInvoker")]
		public partial interface ICancelableCallback : IJavaObject, IJavaPeerable {
		}

		[Register ("com/amap/api/maps/AMap$CommonInfoWindowAdapter", "", "Com.Amap.Api.Maps.AMap/ICommonInfoWindowAdapterInvoker")]
		public partial interface ICommonInfoWindowAdapter : IJavaObject, IJavaPeerable {
		}

		[Register ("com/amap/api/maps/AMap$InfoWindowAdapter", "", "Com.Amap.Api.Maps.AMap/IInfoWindowAdapterInvoker")]
		public partial interface IInfoWindowAdapter : IJavaObject, IJavaPeerable {
		}

		[Register ("com/amap/api/maps/AMap$OnCacheRemoveListener", "", "Com.Amap.Api.Maps.AMap/IOnCacheRemoveListenerInvoker")]
		public partial interface IOnCacheRemoveListener : IJavaObject, IJavaPeerable {
		}

		[Register ("com/amap/api/maps/AMap$OnCameraChangeListener", "", "Com.Amap.Api.Maps.AMap/IOnCameraChangeListenerInvoker")]
		public partial interface IOnCameraChangeListener : IJavaObject, IJavaPeerable {
		}

		[Register ("com/amap/api/maps/AMap$OnIndoorBuildingActiveListener", "", "Com.Amap.Api.Maps.AMap/IOnIndoorBuildingActiveListenerInvoker")]
		public partial interface IOnIndoorBuildingActiveListener : IJavaObject, IJavaPeerable {
		}

		[Register ("com/amap/api/maps/AMap$OnInfoWindowClickListener", "", "Com.Amap.Api.Maps.AMap/IOnInfoWindowClickListenerInvoker")]
		public partial interface IOnInfoWindowClickListener : IJavaObject, IJavaPeerable {
		}

		[Register ("com/amap/api/maps/AMap$OnMapClickListener", "", "Com.Amap.Api.Maps.AMap/IOnMapClickListenerInvoker")]
		public partial interface IOnMapClickListener : IJavaObject, IJavaPeerable {
		}

		[Register ("com/amap/api/maps/AMap$OnMapLoadedListener", "", "Com.Amap.Api.Maps.AMap/IOnMapLoadedListenerInvoker")]
		public partial interface IOnMapLoadedListener : IJavaObject, IJavaPeerable {
		}

		[Register ("com/amap/api/maps/AMap$OnMapLongClickListener", "", "Com.Amap.Api.Maps.AMap/IOnMapLongClickListenerInvoker")]
		public partial interface IOnMapLongClickListener : IJavaObject, IJavaPeerable {
		}

		[Register ("com/amap/api/maps/AMap$OnMapPrintScreenListener", "", "Com.Amap.Api.Maps.AMap/IOnMapPrintScreenListenerInvoker")]
		public partial interface IOnMapPrintScreenListener : IJavaObject, IJavaPeerable {
		}

		[Register ("com/amap/api/maps/AMap$OnMapScreenShotListener", "", "Com.Amap.Api.Maps.AMap/IOnMapScreenShotListenerInvoker")]
		public partial interface IOnMapScreenShotListener : IJavaObject, IJavaPeerable {
		}

		[Register ("com/amap/api/maps/AMap$OnMapTouchListener", "", "Com.Amap.Api.Maps.AMap/IOnMapTouchListenerInvoker")]
		public partial interface IOnMapTouchListener : IJavaObject, IJavaPeerable {
		}

		[Register ("com/amap/api/maps/AMap$OnMarkerClickListener", "", "Com.Amap.Api.Maps.AMap/IOnMarkerClickListenerInvoker")]
		public partial interface IOnMarkerClickListener : IJavaObject, IJavaPeerable {
		}

		[Register ("com/amap/api/maps/AMap$OnMarkerDragListener", "", "Com.Amap.Api.Maps.AMap/IOnMarkerDragListenerInvoker")]
		public partial interface IOnMarkerDragListener : IJavaObject, IJavaPeerable {
		}

		[Register ("com/amap/api/maps/AMap$OnMultiPointClickListener", "", "Com.Amap.Api.Maps.AMap/IOnMultiPointClickListenerInvoker")]
		public partial interface IOnMultiPointClickListener : IJavaObject, IJavaPeerable {
		}

		[Register ("com/amap/api/maps/AMap$OnMyLocationChangeListener", "", "Com.Amap.Api.Maps.AMap/IOnMyLocationChangeListenerInvoker")]
		public partial interface IOnMyLocationChangeListener : IJavaObject, IJavaPeerable {
		}

		[Register ("com/amap/api/maps/AMap$OnPOIClickListener", "", "Com.Amap.Api.Maps.AMap/IOnPOIClickListenerInvoker")]
		public partial interface IOnPOIClickListener : IJavaObject, IJavaPeerable {
		}

		[Register ("com/amap/api/maps/AMap$OnPolylineClickListener", "", "Com.Amap.Api.Maps.AMap/IOnPolylineClickListenerInvoker")]
		public partial interface IOnPolylineClickListener : IJavaObject, IJavaPeerable {
		}
	}
}
