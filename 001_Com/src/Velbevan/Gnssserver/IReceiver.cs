/*
 * Declares the managed view of a Java receiver interface, so C# code can read receiver state,
 * fetch raw arrays, hand byte data and RTCM 3 payload objects to Java, and send commands or
 * feature strings. Each member carries a Register attribute with three parts: the Java member
 * name, its JNI type signature, and a connector naming a handler getter on IReceiverInvoker in the
 * AMapBinding.Droid assembly. The runtime matches calls to Java by these strings, not by the C#
 * names. A member stays callable only while all three parts agree with the Java side and the
 * invoker.
 */
using Android.Runtime;

namespace Com.Velbevan.Gnssserver {
	/// <summary>
	/// Binds the Java interface com/velbevan/gnssserver/IReceiver; managed calls go through
	/// IReceiverInvoker, named in the third Register argument. Changing that name or the Java path
	/// breaks the lookup at run time.
	/// </summary>
	[Register ("com/velbevan/gnssserver/IReceiver", "", "Com.Velbevan.Gnssserver.IReceiverInvoker")]
	public interface IReceiver : global::Android.OS.IInterface, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The signature "()V" means no arguments and no return value. Every connector in this
		/// interface has the form "HandlerGetter:Type, Assembly", so renaming a handler getter in
		/// the invoker, or the assembly, needs the matching string edited here.
		/// </summary>
		[Register ("cleanWaitCmds", "()V", "GetCleanWaitCmdsHandler:Com.Velbevan.Gnssserver.IReceiverInvoker, AMapBinding.Droid")]
		void CleanWaitCmds ();

		/// <summary>
		/// Read-only properties such as this one bind a Java getter, so Register sits on the get
		/// accessor rather than on the property. The return signature "L...;" spells the Java class
		/// path of the result, and that path must match where the bound class is registered.
		/// </summary>
		global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NetworkStatus CacheNetworkStatus {
			[Register ("getCacheNetworkStatus", "()Lcom/velbevan/gnssserver/gnss/data/receiver/NetworkStatus;", "GetGetCacheNetworkStatusHandler:Com.Velbevan.Gnssserver.IReceiverInvoker, AMapBinding.Droid")]
			get;
		}

		global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataFrequency DataFrequency {
			[Register ("getDataFrequency", "()Lcom/velbevan/gnssserver/gnss/data/receiver/DataFrequency;", "GetGetDataFrequencyHandler:Com.Velbevan.Gnssserver.IReceiverInvoker, AMapBinding.Droid")]
			get;
		}

		/// <summary>
		/// "()[I" returns a Java int array, which reaches C# as int[].
		/// </summary>
		[Register ("getEbubbleMatrix", "()[I", "GetGetEbubbleMatrixHandler:Com.Velbevan.Gnssserver.IReceiverInvoker, AMapBinding.Droid")]
		int[] GetEbubbleMatrix ();

		/// <summary>
		/// "()I" is a Java int, the same 32-bit size as C# int, so no narrowing happens. PdopMask,
		/// GnssServerCmdSize and ReceiverBatteryLevel follow the same pattern.
		/// </summary>
		int ElevMask {
			[Register ("getElevMask", "()I", "GetGetElevMaskHandler:Com.Velbevan.Gnssserver.IReceiverInvoker, AMapBinding.Droid")]
			get;
		}

		global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.FileRecordInfo FileRecordInfo {
			[Register ("getFileRecordInfo", "()Lcom/velbevan/gnssserver/gnss/data/receiver/FileRecordInfo;", "GetGetFileRecordInfoHandler:Com.Velbevan.Gnssserver.IReceiverInvoker, AMapBinding.Droid")]
			get;
		}

		/// <summary>
		/// "()[B" is a Java byte array, declared here as C# byte[]. Java bytes are signed and C#
		/// bytes are not, so a Java value of -1 reads as 255 on this side.
		/// </summary>
		[Register ("getGga", "()[B", "GetGetGgaHandler:Com.Velbevan.Gnssserver.IReceiverInvoker, AMapBinding.Droid")]
		byte[] GetGga ();

		global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.GnssDataConfigList GnssConfigList {
			[Register ("getGnssConfigList", "()Lcom/velbevan/gnssserver/gnss/data/receiver/GnssDataConfigList;", "GetGetGnssConfigListHandler:Com.Velbevan.Gnssserver.IReceiverInvoker, AMapBinding.Droid")]
			get;
		}

		int GnssServerCmdSize {
			[Register ("getGnssServerCmdSize", "()I", "GetGetGnssServerCmdSizeHandler:Com.Velbevan.Gnssserver.IReceiverInvoker, AMapBinding.Droid")]
			get;
		}

		global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataFrequencyArray GnssSupportedFreqs {
			[Register ("getGnssSupportedFreqs", "()Lcom/velbevan/gnssserver/gnss/data/receiver/DataFrequencyArray;", "GetGetGnssSupportedFreqsHandler:Com.Velbevan.Gnssserver.IReceiverInvoker, AMapBinding.Droid")]
			get;
		}

		global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NmeaTypeArray GnssSupportedTypes {
			[Register ("getGnssSupportedTypes", "()Lcom/velbevan/gnssserver/gnss/data/receiver/NmeaTypeArray;", "GetGetGnssSupportedTypesHandler:Com.Velbevan.Gnssserver.IReceiverInvoker, AMapBinding.Droid")]
			get;
		}

		/// <summary>
		/// "()Z" is a Java boolean and maps to bool. The Java name keeps its "is" prefix, so it
		/// must stay isStopAndGoMode rather than becoming a get-style name.
		/// </summary>
		bool IsStopAndGoMode {
			[Register ("isStopAndGoMode", "()Z", "GetIsStopAndGoModeHandler:Com.Velbevan.Gnssserver.IReceiverInvoker, AMapBinding.Droid")]
			get;
		}

		global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemDialStatus ModemDialStatus {
			[Register ("getModemDialStatus", "()Lcom/velbevan/gnssserver/gnss/data/receiver/ModemDialStatus;", "GetGetModemDialStatusHandler:Com.Velbevan.Gnssserver.IReceiverInvoker, AMapBinding.Droid")]
			get;
		}

		/// <summary>
		/// Unlike the other state objects, this result's class sits under the gnss/data/diff path,
		/// and its signature must keep that path.
		/// </summary>
		global::Com.Velbevan.Gnssserver.Gnss.Data.Diff.PdaDiffStatus PdaDiffStatus {
			[Register ("getPdaDiffStatus", "()Lcom/velbevan/gnssserver/gnss/data/diff/PdaDiffStatus;", "GetGetPdaDiffStatusHandler:Com.Velbevan.Gnssserver.IReceiverInvoker, AMapBinding.Droid")]
			get;
		}

		int PdopMask {
			[Register ("getPdopMask", "()I", "GetGetPdopMaskHandler:Com.Velbevan.Gnssserver.IReceiverInvoker, AMapBinding.Droid")]
			get;
		}

		int ReceiverBatteryLevel {
			[Register ("getReceiverBatteryLevel", "()I", "GetGetReceiverBatteryLevelHandler:Com.Velbevan.Gnssserver.IReceiverInvoker, AMapBinding.Droid")]
			get;
		}

		global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ReceiverInfo ReceiverInfo {
			[Register ("getReceiverInfo", "()Lcom/velbevan/gnssserver/gnss/data/receiver/ReceiverInfo;", "GetGetReceiverInfoHandler:Com.Velbevan.Gnssserver.IReceiverInvoker, AMapBinding.Droid")]
			get;
		}

		global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Time Time {
			[Register ("getTime", "()Lcom/velbevan/gnssserver/gnss/data/receiver/Time;", "GetGetTimeHandler:Com.Velbevan.Gnssserver.IReceiverInvoker, AMapBinding.Droid")]
			get;
		}

		/// <summary>
		/// This is declared as a method, not a property, because it takes an argument. The
		/// "_arrayB" in the handler name comes from the byte[] parameter p0, and the result
		/// signature names TransmissionInfoArray.
		/// </summary>
		[Register ("getTransmissionInfoList", "([B)Lcom/velbevan/gnssserver/gnss/data/receiver/TransmissionInfoArray;", "GetGetTransmissionInfoList_arrayBHandler:Com.Velbevan.Gnssserver.IReceiverInvoker, AMapBinding.Droid")]
		global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransmissionInfoArray GetTransmissionInfoList (byte[] p0);

		/// <summary>
		/// The seven parse methods for types 1021 to 1027 share one shape. Each takes a
		/// TransmissionInfo p0 and a second object whose type depends on the message number:
		/// TransformInfo for 1021 and 1022, GeoidModelInfo for 1023 and 1024, ProjectionInfo for
		/// 1025 to 1027. Each returns void ("V"). The handler names spell out both parameter types
		/// with underscores, so changing a parameter type means editing the JNI signature and the
		/// handler name together.
		/// </summary>
		[Register ("parseRtcm3DataType1021", "(Lcom/velbevan/gnssserver/gnss/data/receiver/TransmissionInfo;Lcom/velbevan/gnssserver/gnss/data/receiver/TransformInfo;)V", "GetParseRtcm3DataType1021_Lcom_velbevan_gnssserver_gnss_data_receiver_TransmissionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_TransformInfo_Handler:Com.Velbevan.Gnssserver.IReceiverInvoker, AMapBinding.Droid")]
		void ParseRtcm3DataType1021 (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransmissionInfo p0, global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo p1);

		/// <summary>
		/// Same parameter pair as type 1021; only the Java method name and the handler name differ.
		/// </summary>
		[Register ("parseRtcm3DataType1022", "(Lcom/velbevan/gnssserver/gnss/data/receiver/TransmissionInfo;Lcom/velbevan/gnssserver/gnss/data/receiver/TransformInfo;)V", "GetParseRtcm3DataType1022_Lcom_velbevan_gnssserver_gnss_data_receiver_TransmissionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_TransformInfo_Handler:Com.Velbevan.Gnssserver.IReceiverInvoker, AMapBinding.Droid")]
		void ParseRtcm3DataType1022 (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransmissionInfo p0, global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo p1);

		/// <summary>
		/// The second parameter switches to GeoidModelInfo here and for type 1024.
		/// </summary>
		[Register ("parseRtcm3DataType1023", "(Lcom/velbevan/gnssserver/gnss/data/receiver/TransmissionInfo;Lcom/velbevan/gnssserver/gnss/data/receiver/GeoidModelInfo;)V", "GetParseRtcm3DataType1023_Lcom_velbevan_gnssserver_gnss_data_receiver_TransmissionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GeoidModelInfo_Handler:Com.Velbevan.Gnssserver.IReceiverInvoker, AMapBinding.Droid")]
		void ParseRtcm3DataType1023 (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransmissionInfo p0, global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.GeoidModelInfo p1);

		[Register ("parseRtcm3DataType1024", "(Lcom/velbevan/gnssserver/gnss/data/receiver/TransmissionInfo;Lcom/velbevan/gnssserver/gnss/data/receiver/GeoidModelInfo;)V", "GetParseRtcm3DataType1024_Lcom_velbevan_gnssserver_gnss_data_receiver_TransmissionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GeoidModelInfo_Handler:Com.Velbevan.Gnssserver.IReceiverInvoker, AMapBinding.Droid")]
		void ParseRtcm3DataType1024 (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransmissionInfo p0, global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.GeoidModelInfo p1);

		/// <summary>
		/// The second parameter is ProjectionInfo for this type and for 1026 and 1027.
		/// </summary>
		[Register ("parseRtcm3DataType1025", "(Lcom/velbevan/gnssserver/gnss/data/receiver/TransmissionInfo;Lcom/velbevan/gnssserver/gnss/data/receiver/ProjectionInfo;)V", "GetParseRtcm3DataType1025_Lcom_velbevan_gnssserver_gnss_data_receiver_TransmissionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ProjectionInfo_Handler:Com.Velbevan.Gnssserver.IReceiverInvoker, AMapBinding.Droid")]
		void ParseRtcm3DataType1025 (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransmissionInfo p0, global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ProjectionInfo p1);

		[Register ("parseRtcm3DataType1026", "(Lcom/velbevan/gnssserver/gnss/data/receiver/TransmissionInfo;Lcom/velbevan/gnssserver/gnss/data/receiver/ProjectionInfo;)V", "GetParseRtcm3DataType1026_Lcom_velbevan_gnssserver_gnss_data_receiver_TransmissionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ProjectionInfo_Handler:Com.Velbevan.Gnssserver.IReceiverInvoker, AMapBinding.Droid")]
		void ParseRtcm3DataType1026 (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransmissionInfo p0, global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ProjectionInfo p1);

		[Register ("parseRtcm3DataType1027", "(Lcom/velbevan/gnssserver/gnss/data/receiver/TransmissionInfo;Lcom/velbevan/gnssserver/gnss/data/receiver/ProjectionInfo;)V", "GetParseRtcm3DataType1027_Lcom_velbevan_gnssserver_gnss_data_receiver_TransmissionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ProjectionInfo_Handler:Com.Velbevan.Gnssserver.IReceiverInvoker, AMapBinding.Droid")]
		void ParseRtcm3DataType1027 (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransmissionInfo p0, global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ProjectionInfo p1);

		/// <summary>
		/// "([B)V" takes a byte array p0 and returns nothing. Any outcome of sending the command is
		/// not reported through this call.
		/// </summary>
		[Register ("sendCmdToOem", "([B)V", "GetSendCmdToOem_arrayBHandler:Com.Velbevan.Gnssserver.IReceiverInvoker, AMapBinding.Droid")]
		void SendCmdToOem (byte[] p0);

		/// <summary>
		/// "(Ljava/lang/String;)Z" takes a Java String, bound as C# string p0, and returns a
		/// boolean. The handler name encodes the String parameter as "Ljava_lang_String".
		/// </summary>
		[Register ("setFeature", "(Ljava/lang/String;)Z", "GetSetFeature_Ljava_lang_String_Handler:Com.Velbevan.Gnssserver.IReceiverInvoker, AMapBinding.Droid")]
		bool SetFeature (string p0);

	}
}
