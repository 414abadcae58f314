/*
 * Exposes a Java receiver-command object to managed code as a Java.Lang.Object peer, so each call
 * crosses JNI in one of two directions. Outbound, a public virtual method packs its arguments into
 * a stack array of JNI values and invokes the same-named Java method through _members. Inbound, a
 * Get...Handler connector lazily builds and caches a delegate around a static n_ callback. That
 * callback turns raw JNI handles back into managed wrappers and calls the virtual method, so a
 * managed override can receive calls made from Java. The shared state is the per-method static
 * delegate cache plus the _members description of the Java class, and callers obtain an instance
 * through the Instance property.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Com.Velbevan.Gnssserver.Gnss.Data.Receiver;

namespace Com.Velbevan.Gnssserver
{
	[Register("com/velbevan/gnssserver/ReceiverCmdManager", DoNotGenerateAcw = true)]
	public partial class ReceiverCmdManager : Java.Lang.Object
	{
		/// <summary>
		/// Register maps this constant to the Java static field of the same name. Because it is a
		/// C# const, its string value is copied into each compiled caller rather than read from
		/// Java at run time.
		/// </summary>
		[Register("GNSSSERVER_BROADCAST_INTENT")]
		public const string GnssserverBroadcastIntent = "com.velbevan.gnssserver.COMMAND";

		static Delegate cb_setCmdAddPostionToBaseList_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_BasePositionInfo_;
		static Delegate cb_setCmdBreakGprs_Landroid_content_Context_;
		static Delegate cb_setCmdClearBasePostionList_Landroid_content_Context_;
		static Delegate cb_setCmdDataRouting_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_DataRoutingInfo_;
		static Delegate cb_setCmdDialModem_Landroid_content_Context_Z;
		static Delegate cb_setCmdDisableOtherIos_Landroid_content_Context_I;
		static Delegate cb_setCmdEbubbleCalibration_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EbubbleCalibration_;
		static Delegate cb_setCmdEphremisReset_Landroid_content_Context_;
		static Delegate cb_setCmdLoginGprs_Landroid_content_Context_;
		static Delegate cb_setCmdOutputEBubbleData_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumDataFrequency_;
		static Delegate cb_setCmdOutputMagneticData_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumDataFrequency_;
		static Delegate cb_setCmdOutputNmea_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_NmeaSetParam_;
		static Delegate cb_setCmdOutputPosData_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumDataFrequency_;
		static Delegate cb_setCmdPowerModem_Landroid_content_Context_Z;
		static Delegate cb_setCmdPowerOffReceiver_Landroid_content_Context_;
		static Delegate cb_setCmdQueryBaseParams_Landroid_content_Context_;
		static Delegate cb_setCmdQueryBasePositionDifference_Landroid_content_Context_;
		static Delegate cb_setCmdQueryBasePositionList_Landroid_content_Context_;
		static Delegate cb_setCmdQueryBatteryLife_Landroid_content_Context_;
		static Delegate cb_setCmdQueryComBaudrate_Landroid_content_Context_;
		static Delegate cb_setCmdQueryCorsInfo_Landroid_content_Context_;
		static Delegate cb_setCmdQueryCsdDialStatus_Landroid_content_Context_;
		static Delegate cb_setCmdQueryCsdInfo_Landroid_content_Context_;
		static Delegate cb_setCmdQueryFileRecordAutoStart_Landroid_content_Context_;
		static Delegate cb_setCmdQueryFileRecordFrequency_Landroid_content_Context_;
		static Delegate cb_setCmdQueryFileRecordParams_Landroid_content_Context_;
		static Delegate cb_setCmdQueryFileRecordStatus_Landroid_content_Context_;
		static Delegate cb_setCmdQueryGnssElevMask_Landroid_content_Context_;
		static Delegate cb_setCmdQueryGnssPDopMask_Landroid_content_Context_;
		static Delegate cb_setCmdQueryGprsInfo_Landroid_content_Context_;
		static Delegate cb_setCmdQueryGprsLoginMdl_Landroid_content_Context_;
		static Delegate cb_setCmdQueryGprsStatus_Landroid_content_Context_;
		static Delegate cb_setCmdQueryIoData_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumGnssIoId_;
		static Delegate cb_setCmdQueryIoEnable_Landroid_content_Context_;
		static Delegate cb_setCmdQueryModemAutoDial_Landroid_content_Context_;
		static Delegate cb_setCmdQueryModemAutoPowerOn_Landroid_content_Context_;
		static Delegate cb_setCmdQueryModemBandMode_Landroid_content_Context_;
		static Delegate cb_setCmdQueryModemCommunicationMode_Landroid_content_Context_;
		static Delegate cb_setCmdQueryModemDialParams_Landroid_content_Context_;
		static Delegate cb_setCmdQueryModemDialStatus_Landroid_content_Context_;
		static Delegate cb_setCmdQueryModemPowerStatus_Landroid_content_Context_;
		static Delegate cb_setCmdQueryModemSignal_Landroid_content_Context_;
		static Delegate cb_setCmdQueryNmeaOutputList_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumGnssIoId_;
		static Delegate cb_setCmdQueryPosDataFrequency_Landroid_content_Context_;
		static Delegate cb_setCmdQueryRadioAutoPower_Landroid_content_Context_;
		static Delegate cb_setCmdQueryRadioChannelList_Landroid_content_Context_;
		static Delegate cb_setCmdQueryRadioInfo_Landroid_content_Context_;
		static Delegate cb_setCmdQueryRadioPowerStatus_Landroid_content_Context_;
		static Delegate cb_setCmdQueryReceiverInfo_Landroid_content_Context_;
		static Delegate cb_setCmdQueryRegCode_Landroid_content_Context_;
		static Delegate cb_setCmdQuerySourceTable_Landroid_content_Context_;
		static Delegate cb_setCmdQueryWifiAutoPowerOn_Landroid_content_Context_;
		static Delegate cb_setCmdQueryWifiParams_Landroid_content_Context_;
		static Delegate cb_setCmdQueryWifiStatus_Landroid_content_Context_;
		static Delegate cb_setCmdRegReceiver_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_RegisterCode_;
		static Delegate cb_setCmdRemovePostionFromBaseList_Landroid_content_Context_I;
		static Delegate cb_setCmdResetReceiver_Landroid_content_Context_;
		static Delegate cb_setCmdSendDiffDataToOem_Landroid_content_Context_arrayB;
		static Delegate cb_setCmdSetGnssDataUnLogall_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumGnssIoId_;
		static Delegate cb_setCmdStartBase_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_BaseParams_;
		static Delegate cb_setCmdStartFileRecord_Landroid_content_Context_Z;
		static Delegate cb_setCmdStartPpk_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_PpkStartInfo_;
		static Delegate cb_setCmdStartRover_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_RoverParams_;
		static Delegate cb_setCmdStopPPK_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_PpkStopInfo_;
		static Delegate cb_setCmdUpdateBasePositionDifference_Landroid_content_Context_F;
		static Delegate cb_setCmdUpdateComBaudrate_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumBaudrate_;
		static Delegate cb_setCmdUpdateCorsInfo_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_CorsInfo_;
		static Delegate cb_setCmdUpdateCsdInfo_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_CsdInfo_;
		static Delegate cb_setCmdUpdateFileRecordAutoStart_Landroid_content_Context_Z;
		static Delegate cb_setCmdUpdateFileRecordParams_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordInfo_;
		static Delegate cb_setCmdUpdateGprsInfo_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_GprsInfo_;
		static Delegate cb_setCmdUpdateGprsLoginMdl_Landroid_content_Context_Z;
		static Delegate cb_setCmdUpdateModemAutoDial_Landroid_content_Context_Z;
		static Delegate cb_setCmdUpdateModemAutoPowerOn_Landroid_content_Context_Z;
		static Delegate cb_setCmdUpdateModemBandMode_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumModemBandMode_;
		static Delegate cb_setCmdUpdateModemCommunicationMode_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumModemCommunicationMode_;
		static Delegate cb_setCmdUpdateModemDialParams_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialParams_;
		static Delegate cb_setCmdUpdateRadioAirBaudrate_Landroid_content_Context_I;
		static Delegate cb_setCmdUpdateRadioAutoPower_Landroid_content_Context_Z;
		static Delegate cb_setCmdUpdateRadioCallSign_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_DataRadioCallsign_;
		static Delegate cb_setCmdUpdateRadioFec_Landroid_content_Context_Z;
		static Delegate cb_setCmdUpdateRadioFrequency_Landroid_content_Context_D;
		static Delegate cb_setCmdUpdateRadioPower_Landroid_content_Context_D;
		static Delegate cb_setCmdUpdateRadioPowerOn_Landroid_content_Context_Z;
		static Delegate cb_setCmdUpdateRadioProtocol_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumRadioProtocol_;
		static Delegate cb_setCmdUpdateRadioSensitivity_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumSensitivity_;
		static Delegate cb_setCmdUpdateRadioStepper_Landroid_content_Context_D;
		static Delegate cb_setCmdUpdateWifiAutoPowerOn_Landroid_content_Context_Z;
		static Delegate cb_setCmdUpdateWifiParams_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_;
		static Delegate cb_setCmdUpdateWifiPowerOn_Landroid_content_Context_Z;

		/// <summary>
		/// Raw JNI handle of the Java class this wrapper is bound to, taken from the peer type
		/// recorded in _members.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the runtime the member table it uses to look up and call Java methods for this
		/// type. The two attributes hide it from debugger views and editor completion.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the bound Java class and this managed type. The
		/// binding runtime compares them with an instance's actual type to tell a plain wrapper
		/// apart from a managed subclass.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime when it needs a managed wrapper for an existing Java object.
		/// transfer says whether the wrapper takes over the passed reference, as TransferLocalRef
		/// does in Instance, or leaves it with the caller, as DoNotTransfer does.
		/// </summary>
		protected ReceiverCmdManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public static unsafe ReceiverCmdManager Instance
		{
			[Register("getInstance", "()Lcom/velbevan/gnssserver/ReceiverCmdManager;", "")]
			get
			{
				// Calls the static Java getInstance() on every read. Nothing is cached on the
				// managed side, so two reads make two JNI calls.
				JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("getInstance.()Lcom/velbevan/gnssserver/ReceiverCmdManager;", null);
				// TransferLocalRef hands the local reference to the wrapper machinery, which
				// releases it. If a managed wrapper already exists for that Java object, it can be
				// returned instead of a new one. A null Java result yields null.
				return Java.Lang.Object.GetObject<ReceiverCmdManager>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector named in the Register attribute of SetCmdAddPostionToBaseList. The runtime
		/// calls it to obtain the delegate that routes a Java-side call of that method into
		/// n_SetCmdAddPostionToBaseList... and from there into managed code.
		/// </summary>
		static Delegate GetSetCmdAddPostionToBaseList_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_BasePositionInfo_Handler()
		{
			// The delegate is built lazily on first request and then reused.
			// JNINativeWrapper.CreateDelegate wraps the callback so that a managed exception is
			// passed to the runtime's handler instead of unwinding across the native JNI frame.
			if (cb_setCmdAddPostionToBaseList_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_BasePositionInfo_ == null)
				cb_setCmdAddPostionToBaseList_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_BasePositionInfo_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_SetCmdAddPostionToBaseList_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_BasePositionInfo_));
			return cb_setCmdAddPostionToBaseList_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_BasePositionInfo_;
		}

		/// <summary>
		/// Entry point from Java. jnienv and native__this are the JNI environment and the receiving
		/// Java object; native_p0 and native_p1 are the Context and BasePositionInfo arguments as
		/// raw handles.
		/// </summary>
		static void n_SetCmdAddPostionToBaseList_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_BasePositionInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer is used because these handles are JNI references owned by the calling
			// frame, and the wrappers only borrow them for this call. A zero handle for an
			// argument comes out as a null p0 or p1.
			ReceiverCmdManager self = Java.Lang.Object.GetObject<ReceiverCmdManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Context p0 = Java.Lang.Object.GetObject<Context>(native_p0, JniHandleOwnership.DoNotTransfer);
			BasePositionInfo p1 = Java.Lang.Object.GetObject<BasePositionInfo>(native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatching through the virtual method means a managed subclass override runs if one
			// exists; the base implementation here calls straight back into Java.
			self.SetCmdAddPostionToBaseList(p0, p1);
		}

		/// <summary>
		/// The three Register values are the Java method name, its JNI signature (a Context and a
		/// BasePositionInfo in, void out) and the connector method above.
		/// </summary>
		[Register("setCmdAddPostionToBaseList", "(Landroid/content/Context;Lcom/velbevan/gnssserver/gnss/data/receiver/BasePositionInfo;)V", "GetSetCmdAddPostionToBaseList_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_BasePositionInfo_Handler")]
		public virtual unsafe void SetCmdAddPostionToBaseList(Context p0, BasePositionInfo p1)
		{
			try
			{
				// stackalloc places the two-slot argument block on the stack for this single call,
				// so it must not be stored anywhere that outlives the method.
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				// A null managed argument is passed as IntPtr.Zero, which Java receives as null.
				// Whether null is accepted is decided by the Java method.
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
				// The lookup key is the name, a dot, then the JNI signature, and it must match the
				// Java declaration exactly or the method lookup fails at run time. On a plain
				// wrapper, InvokeVirtualVoidMethod dispatches virtually. On a managed subclass it
				// calls this class's Java method non-virtually, which keeps a base call from
				// looping back into the override.
				_members.InstanceMethods.InvokeVirtualVoidMethod("setCmdAddPostionToBaseList.(Landroid/content/Context;Lcom/velbevan/gnssserver/gnss/data/receiver/BasePositionInfo;)V", this, args);
			}
			finally
			{
				// KeepAlive keeps the managed wrappers reachable until the Java call returns, so a
				// collection mid-call cannot finalize them and release the handles copied into
				// args. Placing it in finally keeps this true when the call throws.
				GC.KeepAlive(p0);
				GC.KeepAlive(p1);
			}
		}

		/// <summary>
		/// Same lazy connector pattern. _JniMarshal_PPL_V matches a callback that takes the
		/// environment, the receiver and one object handle, and returns nothing.
		/// </summary>
		static Delegate GetSetCmdBreakGprs_Landroid_content_Context_Handler()
		{
			if (cb_setCmdBreakGprs_Landroid_content_Context_ == null)
				cb_setCmdBreakGprs_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetCmdBreakGprs_Landroid_content_Context_));
			return cb_setCmdBreakGprs_Landroid_content_Context_;
		}

		/// <summary>
		/// Receives only a Context handle, because this command carries no other data.
		/// </summary>
		static void n_SetCmdBreakGprs_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ReceiverCmdManager self = Java.Lang.Object.GetObject<ReceiverCmdManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Context p0 = Java.Lang.Object.GetObject<Context>(native_p0, JniHandleOwnership.DoNotTransfer);
			self.SetCmdBreakGprs(p0);
		}

		/// <summary>
		/// Single-argument binding: (Landroid/content/Context;)V means one Context parameter and no
		/// return value.
		/// </summary>
		[Register("setCmdBreakGprs", "(Landroid/content/Context;)V", "GetSetCmdBreakGprs_Landroid_content_Context_Handler")]
		public virtual unsafe void SetCmdBreakGprs(Context p0)
		{
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setCmdBreakGprs.(Landroid/content/Context;)V", this, args);
			}
			finally
			{
				// Only p0 needs KeepAlive, since there is no other object argument whose handle
				// was copied.
				GC.KeepAlive(p0);
			}
		}

		/// <summary>
		/// Connector for setCmdClearBasePostionList. The first call creates the delegate and later
		/// calls return the cached one.
		/// </summary>
		static Delegate GetSetCmdClearBasePostionList_Landroid_content_Context_Handler()
		{
			if (cb_setCmdClearBasePostionList_Landroid_content_Context_ == null)
				cb_setCmdClearBasePostionList_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetCmdClearBasePostionList_Landroid_content_Context_));
			return cb_setCmdClearBasePostionList_Landroid_content_Context_;
		}

		/// <summary>
		/// Same shape as n_SetCmdBreakGprs: the Context is wrapped without taking ownership, then
		/// the call goes through the virtual method.
		/// </summary>
		static void n_SetCmdClearBasePostionList_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ReceiverCmdManager self = Java.Lang.Object.GetObject<ReceiverCmdManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Context p0 = Java.Lang.Object.GetObject<Context>(native_p0, JniHandleOwnership.DoNotTransfer);
			self.SetCmdClearBasePostionList(p0);
		}

		/// <summary>
		/// Call shape identical to SetCmdBreakGprs; only the name in Register and the lookup key
		/// differs. That name must keep the exact spelling of the Java method, or the binding no
		/// longer finds it.
		/// </summary>
		[Register("setCmdClearBasePostionList", "(Landroid/content/Context;)V", "GetSetCmdClearBasePostionList_Landroid_content_Context_Handler")]
		public virtual unsafe void SetCmdClearBasePostionList(Context p0)
		{
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setCmdClearBasePostionList.(Landroid/content/Context;)V", this, args);
			}
			finally
			{
				GC.KeepAlive(p0);
			}
		}

		/// <summary>
		/// PPLL_V again, since DataRoutingInfo travels as a second object handle just as
		/// BasePositionInfo does.
		/// </summary>
		static Delegate GetSetCmdDataRouting_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_DataRoutingInfo_Handler()
		{
			if (cb_setCmdDataRouting_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_DataRoutingInfo_ == null)
				cb_setCmdDataRouting_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_DataRoutingInfo_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_SetCmdDataRouting_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_DataRoutingInfo_));
			return cb_setCmdDataRouting_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_DataRoutingInfo_;
		}

		static void n_SetCmdDataRouting_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_DataRoutingInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ReceiverCmdManager self = Java.Lang.Object.GetObject<ReceiverCmdManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Context p0 = Java.Lang.Object.GetObject<Context>(native_p0, JniHandleOwnership.DoNotTransfer);
			// GetObject finds or creates a managed DataRoutingInfo wrapper for the handle, while
			// the object's data stays on the Java side.
			DataRoutingInfo p1 = Java.Lang.Object.GetObject<DataRoutingInfo>(native_p1, JniHandleOwnership.DoNotTransfer);
			self.SetCmdDataRouting(p0, p1);
		}

		[Register("setCmdDataRouting", "(Landroid/content/Context;Lcom/velbevan/gnssserver/gnss/data/receiver/DataRoutingInfo;)V", "GetSetCmdDataRouting_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_DataRoutingInfo_Handler")]
		public virtual unsafe void SetCmdDataRouting(Context p0, DataRoutingInfo p1)
		{
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
				// The signature here lists DataRoutingInfo as the second parameter. Changing the
				// managed parameter type without changing this string would pass a handle Java
				// does not expect.
				_members.InstanceMethods.InvokeVirtualVoidMethod("setCmdDataRouting.(Landroid/content/Context;Lcom/velbevan/gnssserver/gnss/data/receiver/DataRoutingInfo;)V", this, args);
			}
			finally
			{
				GC.KeepAlive(p0);
				GC.KeepAlive(p1);
			}
		}

		/// <summary>
		/// The Z suffix selects _JniMarshal_PPLZ_V, whose last parameter is a JNI boolean delivered
		/// directly as a bool.
		/// </summary>
		static Delegate GetSetCmdDialModem_Landroid_content_Context_ZHandler()
		{
			if (cb_setCmdDialModem_Landroid_content_Context_Z == null)
				cb_setCmdDialModem_Landroid_content_Context_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLZ_V(n_SetCmdDialModem_Landroid_content_Context_Z));
			return cb_setCmdDialModem_Landroid_content_Context_Z;
		}

		/// <summary>
		/// p1 arrives as a plain bool value, so only the Context needs a wrapper lookup.
		/// </summary>
		static void n_SetCmdDialModem_Landroid_content_Context_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			ReceiverCmdManager self = Java.Lang.Object.GetObject<ReceiverCmdManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Context p0 = Java.Lang.Object.GetObject<Context>(native_p0, JniHandleOwnership.DoNotTransfer);
			self.SetCmdDialModem(p0, p1);
		}

		[Register("setCmdDialModem", "(Landroid/content/Context;Z)V", "GetSetCmdDialModem_Landroid_content_Context_ZHandler")]
		public virtual unsafe void SetCmdDialModem(Context p0, bool p1)
		{
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				// Primitive values go into the argument slot by value, with no handle involved.
				args[1] = new JniArgumentValue(p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setCmdDialModem.(Landroid/content/Context;Z)V", this, args);
			}
			finally
			{
				// Only p0 is kept alive; the bool p1 has no managed object behind it.
				GC.KeepAlive(p0);
			}
		}

		static Delegate GetSetCmdDisableOtherIos_Landroid_content_Context_IHandler()
		{
			if (cb_setCmdDisableOtherIos_Landroid_content_Context_I == null)
				cb_setCmdDisableOtherIos_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_V(n_SetCmdDisableOtherIos_Landroid_content_Context_I));
			return cb_setCmdDisableOtherIos_Landroid_content_Context_I;
		}

		static void n_SetCmdDisableOtherIos_Landroid_content_Context_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			ReceiverCmdManager self = Java.Lang.Object.GetObject<ReceiverCmdManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Context p0 = Java.Lang.Object.GetObject<Context>(native_p0, JniHandleOwnership.DoNotTransfer);
			// The int reaches the managed method unchanged, with no range check in the binding.
			self.SetCmdDisableOtherIos(p0, p1);
		}

		[Register("setCmdDisableOtherIos", "(Landroid/content/Context;I)V", "GetSetCmdDisableOtherIos_Landroid_content_Context_IHandler")]
		public virtual unsafe void SetCmdDisableOtherIos(Context p0, int p1)
		{
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				// The int is passed to Java as it stands; any limit on accepted values is applied
				// only by the Java method.
				args[1] = new JniArgumentValue(p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setCmdDisableOtherIos.(Landroid/content/Context;I)V", this, args);
			}
			finally
			{
				GC.KeepAlive(p0);
			}
		}

		/// <summary>
		/// EbubbleCalibration is a Java-backed object, so this connector uses the two-handle PPLL_V
		/// shape.
		/// </summary>
		static Delegate GetSetCmdEbubbleCalibration_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EbubbleCalibration_Handler()
		{
			if (cb_setCmdEbubbleCalibration_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EbubbleCalibration_ == null)
				cb_setCmdEbubbleCalibration_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EbubbleCalibration_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_SetCmdEbubbleCalibration_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EbubbleCalibration_));
			return cb_setCmdEbubbleCalibration_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EbubbleCalibration_;
		}

		static void n_SetCmdEbubbleCalibration_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EbubbleCalibration_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ReceiverCmdManager self = Java.Lang.Object.GetObject<ReceiverCmdManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Context p0 = Java.Lang.Object.GetObject<Context>(native_p0, JniHandleOwnership.DoNotTransfer);
			// The calibration argument is wrapped without taking ownership, the same as the
			// Context.
			EbubbleCalibration p1 = Java.Lang.Object.GetObject<EbubbleCalibration>(native_p1, JniHandleOwnership.DoNotTransfer);
			self.SetCmdEbubbleCalibration(p0, p1);
		}

		/// <summary>
		/// The signature takes a Context and an EbubbleCalibration and returns void. Both arguments
		/// are object handles, so both are kept alive in the finally block.
		/// </summary>
		[Register("setCmdEbubbleCalibration", "(Landroid/content/Context;Lcom/velbevan/gnssserver/gnss/data/receiver/EbubbleCalibration;)V", "GetSetCmdEbubbleCalibration_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EbubbleCalibration_Handler")]
		public virtual unsafe void SetCmdEbubbleCalibration(Context p0, EbubbleCalibration p1)
		{
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setCmdEbubbleCalibration.(Landroid/content/Context;Lcom/velbevan/gnssserver/gnss/data/receiver/EbubbleCalibration;)V", this, args);
			}
			finally
			{
				GC.KeepAlive(p0);
				GC.KeepAlive(p1);
			}
		}

		/// <summary>
		/// Connector for setCmdEphremisReset, which takes a single Context. Its delegate is cached
		/// after the first request.
		/// </summary>
		static Delegate GetSetCmdEphremisReset_Landroid_content_Context_Handler()
		{
			if (cb_setCmdEphremisReset_Landroid_content_Context_ == null)
				cb_setCmdEphremisReset_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetCmdEphremisReset_Landroid_content_Context_));
			return cb_setCmdEphremisReset_Landroid_content_Context_;
		}

		static void n_SetCmdEphremisReset_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The receiver is resolved from native__this so that the call lands on the managed
			// peer of the Java object that made it.
			ReceiverCmdManager self = Java.Lang.Object.GetObject<ReceiverCmdManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Context p0 = Java.Lang.Object.GetObject<Context>(native_p0, JniHandleOwnership.DoNotTransfer);
			self.SetCmdEphremisReset(p0);
		}

		/// <summary>
		/// Context-only command. As with the other single-argument methods, a null Context is sent
		/// to Java as a null reference.
		/// </summary>
		[Register("setCmdEphremisReset", "(Landroid/content/Context;)V", "GetSetCmdEphremisReset_Landroid_content_Context_Handler")]
		public virtual unsafe void SetCmdEphremisReset(Context p0)
		{
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setCmdEphremisReset.(Landroid/content/Context;)V", this, args);
			}
			finally
			{
				GC.KeepAlive(p0);
			}
		}

		/// <summary>
		/// Connector for setCmdLoginGprs, built around the one-handle PPL_V shape.
		/// </summary>
		static Delegate GetSetCmdLoginGprs_Landroid_content_Context_Handler()
		{
			// The method group passed to the marshal delegate fixes which static callback the JNI
			// call will reach, so its name must stay in step with the callback's declaration.
			if (cb_setCmdLoginGprs_Landroid_content_Context_ == null)
				cb_setCmdLoginGprs_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetCmdLoginGprs_Landroid_content_Context_));
			return cb_setCmdLoginGprs_Landroid_content_Context_;
		}
	}
}
