using System;
using Android.Runtime;

namespace Com.Velbevan.Gnssserver {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IGnssListener']"
	[Register ("com/velbevan/gnssserver/IGnssListener", "", "Com.Velbevan.Gnssserver.IGnssListenerInvoker")]
	public partial interface IGnssListener : global::Android.OS.IInterface {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IGnssListener']/method[@name='onGnssInfoChanged' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.GnssInfo']]"
		[Register ("onGnssInfoChanged", "(Lcom/velbevan/gnssserver/gnss/data/GnssInfo;)V", "GetOnGnssInfoChanged_Lcom_velbevan_gnssserver_gnss_data_GnssInfo_Handler:Com.Velbevan.Gnssserver.IGnssListenerInvoker, AMapBinding.Droid")]
		unsafe void OnGnssInfoChanged (global::Com.Velbevan.Gnssserver.Gnss.Data.GnssInfo p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IGnssListener']/method[@name='onLocationChanged' and count(parameter)=1 and parameter[1][@type='android.location.Location']]"
		[Register ("onLocationChanged", "(Landroid/location/Location;)V", "GetOnLocationChanged_Landroid_location_Location_Handler:Com.Velbevan.Gnssserver.IGnssListenerInvoker, AMapBinding.Droid")]
		unsafe void OnLocationChanged (global::Android.Locations.Location p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IGnssListener']/method[@name='onProviderDisabled' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onProviderDisabled", "(Ljava/lang/String;)V", "GetOnProviderDisabled_Ljava_lang_String_Handler:Com.Velbevan.Gnssserver.IGnssListenerInvoker, AMapBinding.Droid")]
		unsafe void OnProviderDisabled (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IGnssListener']/method[@name='onProviderEnabled' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onProviderEnabled", "(Ljava/lang/String;)V", "GetOnProviderEnabled_Ljava_lang_String_Handler:Com.Velbevan.Gnssserver.IGnssListenerInvoker, AMapBinding.Droid")]
		unsafe void OnProviderEnabled (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IGnssListener']/method[@name='onStatusChanged' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='android.os.Bundle']]"
		[Register ("onStatusChanged", "(Ljava/lang/String;ILandroid/os/Bundle;)V", "GetOnStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_Handler:Com.Velbevan.Gnssserver.IGnssListenerInvoker, AMapBinding.Droid")]
		unsafe void OnStatusChanged (string p0, int p1, global::Android.OS.Bundle p2);

	}

}
