/*
 * Wraps a Java object of the abstract com/velbevan/gnssserver/IReceiverListener$Stub class so that
 * managed code can call its callback methods. Each override fills a stack-allocated JNI argument
 * buffer from its parameters. It then passes an id made of the Java method name and JNI signature
 * to _members.InstanceMethods.InvokeAbstractVoidMethod, which runs the Java object's own
 * implementation. Object arguments travel as their peer Handle, or IntPtr.Zero for null, and stay
 * alive until the call returns. Arrays and strings are first copied into new Java local
 * references; non-null arrays are copied back afterwards, and those references are then deleted.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using GnssData = Com.Velbevan.Gnssserver.Gnss.Data;
using ReceiverData = Com.Velbevan.Gnssserver.Gnss.Data.Receiver;

namespace Com.Velbevan.Gnssserver
{
	/// <summary>
	/// Binds this type to the Java class named here. DoNotGenerateAcw = true stops the build from
	/// generating a Java callable wrapper, because the Java class it wraps already exists. The
	/// runtime picks this invoker when a Java instance of the abstract Stub has to be shown to
	/// managed code.
	/// </summary>
	[Register ("com/velbevan/gnssserver/IReceiverListener$Stub", DoNotGenerateAcw = true)]
	internal class ReceiverListenerStubInvoker : ReceiverListenerStub
	{
		/// <summary>
		/// Shared by every instance, this object caches the JNI class and method lookups for the
		/// Stub class. The lookups are keyed by the "name.signature" id strings below, so each id
		/// must match its Java method exactly or the lookup fails at call time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/IReceiverListener$Stub", typeof (ReceiverListenerStubInvoker));

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java reference. The transfer value
		/// tells the base class whether to take ownership of that handle or make its own reference
		/// to it.
		/// </summary>
		public ReceiverListenerStubInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Gives the base binding machinery this class's member cache in place of one derived from
		/// the base type. This is how the calls below resolve against IReceiverListener$Stub.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the managed type that _members was built for. The binding base class compares it
		/// with the runtime type of the instance when it dispatches calls.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Java method names are case-sensitive. This method and UpdateFileRecordParamsError are
		/// registered with a leading capital letter, so their id strings keep that exact casing.
		/// </summary>
		[Register ("GetCmdUpdateError", "()V", "GetGetCmdUpdateErrorHandler")]
		public override unsafe void GetCmdUpdateError ()
		{
			const string __id = "GetCmdUpdateError.()V";
			// No arguments, so null is passed in place of an argument buffer; "()V" declares no
			// parameters and a void return.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// The third Register value names the connector that Java-to-managed dispatch uses for this
		/// method. Like every other override here, this one only calls out to Java.
		/// </summary>
		[Register ("UpdateFileRecordParamsError", "()V", "GetUpdateFileRecordParamsErrorHandler")]
		public override unsafe void UpdateFileRecordParamsError ()
		{
			const string __id = "UpdateFileRecordParamsError.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// This signature takes two object parameters, in order BaseParams then WorkWay. The
		/// argument buffer below must follow that same order.
		/// </summary>
		[Register ("getBaseParams", "(Lcom/velbevan/gnssserver/gnss/data/receiver/BaseParams;Lcom/velbevan/gnssserver/gnss/data/receiver/WorkWay;)V", "GetGetBaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_BaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_WorkWay_Handler")]
		public override unsafe void GetBaseParams (ReceiverData.BaseParams p0, ReceiverData.WorkWay p1)
		{
			const string __id = "getBaseParams.(Lcom/velbevan/gnssserver/gnss/data/receiver/BaseParams;Lcom/velbevan/gnssserver/gnss/data/receiver/WorkWay;)V";
			try {
				// stackalloc sizes the buffer to the parameter count (2 here). The buffer lives
				// only on this method's stack frame, which is long enough because the call is
				// synchronous.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null managed argument becomes IntPtr.Zero, which Java receives as null.
				// Otherwise the existing JNI handle of the peer is passed without making a new
				// reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				// The call is made with abstract (virtual) dispatch, so the Java object's concrete
				// override runs, not a base implementation. A Java exception from the callee
				// surfaces here as a managed exception, and the finally block still runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Only the raw handles are in __args, so the garbage collector could otherwise
				// treat p0 and p1 as unreachable during the call and free their Java references.
				// KeepAlive holds both until the call has returned.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Follows the single-object pattern used by most methods here: one handle-or-zero
		/// argument, the call, and a KeepAlive in finally.
		/// </summary>
		[Register ("getBasePosition", "(Lcom/velbevan/gnssserver/gnss/data/receiver/Position;)V", "GetGetBasePosition_Lcom_velbevan_gnssserver_gnss_data_receiver_Position_Handler")]
		public override unsafe void GetBasePosition (ReceiverData.Position p0)
		{
			const string __id = "getBasePosition.(Lcom/velbevan/gnssserver/gnss/data/receiver/Position;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// "(F)V" takes a single Java float. Primitive arguments are copied by value into the
		/// buffer, so there is no try/finally: no reference is created and no peer needs keeping
		/// alive.
		/// </summary>
		[Register ("getBasePositionDifference", "(F)V", "GetGetBasePositionDifference_FHandler")]
		public override unsafe void GetBasePositionDifference (float p0)
		{
			const string __id = "getBasePositionDifference.(F)V";
			// A one-slot buffer holds the float. The same layout serves the int ("I") and boolean
			// ("Z") methods further down.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("getBasePositionList", "(Lcom/velbevan/gnssserver/gnss/data/receiver/BasePositionInfoArray;)V", "GetGetBasePositionList_Lcom_velbevan_gnssserver_gnss_data_receiver_BasePositionInfoArray_Handler")]
		public override unsafe void GetBasePositionList (ReceiverData.BasePositionInfoArray p0)
		{
			const string __id = "getBasePositionList.(Lcom/velbevan/gnssserver/gnss/data/receiver/BasePositionInfoArray;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The Java method name is spelled as registered. Renaming it here without renaming the
		/// Java method would break the lookup keyed by __id.
		/// </summary>
		[Register ("getBattteyLife", "(I)V", "GetGetBattteyLife_IHandler")]
		public override unsafe void GetBattteyLife (int p0)
		{
			const string __id = "getBattteyLife.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// This is an object parameter, so the handle goes in the buffer and GC.KeepAlive in
		/// finally keeps the Baudrate peer valid until Java has returned.
		/// </summary>
		[Register ("getComBaudrate", "(Lcom/velbevan/gnssserver/gnss/data/receiver/Baudrate;)V", "GetGetComBaudrate_Lcom_velbevan_gnssserver_gnss_data_receiver_Baudrate_Handler")]
		public override unsafe void GetComBaudrate (ReceiverData.Baudrate p0)
		{
			const string __id = "getComBaudrate.(Lcom/velbevan/gnssserver/gnss/data/receiver/Baudrate;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Same single-object marshalling as above. Passing null sends a Java null to the callee.
		/// </summary>
		[Register ("getCorsInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/CorsInfo;)V", "GetGetCorsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CorsInfo_Handler")]
		public override unsafe void GetCorsInfo (ReceiverData.CorsInfo p0)
		{
			const string __id = "getCorsInfo.(Lcom/velbevan/gnssserver/gnss/data/receiver/CorsInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// This method takes a ModemDialStatus, as does GetModemDialStatus later on; each goes
		/// through its own id and Java method.
		/// </summary>
		[Register ("getCsdDialStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemDialStatus;)V", "GetGetCsdDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_Handler")]
		public override unsafe void GetCsdDialStatus (ReceiverData.ModemDialStatus p0)
		{
			const string __id = "getCsdDialStatus.(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemDialStatus;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[Register ("getCsdInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/CsdInfo;)V", "GetGetCsdInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CsdInfo_Handler")]
		public override unsafe void GetCsdInfo (ReceiverData.CsdInfo p0)
		{
			const string __id = "getCsdInfo.(Lcom/velbevan/gnssserver/gnss/data/receiver/CsdInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Another parameterless callback; only the id string tells it apart from
		/// GetCmdUpdateError.
		/// </summary>
		[Register ("getDiffDataTip", "()V", "GetGetDiffDataTipHandler")]
		public override unsafe void GetDiffDataTip ()
		{
			const string __id = "getDiffDataTip.()V";
			// Passing null as the argument pointer matches the empty "()" parameter list.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("getEbubbleInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/EbubbleInfo;)V", "GetGetEbubbleInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_EbubbleInfo_Handler")]
		public override unsafe void GetEbubbleInfo (ReceiverData.EbubbleInfo p0)
		{
			const string __id = "getEbubbleInfo.(Lcom/velbevan/gnssserver/gnss/data/receiver/EbubbleInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[Register ("getExpireDate", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ExpireDate;)V", "GetGetExpireDate_Lcom_velbevan_gnssserver_gnss_data_receiver_ExpireDate_Handler")]
		public override unsafe void GetExpireDate (ReceiverData.ExpireDate p0)
		{
			const string __id = "getExpireDate.(Lcom/velbevan/gnssserver/gnss/data/receiver/ExpireDate;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// "(Z)V" takes a Java boolean. JniArgumentValue stores the bool in the JNI boolean form,
		/// and there is no cleanup because nothing is allocated.
		/// </summary>
		[Register ("getFileRecordAutoStart", "(Z)V", "GetGetFileRecordAutoStart_ZHandler")]
		public override unsafe void GetFileRecordAutoStart (bool p0)
		{
			const string __id = "getFileRecordAutoStart.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("getFileRecordFrequencyList", "(Lcom/velbevan/gnssserver/gnss/data/receiver/DataFrequencyArray;)V", "GetGetFileRecordFrequencyList_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequencyArray_Handler")]
		public override unsafe void GetFileRecordFrequencyList (ReceiverData.DataFrequencyArray p0)
		{
			const string __id = "getFileRecordFrequencyList.(Lcom/velbevan/gnssserver/gnss/data/receiver/DataFrequencyArray;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[Register ("getFileRecordParams", "(Lcom/velbevan/gnssserver/gnss/data/receiver/FileRecordInfo;)V", "GetGetFileRecordParams_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordInfo_Handler")]
		public override unsafe void GetFileRecordParams (ReceiverData.FileRecordInfo p0)
		{
			const string __id = "getFileRecordParams.(Lcom/velbevan/gnssserver/gnss/data/receiver/FileRecordInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[Register ("getFileRecordStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/FileRecordStatus;)V", "GetGetFileRecordStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordStatus_Handler")]
		public override unsafe void GetFileRecordStatus (ReceiverData.FileRecordStatus p0)
		{
			const string __id = "getFileRecordStatus.(Lcom/velbevan/gnssserver/gnss/data/receiver/FileRecordStatus;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[Register ("getGeoidModelInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/GeoidModelInfo;)V", "GetGetGeoidModelInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GeoidModelInfo_Handler")]
		public override unsafe void GetGeoidModelInfo (ReceiverData.GeoidModelInfo p0)
		{
			const string __id = "getGeoidModelInfo.(Lcom/velbevan/gnssserver/gnss/data/receiver/GeoidModelInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[Register ("getGnssDops", "(Lcom/velbevan/gnssserver/gnss/data/receiver/DopsInfo;)V", "GetGetGnssDops_Lcom_velbevan_gnssserver_gnss_data_receiver_DopsInfo_Handler")]
		public override unsafe void GetGnssDops (ReceiverData.DopsInfo p0)
		{
			const string __id = "getGnssDops.(Lcom/velbevan/gnssserver/gnss/data/receiver/DopsInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[Register ("getGnssElevmask", "(I)V", "GetGetGnssElevmask_IHandler")]
		public override unsafe void GetGnssElevmask (int p0)
		{
			const string __id = "getGnssElevmask.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("getGnssPdopMask", "(I)V", "GetGetGnssPdopMask_IHandler")]
		public override unsafe void GetGnssPdopMask (int p0)
		{
			const string __id = "getGnssPdopMask.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// "([B)V" takes a Java byte array. A managed byte[] has no Java handle, so a Java copy has
		/// to be made before the call.
		/// </summary>
		[Register ("getGpggaData", "([B)V", "GetGetGpggaData_arrayBHandler")]
		public override unsafe void GetGpggaData (byte[] p0)
		{
			const string __id = "getGpggaData.([B)V";
			// Creates a new Java byte array holding a copy of p0 and returns a local reference to
			// it. For example, a 3-byte p0 gives a Java byte[3] with the same three values.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// The copy-back and the delete both sit under this null check, so they happen only
				// when a managed array was given.
				if (p0 != null) {
					// Copies the Java array's contents back into p0, so any element the Java
					// callee changed is visible to the managed caller. In the 3-byte example, all
					// three elements are overwritten with the Java values.
					JNIEnv.CopyArray (native_p0, p0);
					// Frees the local reference from NewArray. Without this, each call would hold
					// a JNI local reference until control returns to Java.
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 alive through the copy-back above.
				GC.KeepAlive (p0);
			}
		}

		[Register ("getGprsInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/GprsInfo;)V", "GetGetGprsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GprsInfo_Handler")]
		public override unsafe void GetGprsInfo (ReceiverData.GprsInfo p0)
		{
			const string __id = "getGprsInfo.(Lcom/velbevan/gnssserver/gnss/data/receiver/GprsInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[Register ("getGprsLoginMdl", "(Z)V", "GetGetGprsLoginMdl_ZHandler")]
		public override unsafe void GetGprsLoginMdl (bool p0)
		{
			const string __id = "getGprsLoginMdl.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("getGprsStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/NetworkStatus;)V", "GetGetGprsStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_NetworkStatus_Handler")]
		public override unsafe void GetGprsStatus (ReceiverData.NetworkStatus p0)
		{
			const string __id = "getGprsStatus.(Lcom/velbevan/gnssserver/gnss/data/receiver/NetworkStatus;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Takes a single GnssDataConfigList object and marshals it like the other single-object
		/// methods.
		/// </summary>
		[Register ("getIoData", "(Lcom/velbevan/gnssserver/gnss/data/receiver/GnssDataConfigList;)V", "GetGetIoData_Lcom_velbevan_gnssserver_gnss_data_receiver_GnssDataConfigList_Handler")]
		public override unsafe void GetIoData (ReceiverData.GnssDataConfigList p0)
		{
			const string __id = "getIoData.(Lcom/velbevan/gnssserver/gnss/data/receiver/GnssDataConfigList;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// "([Z)V" takes a Java boolean array and uses the same copy-in, call, copy-back sequence
		/// as the byte arrays.
		/// </summary>
		[Register ("getIoEnable", "([Z)V", "GetGetIoEnable_arrayZHandler")]
		public override unsafe void GetIoEnable (bool[] p0)
		{
			const string __id = "getIoEnable.([Z)V";
			// Makes a Java boolean[] copy of p0; each managed bool becomes one Java boolean
			// element.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// For a non-null p0, the Java boolean values are written back element by element
				// before the local reference is released.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		[Register ("getMagnetometerInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/MagnetometerInfo;)V", "GetGetMagnetometerInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_MagnetometerInfo_Handler")]
		public override unsafe void GetMagnetometerInfo (ReceiverData.MagnetometerInfo p0)
		{
			const string __id = "getMagnetometerInfo.(Lcom/velbevan/gnssserver/gnss/data/receiver/MagnetometerInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// A boolean callback, marshalled by value like the float, int and other boolean methods.
		/// </summary>
		[Register ("getModemAutoDial", "(Z)V", "GetGetModemAutoDial_ZHandler")]
		public override unsafe void GetModemAutoDial (bool p0)
		{
			const string __id = "getModemAutoDial.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("getModemAutoDialParams", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemDialParams;)V", "GetGetModemAutoDialParams_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialParams_Handler")]
		public override unsafe void GetModemAutoDialParams (ReceiverData.ModemDialParams p0)
		{
			const string __id = "getModemAutoDialParams.(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemDialParams;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[Register ("getModemAutoPowerOn", "(Z)V", "GetGetModemAutoPowerOn_ZHandler")]
		public override unsafe void GetModemAutoPowerOn (bool p0)
		{
			const string __id = "getModemAutoPowerOn.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("getModemBandMode", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemBandMode;)V", "GetGetModemBandMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemBandMode_Handler")]
		public override unsafe void GetModemBandMode (ReceiverData.ModemBandMode p0)
		{
			const string __id = "getModemBandMode.(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemBandMode;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[Register ("getModemCommunicationMode", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemCommunicationMode;)V", "GetGetModemCommunicationMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemCommunicationMode_Handler")]
		public override unsafe void GetModemCommunicationMode (ReceiverData.ModemCommunicationMode p0)
		{
			const string __id = "getModemCommunicationMode.(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemCommunicationMode;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[Register ("getModemDialStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemDialStatus;)V", "GetGetModemDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_Handler")]
		public override unsafe void GetModemDialStatus (ReceiverData.ModemDialStatus p0)
		{
			const string __id = "getModemDialStatus.(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemDialStatus;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[Register ("getModemPowerStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/PowerStatus;)V", "GetGetModemPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_Handler")]
		public override unsafe void GetModemPowerStatus (ReceiverData.PowerStatus p0)
		{
			const string __id = "getModemPowerStatus.(Lcom/velbevan/gnssserver/gnss/data/receiver/PowerStatus;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[Register ("getModemSignal", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemSignal;)V", "GetGetModemSignal_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemSignal_Handler")]
		public override unsafe void GetModemSignal (ReceiverData.ModemSignal p0)
		{
			const string __id = "getModemSignal.(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemSignal;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// "([L...NmeaData;)V" takes a Java array of NmeaData objects, so the generic
		/// NewArray/CopyArray overloads are used to handle peer elements.
		/// </summary>
		[Register ("getNmeaOutputList", "([Lcom/velbevan/gnssserver/gnss/data/receiver/NmeaData;)V", "GetGetNmeaOutputList_arrayLcom_velbevan_gnssserver_gnss_data_receiver_NmeaData_Handler")]
		public override unsafe void GetNmeaOutputList (ReceiverData.NmeaData[] p0)
		{
			const string __id = "getNmeaOutputList.([Lcom/velbevan/gnssserver/gnss/data/receiver/NmeaData;)V";
			// Builds a Java object array and stores each element's Java reference in it.
			IntPtr native_p0 = JNIEnv.NewArray<ReceiverData.NmeaData> (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					// Copies the Java array's elements back into p0 as NmeaData peers, so
					// replacing an element on the Java side replaces it in p0 too.
					JNIEnv.CopyArray<ReceiverData.NmeaData> (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Single DataFrequency argument, marshalled the same way as the other single-object
		/// methods.
		/// </summary>
		[Register ("getPosDataFrequency", "(Lcom/velbevan/gnssserver/gnss/data/receiver/DataFrequency;)V", "GetGetPosDataFrequency_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequency_Handler")]
		public override unsafe void GetPosDataFrequency (ReceiverData.DataFrequency p0)
		{
			const string __id = "getPosDataFrequency.(Lcom/velbevan/gnssserver/gnss/data/receiver/DataFrequency;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Two object parameters, PositionInfo then Course. Both handles go in the buffer in that
		/// order and both are kept alive in finally.
		/// </summary>
		[Register ("getPositionEx", "(Lcom/velbevan/gnssserver/gnss/data/receiver/PositionInfo;Lcom/velbevan/gnssserver/gnss/data/receiver/Course;)V", "GetGetPositionEx_Lcom_velbevan_gnssserver_gnss_data_receiver_PositionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_Course_Handler")]
		public override unsafe void GetPositionEx (ReceiverData.PositionInfo p0, ReceiverData.Course p1)
		{
			const string __id = "getPositionEx.(Lcom/velbevan/gnssserver/gnss/data/receiver/PositionInfo;Lcom/velbevan/gnssserver/gnss/data/receiver/Course;)V";
			try {
				// Two slots, matching the two parameters in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		[Register ("getProjectionInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ProjectionInfo;)V", "GetGetProjectionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ProjectionInfo_Handler")]
		public override unsafe void GetProjectionInfo (ReceiverData.ProjectionInfo p0)
		{
			const string __id = "getProjectionInfo.(Lcom/velbevan/gnssserver/gnss/data/receiver/ProjectionInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[Register ("getRadioAutoPowerOn", "(Z)V", "GetGetRadioAutoPowerOn_ZHandler")]
		public override unsafe void GetRadioAutoPowerOn (bool p0)
		{
			const string __id = "getRadioAutoPowerOn.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("getRadioChannelList", "(Lcom/velbevan/gnssserver/gnss/data/receiver/RadioChannelArray;)V", "GetGetRadioChannelList_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioChannelArray_Handler")]
		public override unsafe void GetRadioChannelList (ReceiverData.RadioChannelArray p0)
		{
			const string __id = "getRadioChannelList.(Lcom/velbevan/gnssserver/gnss/data/receiver/RadioChannelArray;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[Register ("getRadioInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/RadioInfo;)V", "GetGetRadioInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioInfo_Handler")]
		public override unsafe void GetRadioInfo (ReceiverData.RadioInfo p0)
		{
			const string __id = "getRadioInfo.(Lcom/velbevan/gnssserver/gnss/data/receiver/RadioInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[Register ("getRadioPowerStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/PowerStatus;)V", "GetGetRadioPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_Handler")]
		public override unsafe void GetRadioPowerStatus (ReceiverData.PowerStatus p0)
		{
			const string __id = "getRadioPowerStatus.(Lcom/velbevan/gnssserver/gnss/data/receiver/PowerStatus;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[Register ("getReceiverInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ReceiverInfo;)V", "GetGetReceiverInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverInfo_Handler")]
		public override unsafe void GetReceiverInfo (ReceiverData.ReceiverInfo p0)
		{
			const string __id = "getReceiverInfo.(Lcom/velbevan/gnssserver/gnss/data/receiver/ReceiverInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// "(Ljava/lang/String;)V" takes a java.lang.String. A managed string has no Java handle,
		/// so a Java copy is created for the call.
		/// </summary>
		[Register ("getRegCode", "(Ljava/lang/String;)V", "GetGetRegCode_Ljava_lang_String_Handler")]
		public override unsafe void GetRegCode (string p0)
		{
			const string __id = "getRegCode.(Ljava/lang/String;)V";
			// Creates a Java string from p0 and returns a local reference this method owns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Releases the Java string whether or not the call threw. No KeepAlive is needed
				// because the Java string, not p0, is what Java sees, and nothing is copied back.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// An int callback passed by value. Its meaning comes from the Java side, and this invoker
		/// forwards it unchanged.
		/// </summary>
		[Register ("getSatelliteConstellations", "(I)V", "GetGetSatelliteConstellations_IHandler")]
		public override unsafe void GetSatelliteConstellations (int p0)
		{
			const string __id = "getSatelliteConstellations.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// The element type here is SatelliteInfo from the GnssData namespace, not the receiver
		/// namespace used by the other methods. The signature path differs to match.
		/// </summary>
		[Register ("getSatelliteInfos", "([Lcom/velbevan/gnssserver/gnss/data/SatelliteInfo;)V", "GetGetSatelliteInfos_arrayLcom_velbevan_gnssserver_gnss_data_SatelliteInfo_Handler")]
		public override unsafe void GetSatelliteInfos (GnssData.SatelliteInfo[] p0)
		{
			const string __id = "getSatelliteInfos.([Lcom/velbevan/gnssserver/gnss/data/SatelliteInfo;)V";
			// Generic NewArray builds a Java SatelliteInfo[] from the managed peers.
			IntPtr native_p0 = JNIEnv.NewArray<GnssData.SatelliteInfo> (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					// Writes the Java array's elements back into p0, then the following line frees
					// the array's local reference.
					JNIEnv.CopyArray<GnssData.SatelliteInfo> (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		[Register ("getSatelliteUsedNums", "(Lcom/velbevan/gnssserver/gnss/data/receiver/SatelliteNumber;)V", "GetGetSatelliteUsedNums_Lcom_velbevan_gnssserver_gnss_data_receiver_SatelliteNumber_Handler")]
		public override unsafe void GetSatelliteUsedNums (ReceiverData.SatelliteNumber p0)
		{
			const string __id = "getSatelliteUsedNums.(Lcom/velbevan/gnssserver/gnss/data/receiver/SatelliteNumber;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[Register ("getSourceTable", "(Lcom/velbevan/gnssserver/gnss/data/receiver/DataSourceList;)V", "GetGetSourceTable_Lcom_velbevan_gnssserver_gnss_data_receiver_DataSourceList_Handler")]
		public override unsafe void GetSourceTable (ReceiverData.DataSourceList p0)
		{
			const string __id = "getSourceTable.(Lcom/velbevan/gnssserver/gnss/data/receiver/DataSourceList;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Single TransformInfo argument, marshalled the same way as the other single-object
		/// methods.
		/// </summary>
		[Register ("getTransformInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/TransformInfo;)V", "GetGetTransformInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_TransformInfo_Handler")]
		public override unsafe void GetTransformInfo (ReceiverData.TransformInfo p0)
		{
			const string __id = "getTransformInfo.(Lcom/velbevan/gnssserver/gnss/data/receiver/TransformInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// This method takes a byte array, like GetGpggaData, and uses the same sequence: new Java
		/// array, call, copy back when p0 is not null, delete the reference.
		/// </summary>
		[Register ("getTransmissionInfo", "([B)V", "GetGetTransmissionInfo_arrayBHandler")]
		public override unsafe void GetTransmissionInfo (byte[] p0)
		{
			const string __id = "getTransmissionInfo.([B)V";
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Boolean by value, no cleanup needed.
		/// </summary>
		[Register ("getWifiAutoPowerOn", "(Z)V", "GetGetWifiAutoPowerOn_ZHandler")]
		public override unsafe void GetWifiAutoPowerOn (bool p0)
		{
			const string __id = "getWifiAutoPowerOn.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("getWifiInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ReceiverWifiInfo;)V", "GetGetWifiInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_Handler")]
		public override unsafe void GetWifiInfo (ReceiverData.ReceiverWifiInfo p0)
		{
			const string __id = "getWifiInfo.(Lcom/velbevan/gnssserver/gnss/data/receiver/ReceiverWifiInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// This method takes the same PowerStatus type as GetModemPowerStatus and
		/// GetRadioPowerStatus, each through its own Java method id.
		/// </summary>
		[Register ("getWifiStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/PowerStatus;)V", "GetGetWifiStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_Handler")]
		public override unsafe void GetWifiStatus (ReceiverData.PowerStatus p0)
		{
			const string __id = "getWifiStatus.(Lcom/velbevan/gnssserver/gnss/data/receiver/PowerStatus;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Holds the PowerStatus peer until Java returns, as in every object-argument
				// method here.
				GC.KeepAlive (p0);
			}
		}
	}
}
