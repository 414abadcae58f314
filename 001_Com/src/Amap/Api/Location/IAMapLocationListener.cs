/*
 * Binds the Java location listener interface so a managed class implementing it receives
 * onLocationChanged calls from Java, each carrying an AMapLocation.
 */
using Android.Runtime;

namespace Com.Amap.Api.Location
{
	[Register ("com/amap/api/location/AMapLocationListener", "", "Com.Amap.Api.Location.IAMapLocationListenerInvoker")]
	public partial interface IAMapLocationListener : IJavaObject {
		[Register ("onLocationChanged", "(Lcom/amap/api/location/AMapLocation;)V", "GetOnLocationChanged_Lcom_amap_api_location_AMapLocation_Handler:Com.Amap.Api.Location.IAMapLocationListenerInvoker, AMapBinding.Droid")]
		void OnLocationChanged (Com.Amap.Api.Location.AMapLocation p0);
	}
}
