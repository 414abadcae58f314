/*
 * Declares the callbacks a Java listener invokes on a .NET subclass: each abstract method is
 * registered to a Java method name and JNI descriptor, so an override receives the data as
 * marshaled .NET arguments. Every descriptor returns void; three take no arguments, getBaseParams
 * and getPositionEx take two objects, and the rest take one value. The static delegate fields hold
 * per-callback marshaling delegates shared across all instances.
 */
using System;
using Android.Runtime;
using Java.Interop;
using GnssData = Com.Velbevan.Gnssserver.Gnss.Data;
using ReceiverData = Com.Velbevan.Gnssserver.Gnss.Data.Receiver;

namespace Com.Velbevan.Gnssserver
{
	public abstract partial class ReceiverListenerStub {
		/// <summary>
		/// Static delegate slot for the getSourceTable callback; as a static field it starts null
		/// and one value is shared by every subclass instance. The suffix spells the JNI argument
		/// type, here DataSourceList.
		/// </summary>
		static Delegate cb_getSourceTable_Lcom_velbevan_gnssserver_gnss_data_receiver_DataSourceList_;
		static Delegate cb_getTransformInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_TransformInfo_;
		/// <summary>
		/// Delegate slot for getTransmissionInfo; the arrayB suffix mirrors the [B descriptor, a
		/// Java byte array.
		/// </summary>
		static Delegate cb_getTransmissionInfo_arrayB;
		/// <summary>
		/// The Z suffix mirrors the JNI code for a Java boolean argument.
		/// </summary>
		static Delegate cb_getWifiAutoPowerOn_Z;
		static Delegate cb_getWifiInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_;
		static Delegate cb_getWifiStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_;

		/// <summary>
		/// Activation constructor for subclasses: it wraps an existing Java listener object given
		/// its JNI reference and whether this peer takes ownership of that reference.
		/// </summary>
		protected ReceiverListenerStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The registered name starts with an uppercase G; JNI lookups are case-sensitive, so the
		/// Java method is GetCmdUpdateError, not getCmdUpdateError. The ()V descriptor means no
		/// arguments.
		/// </summary>
		[Register ("GetCmdUpdateError", "()V", "GetGetCmdUpdateErrorHandler")]
		public abstract void GetCmdUpdateError ();

		/// <summary>
		/// Also registered under an uppercase Java name; like GetCmdUpdateError it carries no data,
		/// so an override can only react to the call itself.
		/// </summary>
		[Register ("UpdateFileRecordParamsError", "()V", "GetUpdateFileRecordParamsErrorHandler")]
		public abstract void UpdateFileRecordParamsError ();

		/// <summary>
		/// One of two callbacks taking two objects: the BaseParams and the WorkWay arrive together
		/// in a single Java call.
		/// </summary>
		[Register ("getBaseParams", "(Lcom/velbevan/gnssserver/gnss/data/receiver/BaseParams;Lcom/velbevan/gnssserver/gnss/data/receiver/WorkWay;)V", "GetGetBaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_BaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_WorkWay_Handler")]
		public abstract void GetBaseParams (ReceiverData.BaseParams p0, ReceiverData.WorkWay p1);

		[Register ("getBasePosition", "(Lcom/velbevan/gnssserver/gnss/data/receiver/Position;)V", "GetGetBasePosition_Lcom_velbevan_gnssserver_gnss_data_receiver_Position_Handler")]
		public abstract void GetBasePosition (ReceiverData.Position p0);

		/// <summary>
		/// The (F)V descriptor passes a 32-bit Java float, which maps directly onto a .NET float
		/// with no conversion.
		/// </summary>
		[Register ("getBasePositionDifference", "(F)V", "GetGetBasePositionDifference_FHandler")]
		public abstract void GetBasePositionDifference (float p0);

		/// <summary>
		/// Delivers the whole BasePositionInfoArray object rather than a Java array, so no
		/// per-element marshaling happens here.
		/// </summary>
		[Register ("getBasePositionList", "(Lcom/velbevan/gnssserver/gnss/data/receiver/BasePositionInfoArray;)V", "GetGetBasePositionList_Lcom_velbevan_gnssserver_gnss_data_receiver_BasePositionInfoArray_Handler")]
		public abstract void GetBasePositionList (ReceiverData.BasePositionInfoArray p0);

		/// <summary>
		/// (I)V passes a Java int, a signed 32-bit value that maps one-to-one onto a .NET int. The
		/// Register name must match the Java spelling exactly, or the callback will not bind.
		/// </summary>
		[Register ("getBattteyLife", "(I)V", "GetGetBattteyLife_IHandler")]
		public abstract void GetBattteyLife (int p0);

		[Register ("getComBaudrate", "(Lcom/velbevan/gnssserver/gnss/data/receiver/Baudrate;)V", "GetGetComBaudrate_Lcom_velbevan_gnssserver_gnss_data_receiver_Baudrate_Handler")]
		public abstract void GetComBaudrate (ReceiverData.Baudrate p0);

		[Register ("getCorsInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/CorsInfo;)V", "GetGetCorsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CorsInfo_Handler")]
		public abstract void GetCorsInfo (ReceiverData.CorsInfo p0);

		/// <summary>
		/// Receives a ModemDialStatus, the same type getModemDialStatus delivers, so overrides tell
		/// the two sources apart only by which method runs.
		/// </summary>
		[Register ("getCsdDialStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemDialStatus;)V", "GetGetCsdDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_Handler")]
		public abstract void GetCsdDialStatus (ReceiverData.ModemDialStatus p0);

		[Register ("getCsdInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/CsdInfo;)V", "GetGetCsdInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CsdInfo_Handler")]
		public abstract void GetCsdInfo (ReceiverData.CsdInfo p0);

		/// <summary>
		/// Carries no data; the ()V descriptor means Java passes nothing beyond the call itself.
		/// </summary>
		[Register ("getDiffDataTip", "()V", "GetGetDiffDataTipHandler")]
		public abstract void GetDiffDataTip ();

		[Register ("getEbubbleInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/EbubbleInfo;)V", "GetGetEbubbleInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_EbubbleInfo_Handler")]
		public abstract void GetEbubbleInfo (ReceiverData.EbubbleInfo p0);

		[Register ("getExpireDate", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ExpireDate;)V", "GetGetExpireDate_Lcom_velbevan_gnssserver_gnss_data_receiver_ExpireDate_Handler")]
		public abstract void GetExpireDate (ReceiverData.ExpireDate p0);

		/// <summary>
		/// (Z)V passes a Java boolean; JNI encodes it as 0 or 1, which arrives here as false or
		/// true.
		/// </summary>
		[Register ("getFileRecordAutoStart", "(Z)V", "GetGetFileRecordAutoStart_ZHandler")]
		public abstract void GetFileRecordAutoStart (bool p0);

		[Register ("getFileRecordFrequencyList", "(Lcom/velbevan/gnssserver/gnss/data/receiver/DataFrequencyArray;)V", "GetGetFileRecordFrequencyList_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequencyArray_Handler")]
		public abstract void GetFileRecordFrequencyList (ReceiverData.DataFrequencyArray p0);

		[Register ("getFileRecordParams", "(Lcom/velbevan/gnssserver/gnss/data/receiver/FileRecordInfo;)V", "GetGetFileRecordParams_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordInfo_Handler")]
		public abstract void GetFileRecordParams (ReceiverData.FileRecordInfo p0);

		[Register ("getFileRecordStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/FileRecordStatus;)V", "GetGetFileRecordStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordStatus_Handler")]
		public abstract void GetFileRecordStatus (ReceiverData.FileRecordStatus p0);

		[Register ("getGeoidModelInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/GeoidModelInfo;)V", "GetGetGeoidModelInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GeoidModelInfo_Handler")]
		public abstract void GetGeoidModelInfo (ReceiverData.GeoidModelInfo p0);

		[Register ("getGnssDops", "(Lcom/velbevan/gnssserver/gnss/data/receiver/DopsInfo;)V", "GetGetGnssDops_Lcom_velbevan_gnssserver_gnss_data_receiver_DopsInfo_Handler")]
		public abstract void GetGnssDops (ReceiverData.DopsInfo p0);

		/// <summary>
		/// Receives an int via (I)V, marshaled unchanged as a signed 32-bit value.
		/// </summary>
		[Register ("getGnssElevmask", "(I)V", "GetGetGnssElevmask_IHandler")]
		public abstract void GetGnssElevmask (int p0);

		/// <summary>
		/// Same (I)V shape as getGnssElevmask; only the Java method name distinguishes the two.
		/// </summary>
		[Register ("getGnssPdopMask", "(I)V", "GetGetGnssPdopMask_IHandler")]
		public abstract void GetGnssPdopMask (int p0);

		/// <summary>
		/// ([B)V delivers a Java byte array as a .NET byte[]: Java bytes are signed and .NET bytes
		/// unsigned, so a Java -1 arrives as 255 while 127 stays 127.
		/// </summary>
		[Register ("getGpggaData", "([B)V", "GetGetGpggaData_arrayBHandler")]
		public abstract void GetGpggaData (byte[] p0);

		[Register ("getGprsInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/GprsInfo;)V", "GetGetGprsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GprsInfo_Handler")]
		public abstract void GetGprsInfo (ReceiverData.GprsInfo p0);

		/// <summary>
		/// Another (Z)V boolean callback, marshaled from JNI 0 or 1 to false or true.
		/// </summary>
		[Register ("getGprsLoginMdl", "(Z)V", "GetGetGprsLoginMdl_ZHandler")]
		public abstract void GetGprsLoginMdl (bool p0);

		[Register ("getGprsStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/NetworkStatus;)V", "GetGetGprsStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_NetworkStatus_Handler")]
		public abstract void GetGprsStatus (ReceiverData.NetworkStatus p0);

		/// <summary>
		/// Receives a GnssDataConfigList object under the Java name getIoData.
		/// </summary>
		[Register ("getIoData", "(Lcom/velbevan/gnssserver/gnss/data/receiver/GnssDataConfigList;)V", "GetGetIoData_Lcom_velbevan_gnssserver_gnss_data_receiver_GnssDataConfigList_Handler")]
		public abstract void GetIoData (ReceiverData.GnssDataConfigList p0);

		/// <summary>
		/// ([Z)V delivers a Java boolean array as bool[]; its length is whatever the Java caller
		/// passed, and an empty Java array yields a zero-length bool[].
		/// </summary>
		[Register ("getIoEnable", "([Z)V", "GetGetIoEnable_arrayZHandler")]
		public abstract void GetIoEnable (bool[] p0);

		[Register ("getMagnetometerInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/MagnetometerInfo;)V", "GetGetMagnetometerInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_MagnetometerInfo_Handler")]
		public abstract void GetMagnetometerInfo (ReceiverData.MagnetometerInfo p0);

		[Register ("getModemAutoDial", "(Z)V", "GetGetModemAutoDial_ZHandler")]
		public abstract void GetModemAutoDial (bool p0);

		[Register ("getModemAutoDialParams", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemDialParams;)V", "GetGetModemAutoDialParams_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialParams_Handler")]
		public abstract void GetModemAutoDialParams (ReceiverData.ModemDialParams p0);

		[Register ("getModemAutoPowerOn", "(Z)V", "GetGetModemAutoPowerOn_ZHandler")]
		public abstract void GetModemAutoPowerOn (bool p0);

		[Register ("getModemBandMode", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemBandMode;)V", "GetGetModemBandMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemBandMode_Handler")]
		public abstract void GetModemBandMode (ReceiverData.ModemBandMode p0);

		[Register ("getModemCommunicationMode", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemCommunicationMode;)V", "GetGetModemCommunicationMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemCommunicationMode_Handler")]
		public abstract void GetModemCommunicationMode (ReceiverData.ModemCommunicationMode p0);

		[Register ("getModemDialStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemDialStatus;)V", "GetGetModemDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_Handler")]
		public abstract void GetModemDialStatus (ReceiverData.ModemDialStatus p0);

		/// <summary>
		/// First of three callbacks that take PowerStatus; getRadioPowerStatus and getWifiStatus
		/// share the type, so the method, not the argument type, identifies the source.
		/// </summary>
		[Register ("getModemPowerStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/PowerStatus;)V", "GetGetModemPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_Handler")]
		public abstract void GetModemPowerStatus (ReceiverData.PowerStatus p0);

		[Register ("getModemSignal", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemSignal;)V", "GetGetModemSignal_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemSignal_Handler")]
		public abstract void GetModemSignal (ReceiverData.ModemSignal p0);

		/// <summary>
		/// Receives a Java object array ([L...NmeaData;), marshaled into a .NET array whose
		/// elements are each NmeaData peers.
		/// </summary>
		[Register ("getNmeaOutputList", "([Lcom/velbevan/gnssserver/gnss/data/receiver/NmeaData;)V", "GetGetNmeaOutputList_arrayLcom_velbevan_gnssserver_gnss_data_receiver_NmeaData_Handler")]
		public abstract void GetNmeaOutputList (ReceiverData.NmeaData[] p0);

		[Register ("getPosDataFrequency", "(Lcom/velbevan/gnssserver/gnss/data/receiver/DataFrequency;)V", "GetGetPosDataFrequency_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequency_Handler")]
		public abstract void GetPosDataFrequency (ReceiverData.DataFrequency p0);

		/// <summary>
		/// Second two-object callback: PositionInfo comes first and Course second, matching the
		/// descriptor's argument order.
		/// </summary>
		[Register ("getPositionEx", "(Lcom/velbevan/gnssserver/gnss/data/receiver/PositionInfo;Lcom/velbevan/gnssserver/gnss/data/receiver/Course;)V", "GetGetPositionEx_Lcom_velbevan_gnssserver_gnss_data_receiver_PositionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_Course_Handler")]
		public abstract void GetPositionEx (ReceiverData.PositionInfo p0, ReceiverData.Course p1);

		[Register ("getProjectionInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ProjectionInfo;)V", "GetGetProjectionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ProjectionInfo_Handler")]
		public abstract void GetProjectionInfo (ReceiverData.ProjectionInfo p0);

		[Register ("getRadioAutoPowerOn", "(Z)V", "GetGetRadioAutoPowerOn_ZHandler")]
		public abstract void GetRadioAutoPowerOn (bool p0);

		[Register ("getRadioChannelList", "(Lcom/velbevan/gnssserver/gnss/data/receiver/RadioChannelArray;)V", "GetGetRadioChannelList_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioChannelArray_Handler")]
		public abstract void GetRadioChannelList (ReceiverData.RadioChannelArray p0);

		[Register ("getRadioInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/RadioInfo;)V", "GetGetRadioInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioInfo_Handler")]
		public abstract void GetRadioInfo (ReceiverData.RadioInfo p0);

		/// <summary>
		/// Shares the PowerStatus argument type with getModemPowerStatus and getWifiStatus.
		/// </summary>
		[Register ("getRadioPowerStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/PowerStatus;)V", "GetGetRadioPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_Handler")]
		public abstract void GetRadioPowerStatus (ReceiverData.PowerStatus p0);

		[Register ("getReceiverInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ReceiverInfo;)V", "GetGetReceiverInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverInfo_Handler")]
		public abstract void GetReceiverInfo (ReceiverData.ReceiverInfo p0);

		/// <summary>
		/// (Ljava/lang/String;)V marshals a java.lang.String into a .NET string.
		/// </summary>
		[Register ("getRegCode", "(Ljava/lang/String;)V", "GetGetRegCode_Ljava_lang_String_Handler")]
		public abstract void GetRegCode (string p0);

		/// <summary>
		/// Receives a single int through the (I)V descriptor.
		/// </summary>
		[Register ("getSatelliteConstellations", "(I)V", "GetGetSatelliteConstellations_IHandler")]
		public abstract void GetSatelliteConstellations (int p0);

		/// <summary>
		/// Receives an array of SatelliteInfo peers from the [L...SatelliteInfo; descriptor; the
		/// element type lives in the Data namespace, not Data.Receiver, hence the GnssData alias.
		/// </summary>
		[Register ("getSatelliteInfos", "([Lcom/velbevan/gnssserver/gnss/data/SatelliteInfo;)V", "GetGetSatelliteInfos_arrayLcom_velbevan_gnssserver_gnss_data_SatelliteInfo_Handler")]
		public abstract void GetSatelliteInfos (GnssData.SatelliteInfo[] p0);

		[Register ("getSatelliteUsedNums", "(Lcom/velbevan/gnssserver/gnss/data/receiver/SatelliteNumber;)V", "GetGetSatelliteUsedNums_Lcom_velbevan_gnssserver_gnss_data_receiver_SatelliteNumber_Handler")]
		public abstract void GetSatelliteUsedNums (ReceiverData.SatelliteNumber p0);

		[Register ("getSourceTable", "(Lcom/velbevan/gnssserver/gnss/data/receiver/DataSourceList;)V", "GetGetSourceTable_Lcom_velbevan_gnssserver_gnss_data_receiver_DataSourceList_Handler")]
		public abstract void GetSourceTable (ReceiverData.DataSourceList p0);

		[Register ("getTransformInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/TransformInfo;)V", "GetGetTransformInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_TransformInfo_Handler")]
		public abstract void GetTransformInfo (ReceiverData.TransformInfo p0);

		/// <summary>
		/// Same ([B)V descriptor as getGpggaData, with the same signed-to-unsigned byte mapping;
		/// only the Java name getTransmissionInfo separates the two.
		/// </summary>
		[Register ("getTransmissionInfo", "([B)V", "GetGetTransmissionInfo_arrayBHandler")]
		public abstract void GetTransmissionInfo (byte[] p0);

		[Register ("getWifiAutoPowerOn", "(Z)V", "GetGetWifiAutoPowerOn_ZHandler")]
		public abstract void GetWifiAutoPowerOn (bool p0);

		[Register ("getWifiInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ReceiverWifiInfo;)V", "GetGetWifiInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_Handler")]
		public abstract void GetWifiInfo (ReceiverData.ReceiverWifiInfo p0);

		/// <summary>
		/// Third PowerStatus callback; its Java name getWifiStatus does not contain PowerStatus,
		/// unlike the modem and radio variants.
		/// </summary>
		[Register ("getWifiStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/PowerStatus;)V", "GetGetWifiStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_Handler")]
		public abstract void GetWifiStatus (ReceiverData.PowerStatus p0);
	}
}
