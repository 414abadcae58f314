/*
 * Binds a Java location-manager interface that .NET code drives. Through it, code sets an option
 * and a listener, starts and stops location, reads the last known location and destroys the
 * manager. Listener objects passed in must implement IInner_3dMap_locationListener, the callback
 * interface declared alongside.
 */
using Android.App;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Com.Renlera.Amap.Mapcore;
using Java.IO;
namespace Com.Renlera.Amap.Mapcore {
	[Register("com/renlera/amap/mapcore/Inner_3dMap_locationManagerBase", "", "Com.Renlera.Amap.Mapcore.IInner_3dMap_locationManagerBaseInvoker")]
	public interface IInner_3dMap_locationManagerBase : IJavaObject {

		[Register("destroy", "()V", "GetDestroyHandler:Com.Renlera.Amap.Mapcore.IInner_3dMap_locationManagerBaseInvoker, AMapBinding.Droid")]
		void Destroy();

		/// <summary>
		/// Getter only: no setter is registered, so the value can be read but not assigned from
		/// .NET.
		/// </summary>
		Inner_3dMap_location LastKnownLocation {
			[Register("getLastKnownLocation", "()Lcom/renlera/amap/mapcore/Inner_3dMap_location;", "GetGetLastKnownLocationHandler:Com.Renlera.Amap.Mapcore.IInner_3dMap_locationManagerBaseInvoker, AMapBinding.Droid")]
			get;
		}

		/// <summary>
		/// The argument is passed to Java as a Java peer, since the parameter type extends
		/// IJavaObject.
		/// </summary>
		[Register("setLocationListener", "(Lcom/renlera/amap/mapcore/Inner_3dMap_locationListener;)V", "GetSetLocationListener_Lcom_renlera_amap_mapcore_Inner_3dMap_locationListener_Handler:Com.Renlera.Amap.Mapcore.IInner_3dMap_locationManagerBaseInvoker, AMapBinding.Droid")]
		void SetLocationListener(IInner_3dMap_locationListener p0);

		[Register("setLocationOption", "(Lcom/renlera/amap/mapcore/Inner_3dMap_locationOption;)V", "GetSetLocationOption_Lcom_renlera_amap_mapcore_Inner_3dMap_locationOption_Handler:Com.Renlera.Amap.Mapcore.IInner_3dMap_locationManagerBaseInvoker, AMapBinding.Droid")]
		void SetLocationOption(Com.Renlera.Amap.Mapcore.Inner_3dMap_locationOption p0);

		[Register("startLocation", "()V", "GetStartLocationHandler:Com.Renlera.Amap.Mapcore.IInner_3dMap_locationManagerBaseInvoker, AMapBinding.Droid")]
		void StartLocation();

		[Register("stopLocation", "()V", "GetStopLocationHandler:Com.Renlera.Amap.Mapcore.IInner_3dMap_locationManagerBaseInvoker, AMapBinding.Droid")]
		void StopLocation();

		/// <summary>
		/// Takes the same listener type as SetLocationListener; its JNI signature matches that
		/// setter's parameter.
		/// </summary>
		[Register("unRegisterLocationListener", "(Lcom/renlera/amap/mapcore/Inner_3dMap_locationListener;)V", "GetUnRegisterLocationListener_Lcom_renlera_amap_mapcore_Inner_3dMap_locationListener_Handler:Com.Renlera.Amap.Mapcore.IInner_3dMap_locationManagerBaseInvoker, AMapBinding.Droid")]
		void UnRegisterLocationListener(Com.Renlera.Amap.Mapcore.IInner_3dMap_locationListener p0);
	}
}
