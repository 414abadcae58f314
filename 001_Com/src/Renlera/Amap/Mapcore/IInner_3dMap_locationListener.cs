/*
 * Binds a Java location callback with one method; Java calls OnLocationChanged through the handler
 * named in its Register attribute, passing an Inner_3dMap_location wrapped as a .NET object.
 */
using Android.Graphics;
using Android.Runtime;
using Com.Renlera.Amap.Api.Mapcore;
using Com.Renlera.Amap.Mapcore;

namespace Com.Renlera.Amap.Mapcore {
	[Register("com/renlera/amap/mapcore/Inner_3dMap_locationListener", "", "Com.Renlera.Amap.Mapcore.IInner_3dMap_locationListenerInvoker")]
	public interface IInner_3dMap_locationListener : IJavaObject {

		[Register("onLocationChanged", "(Lcom/renlera/amap/mapcore/Inner_3dMap_location;)V", "GetOnLocationChanged_Lcom_renlera_amap_mapcore_Inner_3dMap_location_Handler:Com.Renlera.Amap.Mapcore.IInner_3dMap_locationListenerInvoker, AMapBinding.Droid")]
		void OnLocationChanged(Com.Renlera.Amap.Mapcore.Inner_3dMap_location p0);
	}
}
