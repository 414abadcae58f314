/*
 * Exposes to C# a Java GNSS service interface that derives from Android.OS.IInterface, so any
 * implementation also supplies an underlying Android binder. A caller subscribes an IGnssListener
 * with RequestLocationUpdates and detaches that same listener with RemoveUpdates. An
 * IReceiverListener is paired the same way through RequestReceiverListener and
 * RemoveReceiverListener. GetLastKnownLocation and four read-only properties query the service's
 * state. Each member's Register attribute ties it to a Java method name and a JNI signature, and
 * names a handler on IGnssServiceBinderInvoker in the AMapBinding.Droid assembly that connects the
 * Java method to this C# member.
 */
using System;
using Android.Runtime;

namespace Com.Velbevan.Gnssserver {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IGnssServiceBinder']"
	[Register ("com/velbevan/gnssserver/IGnssServiceBinder", "", "Com.Velbevan.Gnssserver.IGnssServiceBinderInvoker")]
	public partial interface IGnssServiceBinder : global::Android.OS.IInterface {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IGnssServiceBinder']/method[@name='getLastKnownLocation' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getLastKnownLocation", "(Ljava/lang/String;)Landroid/location/Location;", "GetGetLastKnownLocation_Ljava_lang_String_Handler:Com.Velbevan.Gnssserver.IGnssServiceBinderInvoker, AMapBinding.Droid")]
		unsafe global::Android.Locations.Location GetLastKnownLocation (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IGnssServiceBinder']/method[@name='removeReceiverListener' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.IReceiverListener']]"
		[Register ("removeReceiverListener", "(Lcom/velbevan/gnssserver/IReceiverListener;)V", "GetRemoveReceiverListener_Lcom_velbevan_gnssserver_IReceiverListener_Handler:Com.Velbevan.Gnssserver.IGnssServiceBinderInvoker, AMapBinding.Droid")]
		unsafe void RemoveReceiverListener (global::Com.Velbevan.Gnssserver.IReceiverListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IGnssServiceBinder']/method[@name='removeUpdates' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.IGnssListener']]"
		[Register ("removeUpdates", "(Lcom/velbevan/gnssserver/IGnssListener;)V", "GetRemoveUpdates_Lcom_velbevan_gnssserver_IGnssListener_Handler:Com.Velbevan.Gnssserver.IGnssServiceBinderInvoker, AMapBinding.Droid")]
		unsafe void RemoveUpdates (global::Com.Velbevan.Gnssserver.IGnssListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IGnssServiceBinder']/method[@name='requestLocationUpdates' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='float'] and parameter[4][@type='com.velbevan.gnssserver.IGnssListener']]"
		[Register ("requestLocationUpdates", "(Ljava/lang/String;JFLcom/velbevan/gnssserver/IGnssListener;)V", "GetRequestLocationUpdates_Ljava_lang_String_JFLcom_velbevan_gnssserver_IGnssListener_Handler:Com.Velbevan.Gnssserver.IGnssServiceBinderInvoker, AMapBinding.Droid")]
		unsafe void RequestLocationUpdates (string p0, long p1, float p2, global::Com.Velbevan.Gnssserver.IGnssListener p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IGnssServiceBinder']/method[@name='requestReceiverListener' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.IReceiverListener']]"
		[Register ("requestReceiverListener", "(Lcom/velbevan/gnssserver/IReceiverListener;)V", "GetRequestReceiverListener_Lcom_velbevan_gnssserver_IReceiverListener_Handler:Com.Velbevan.Gnssserver.IGnssServiceBinderInvoker, AMapBinding.Droid")]
		unsafe void RequestReceiverListener (global::Com.Velbevan.Gnssserver.IReceiverListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IGnssServiceBinder']/method[@name='setRegisterInfo' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register ("setRegisterInfo", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetSetRegisterInfo_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Velbevan.Gnssserver.IGnssServiceBinderInvoker, AMapBinding.Droid")]
		unsafe void SetRegisterInfo (int p0, string p1, string p2, string p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IGnssServiceBinder']/method[@name='getCoordinate' and count(parameter)=0]"
		unsafe global::Android.OS.IBinder Coordinate {
			// The Java getter getCoordinate appears here as a read-only property rather than a
			// method. Its JNI signature "()Landroid/os/IBinder;" returns a plain
			// android.os.IBinder, so the C# type is IBinder and not the ICoordinate interface
			// declared elsewhere in this program. Any conversion from this binder to ICoordinate
			// is left to the caller.
			[Register ("getCoordinate", "()Landroid/os/IBinder;", "GetGetCoordinateHandler:Com.Velbevan.Gnssserver.IGnssServiceBinderInvoker, AMapBinding.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IGnssServiceBinder']/method[@name='getDeviceList' and count(parameter)=0]"
		unsafe global::System.Collections.Generic.IList<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo> DeviceList {
			// The JNI signature "()Ljava/util/List;" names only a raw java.util.List, because Java
			// generics are erased and carry no element type at the JNI level. The DeviceInfo
			// element type of this IList therefore comes from the C# declaration alone, not from
			// the Java signature. A caller should be ready for the binding's conversion to fail at
			// run time if the list holds any other kind of object.
			[Register ("getDeviceList", "()Ljava/util/List;", "GetGetDeviceListHandler:Com.Velbevan.Gnssserver.IGnssServiceBinderInvoker, AMapBinding.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IGnssServiceBinder']/method[@name='getReceiver' and count(parameter)=0]"
		unsafe global::Android.OS.IBinder Receiver {
			// Like Coordinate, this getter returns a raw android.os.IBinder, following the JNI
			// signature "()Landroid/os/IBinder;". It is not converted into any receiver-specific
			// interface before it reaches the caller.
			[Register ("getReceiver", "()Landroid/os/IBinder;", "GetGetReceiverHandler:Com.Velbevan.Gnssserver.IGnssServiceBinderInvoker, AMapBinding.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IGnssServiceBinder']/method[@name='getVersionCode' and count(parameter)=0]"
		unsafe int VersionCode {
			[Register ("getVersionCode", "()I", "GetGetVersionCodeHandler:Com.Velbevan.Gnssserver.IGnssServiceBinderInvoker, AMapBinding.Droid")] get;
		}

	}

}
