/*
 * Binds five Java interfaces from the map package to .NET. Each Register attribute ties a C# type
 * or member to its Java name, its JNI signature, and the connector the Xamarin.Android runtime
 * uses to send Java calls into a managed implementation. ILocationSource and
 * ILocationSourceOnLocationChangedListener work as a pair: Activate receives a listener object
 * that can later be called with Android Location values, and Deactivate takes no arguments.
 */
using Android.Runtime;

namespace Com.Amap.Api.Maps
{
	[Register ("com/amap/api/maps/BaseMapView", "", "Com.Amap.Api.Maps.IBaseMapViewInvoker")]
	public partial interface IBaseMapView : IJavaObject {
		[Register ("loadWorldVectorMap", "(Z)V", "GetLoadWorldVectorMap_ZHandler:Com.Amap.Api.Maps.IBaseMapViewInvoker, AMapBinding.Droid")]
		void LoadWorldVectorMap (bool p0);
	}


	[Register ("com/amap/api/maps/CustomRenderer", "", "Com.Amap.Api.Maps.ICustomRendererInvoker")]
	public partial interface ICustomRenderer : Android.Opengl.GLSurfaceView.IRenderer {
		/// <summary>
		/// The Java name in Register must match the Java side exactly, including its leading
		/// capital letter. Because this interface extends GLSurfaceView.IRenderer, implementers
		/// must also supply the standard renderer callbacks.
		/// </summary>
		[Register ("OnMapReferencechanged", "()V", "GetOnMapReferencechangedHandler:Com.Amap.Api.Maps.ICustomRendererInvoker, AMapBinding.Droid")]
		void OnMapReferencechanged ();
	}


	[Register ("com/amap/api/maps/ExceptionLogger", "", "Com.Amap.Api.Maps.IExceptionLoggerInvoker")]
	public partial interface IExceptionLogger : IJavaObject {
		/// <summary>
		/// JNI signature (II)V: two ints and no return value.
		/// </summary>
		[Register ("onDownloaderException", "(II)V", "GetOnDownloaderException_IIHandler:Com.Amap.Api.Maps.IExceptionLoggerInvoker, AMapBinding.Droid")]
		void OnDownloaderException (int p0, int p1);

		[Register ("onException", "(Ljava/lang/Throwable;)V", "GetOnException_Ljava_lang_Throwable_Handler:Com.Amap.Api.Maps.IExceptionLoggerInvoker, AMapBinding.Droid")]
		void OnException (Java.Lang.Throwable p0);
	}


	[Register ("com/amap/api/maps/LocationSource", "", "Com.Amap.Api.Maps.ILocationSourceInvoker")]
	public partial interface ILocationSource : IJavaObject {
		[Register ("activate", "(Lcom/amap/api/maps/LocationSource$OnLocationChangedListener;)V", "GetActivate_Lcom_amap_api_maps_LocationSource_OnLocationChangedListener_Handler:Com.Amap.Api.Maps.ILocationSourceInvoker, AMapBinding.Droid")]
		void Activate (Com.Amap.Api.Maps.ILocationSourceOnLocationChangedListener p0);

		[Register ("deactivate", "()V", "GetDeactivateHandler:Com.Amap.Api.Maps.ILocationSourceInvoker, AMapBinding.Droid")]
		void Deactivate ();
	}


	[Register ("com/amap/api/maps/LocationSource$OnLocationChangedListener", "", "Com.Amap.Api.Maps.ILocationSourceOnLocationChangedListenerInvoker")]
	public partial interface ILocationSourceOnLocationChangedListener : IJavaObject {
		/// <summary>
		/// The Java parameter is android.location.Location, so this method takes
		/// Android.Locations.Location rather than the AMapLocation type used by
		/// IAMapLocationListener.
		/// </summary>
		[Register ("onLocationChanged", "(Landroid/location/Location;)V", "GetOnLocationChanged_Landroid_location_Location_Handler:Com.Amap.Api.Maps.ILocationSourceOnLocationChangedListenerInvoker, AMapBinding.Droid")]
		void OnLocationChanged (Android.Locations.Location p0);
	}
	



}
