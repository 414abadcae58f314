/*
 * Connects the Java listener type com/velbevan/gnssserver/IReceiverListener$Stub, an Android
 * Binder, to .NET in both directions. Calls from managed code go through the nested Proxy: each
 * method builds a "name.signature" id and invokes the Java method through _members. Reference
 * arguments are passed as JNI handles, with IntPtr.Zero for null, and primitives are passed by
 * value. Calls from Java come in through the connector named in each Register attribute. The
 * connector builds a native delegate once and caches it in a static field. That delegate wraps the
 * incoming handles as managed peers and calls the virtual managed method, so a managed override
 * receives the Java call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver
{
    public abstract partial class ReceiverListenerStub : Android.OS.Binder, IReceiverListener
    {

        public partial class Proxy : Java.Lang.Object, IReceiverListener
        {
            /// <summary>
            /// Reads the Binder interface descriptor from the Java object by calling its
            /// getInterfaceDescriptor method virtually, then converts the returned Java string into
            /// a .NET string.
            /// </summary>
            public virtual unsafe string InterfaceDescriptor
            {
                // The attribute holds three things: the Java method name, its JNI signature (no
                // arguments, returns java.lang.String), and the name of the connector method that
                // supplies the native callback. The connector name must match
                // GetGetInterfaceDescriptorHandler character for character, or Java calls cannot
                // be bound to managed code.
                [Register("getInterfaceDescriptor", "()Ljava/lang/String;", "GetGetInterfaceDescriptorHandler")]
                get
                {
                    // The id is the Java name, a dot, then the JNI signature. It must match the
                    // Java declaration exactly, because the method is looked up by this string
                    // when the call is made.
                    const string __id = "getInterfaceDescriptor.()Ljava/lang/String;";
                    // Null is passed as the argument buffer because the signature has no
                    // parameters.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // TransferLocalRef hands the returned local reference to GetString, which
                    // releases it after building the managed string, so no JNI local reference is
                    // left behind.
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// A parameterless void call. Only the Java method name and the empty "()V" signature
            /// are needed to reach it.
            /// </summary>
            [Register("GetCmdUpdateError", "()V", "GetGetCmdUpdateErrorHandler")]
            public virtual unsafe void GetCmdUpdateError()
            {
                const string __id = "GetCmdUpdateError.()V";
                // The call is virtual, so the Java method that runs is the one defined by the
                // object's actual Java class.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }

            [Register("UpdateFileRecordParamsError", "()V", "GetUpdateFileRecordParamsErrorHandler")]
            public virtual unsafe void UpdateFileRecordParamsError()
            {
                const string __id = "UpdateFileRecordParamsError.()V";
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }

            /// <summary>
            /// Returns the Binder that backs this listener, as seen from Java.
            /// </summary>
            [Register("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
            public virtual unsafe Android.OS.IBinder AsBinder()
            {
                const string __id = "asBinder.()Landroid/os/IBinder;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // GetObject wraps the returned handle in a managed IBinder peer and takes
                // ownership of the local reference, so the peer is responsible for releasing it.
                return Java.Lang.Object.GetObject<Android.OS.IBinder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// The JNI signature lists BaseParams and then WorkWay. The managed parameters and the
            /// argument buffer must keep that same order, or Java receives the objects in the wrong
            /// slots.
            /// </summary>
            [Register("getBaseParams", "(Lcom/velbevan/gnssserver/gnss/data/receiver/BaseParams;Lcom/velbevan/gnssserver/gnss/data/receiver/WorkWay;)V", "GetGetBaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_BaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_WorkWay_Handler")]
            public virtual unsafe void GetBaseParams(Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams p0, Com.Velbevan.Gnssserver.Gnss.Data.Receiver.WorkWay p1)
            {
                // The id repeats the full signature from the Register attribute. Both strings have
                // to be changed together if a parameter type changes.
                const string __id = "getBaseParams.(Lcom/velbevan/gnssserver/gnss/data/receiver/BaseParams;Lcom/velbevan/gnssserver/gnss/data/receiver/WorkWay;)V";
                try
                {
                    // The argument buffer holds one slot per parameter and lives on the stack.
                    // That is enough because the Java call completes before this frame returns.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                    // A null managed argument becomes IntPtr.Zero, which Java receives as a null
                    // reference. Otherwise the peer's own JNI handle is passed.
                    __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : p0.Handle);
                    __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : p1.Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // The handles in the buffer are raw pointers, so nothing else keeps p0
                    // reachable during the call. KeepAlive stops its peer from being collected,
                    // and its handle from being freed, while Java may still be reading it. Because
                    // it sits in finally, this holds even when the call throws.
                    GC.KeepAlive(p0);
                    GC.KeepAlive(p1);
                }
            }

            /// <summary>
            /// Same pattern as GetBaseParams with one reference argument: the handle goes in slot
            /// 0, and the peer is kept alive until the call ends.
            /// </summary>
            [Register("getBasePosition", "(Lcom/velbevan/gnssserver/gnss/data/receiver/Position;)V", "GetGetBasePosition_Lcom_velbevan_gnssserver_gnss_data_receiver_Position_Handler")]
            public virtual unsafe void GetBasePosition(Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Position p0)
            {
                const string __id = "getBasePosition.(Lcom/velbevan/gnssserver/gnss/data/receiver/Position;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : p0.Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    GC.KeepAlive(p0);
                }
            }

            /// <summary>
            /// A float argument is copied by value into the buffer.
            /// </summary>
            [Register("getBasePositionDifference", "(F)V", "GetGetBasePositionDifference_FHandler")]
            public virtual unsafe void GetBasePositionDifference(float p0)
            {
                const string __id = "getBasePositionDifference.(F)V";
                // No handle is involved here, so this method needs no try/finally or KeepAlive,
                // unlike the reference-argument methods.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }

            /// <summary>
            /// Passes a single BasePositionInfoArray object by handle. The same null-to-IntPtr.Zero
            /// rule and keep-alive step apply.
            /// </summary>
            [Register("getBasePositionList", "(Lcom/velbevan/gnssserver/gnss/data/receiver/BasePositionInfoArray;)V", "GetGetBasePositionList_Lcom_velbevan_gnssserver_gnss_data_receiver_BasePositionInfoArray_Handler")]
            public virtual unsafe void GetBasePositionList(Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BasePositionInfoArray p0)
            {
                const string __id = "getBasePositionList.(Lcom/velbevan/gnssserver/gnss/data/receiver/BasePositionInfoArray;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : p0.Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    GC.KeepAlive(p0);
                }
            }

            /// <summary>
            /// The registered Java name "getBattteyLife" is used exactly as spelled. The id and the
            /// Java declaration must agree on it, or the lookup fails.
            /// </summary>
            [Register("getBattteyLife", "(I)V", "GetGetBattteyLife_IHandler")]
            public virtual unsafe void GetBattteyLife(int p0)
            {
                const string __id = "getBattteyLife.(I)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The int is stored directly in the JNI argument slot.
                __args[0] = new JniArgumentValue(p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }

            /// <summary>
            /// Holds the native delegate for getInterfaceDescriptor. It stays null until the
            /// connector is first asked for it, and is then reused for every later registration.
            /// </summary>
            private static Delegate cb_getInterfaceDescriptor;
            /// <summary>
            /// This is the connector named in the Register attribute on InterfaceDescriptor. It
            /// creates the delegate on its first call and returns the cached instance afterwards.
            /// </summary>
            private static Delegate GetGetInterfaceDescriptorHandler()
            {
                // Func<IntPtr, IntPtr, IntPtr> matches the native shape of the method: the JNIEnv
                // pointer, the Java "this" handle, and a returned object handle. CreateDelegate
                // wraps n_GetInterfaceDescriptor so that it can be called from Java.
                if (cb_getInterfaceDescriptor == null)
                    cb_getInterfaceDescriptor = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetInterfaceDescriptor);

                return cb_getInterfaceDescriptor;
            }

            /// <summary>
            /// Entry point when Java calls getInterfaceDescriptor on an object that has a managed
            /// peer. The peer is found from the Java "this" handle.
            /// </summary>
            private static IntPtr n_GetInterfaceDescriptor(IntPtr jnienv, IntPtr native__this)
            {
                // DoNotTransfer is used because the Java caller still owns native__this. The
                // lookup must not release that reference.
                var __this = Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // NewString creates a new Java string local reference. It is returned to Java,
                // which owns it from then on.
                return JNIEnv.NewString(__this.InterfaceDescriptor);
            }

            private static Delegate cb_GetCmdUpdateError;
            /// <summary>
            /// The connector for GetCmdUpdateError. It uses Action&lt;IntPtr, IntPtr&gt; because
            /// the method takes no arguments and returns nothing.
            /// </summary>
            private static Delegate GetGetCmdUpdateErrorHandler()
            {
                if (cb_GetCmdUpdateError == null)
                    cb_GetCmdUpdateError = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_GetCmdUpdateError);

                return cb_GetCmdUpdateError;
            }

            /// <summary>
            /// Entry point when Java calls GetCmdUpdateError. The call is routed to the managed
            /// virtual method, so a managed override receives it.
            /// </summary>
            private static void n_GetCmdUpdateError(IntPtr jnienv, IntPtr native__this)
            {
                var __this = Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.GetCmdUpdateError();
            }

            private static Delegate cb_UpdateFileRecordParamsError;
            /// <summary>
            /// The connector for UpdateFileRecordParamsError, built lazily and cached the same way
            /// as the others.
            /// </summary>
            private static Delegate GetUpdateFileRecordParamsErrorHandler()
            {
                if (cb_UpdateFileRecordParamsError == null)
                    cb_UpdateFileRecordParamsError = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_UpdateFileRecordParamsError);

                return cb_UpdateFileRecordParamsError;
            }

            /// <summary>
            /// Entry point when Java calls UpdateFileRecordParamsError. It looks up the peer
            /// without taking ownership, then calls the managed virtual method.
            /// </summary>
            private static void n_UpdateFileRecordParamsError(IntPtr jnienv, IntPtr native__this)
            {
                var __this = Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.UpdateFileRecordParamsError();
            }

            private static Delegate cb_asBinder;
            /// <summary>
            /// The connector for asBinder. Its delegate returns an IntPtr because Java expects an
            /// IBinder reference back.
            /// </summary>
            private static Delegate GetAsBinderHandler()
            {
                if (cb_asBinder == null)
                    cb_asBinder = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_AsBinder);
                return cb_asBinder;
            }

            private static IntPtr n_AsBinder(IntPtr jnienv, IntPtr native__this)
            {
                var __this = Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // ToLocalJniHandle turns the managed IBinder into a new local reference that can
                // be returned to the Java caller.
                return JNIEnv.ToLocalJniHandle(__this.AsBinder());
            }

            private static Delegate cb_getBaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_BaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_WorkWay_;
            /// <summary>
            /// The connector for getBaseParams. The delegate type has four IntPtr parameters: the
            /// environment, "this", BaseParams and WorkWay, in signature order.
            /// </summary>
            private static Delegate GetGetBaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_BaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_WorkWay_Handler()
            {
                if (cb_getBaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_BaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_WorkWay_ == null)
                    cb_getBaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_BaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_WorkWay_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetBaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_BaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_WorkWay_);
                return cb_getBaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_BaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_WorkWay_;
            }

            /// <summary>
            /// Entry point for Java calls to getBaseParams. Both object handles are wrapped as
            /// managed peers before the virtual method is called.
            /// </summary>
            private static void n_GetBaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_BaseParams_Lcom_velbevan_gnssserver_gnss_data_receiver_WorkWay_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                var __this = Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Arguments use DoNotTransfer because the Java caller keeps ownership of its
                // references. The wrapper refers to them without deleting them.
                var p0 = Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams>(native_p0, JniHandleOwnership.DoNotTransfer);
                var p1 = Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.WorkWay>(native_p1, JniHandleOwnership.DoNotTransfer);
                __this.GetBaseParams(p0, p1);
            }

            private static Delegate cb_getBasePosition_Lcom_velbevan_gnssserver_gnss_data_receiver_Position_;
            /// <summary>
            /// The connector for getBasePosition. It has one object argument after the environment
            /// and "this" handles.
            /// </summary>
            private static Delegate GetGetBasePosition_Lcom_velbevan_gnssserver_gnss_data_receiver_Position_Handler()
            {
                if (cb_getBasePosition_Lcom_velbevan_gnssserver_gnss_data_receiver_Position_ == null)
                    cb_getBasePosition_Lcom_velbevan_gnssserver_gnss_data_receiver_Position_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_GetBasePosition_Lcom_velbevan_gnssserver_gnss_data_receiver_Position_);
                return cb_getBasePosition_Lcom_velbevan_gnssserver_gnss_data_receiver_Position_;
            }

            /// <summary>
            /// Wraps the Position handle and calls the managed virtual GetBasePosition.
            /// </summary>
            private static void n_GetBasePosition_Lcom_velbevan_gnssserver_gnss_data_receiver_Position_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Position>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.GetBasePosition(p0);
            }

            private static Delegate cb_getBasePositionDifference_F;
            /// <summary>
            /// The float appears directly in the delegate type, so Java's float is received without
            /// any handle conversion.
            /// </summary>
            private static Delegate GetGetBasePositionDifference_FHandler()
            {
                if (cb_getBasePositionDifference_F == null)
                    cb_getBasePositionDifference_F = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, float>)n_GetBasePositionDifference_F);
                return cb_getBasePositionDifference_F;
            }

            /// <summary>
            /// Passes the float through to the managed virtual method unchanged.
            /// </summary>
            private static void n_GetBasePositionDifference_F(IntPtr jnienv, IntPtr native__this, float p0)
            {
                var __this = Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.GetBasePositionDifference(p0);
            }

            private static Delegate cb_getBasePositionList_Lcom_velbevan_gnssserver_gnss_data_receiver_BasePositionInfoArray_;
            /// <summary>
            /// The connector for getBasePositionList, with one BasePositionInfoArray argument.
            /// </summary>
            private static Delegate GetGetBasePositionList_Lcom_velbevan_gnssserver_gnss_data_receiver_BasePositionInfoArray_Handler()
            {
                if (cb_getBasePositionList_Lcom_velbevan_gnssserver_gnss_data_receiver_BasePositionInfoArray_ == null)
                    cb_getBasePositionList_Lcom_velbevan_gnssserver_gnss_data_receiver_BasePositionInfoArray_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_GetBasePositionList_Lcom_velbevan_gnssserver_gnss_data_receiver_BasePositionInfoArray_);
                return cb_getBasePositionList_Lcom_velbevan_gnssserver_gnss_data_receiver_BasePositionInfoArray_;
            }

            /// <summary>
            /// Wraps the BasePositionInfoArray handle and calls the managed virtual
            /// GetBasePositionList.
            /// </summary>
            private static void n_GetBasePositionList_Lcom_velbevan_gnssserver_gnss_data_receiver_BasePositionInfoArray_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BasePositionInfoArray>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.GetBasePositionList(p0);
            }

            private static Delegate cb_getBattteyLife_I;
            /// <summary>
            /// The connector for getBattteyLife. The int is carried directly in the delegate type.
            /// </summary>
            private static Delegate GetGetBattteyLife_IHandler()
            {
                if (cb_getBattteyLife_I == null)
                    cb_getBattteyLife_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_GetBattteyLife_I);
                return cb_getBattteyLife_I;
            }

            /// <summary>
            /// Passes the int through unchanged to the managed virtual method.
            /// </summary>
            private static void n_GetBattteyLife_I(IntPtr jnienv, IntPtr native__this, int p0)
            {
                var __this = Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.GetBattteyLife(p0);
            }

            private static Delegate cb_getComBaudrate_Lcom_velbevan_gnssserver_gnss_data_receiver_Baudrate_;
            private static Delegate cb_getCorsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CorsInfo_;
            private static Delegate cb_getCsdDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_;
            private static Delegate cb_getCsdInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CsdInfo_;
            private static Delegate cb_getDiffDataTip;
            private static Delegate cb_getEbubbleInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_EbubbleInfo_;
            private static Delegate cb_getExpireDate_Lcom_velbevan_gnssserver_gnss_data_receiver_ExpireDate_;
            private static Delegate cb_getFileRecordAutoStart_Z;
            private static Delegate cb_getFileRecordFrequencyList_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequencyArray_;
            private static Delegate cb_getFileRecordParams_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordInfo_;
            private static Delegate cb_getFileRecordStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordStatus_;
            private static Delegate cb_getGeoidModelInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GeoidModelInfo_;
            private static Delegate cb_getGnssDops_Lcom_velbevan_gnssserver_gnss_data_receiver_DopsInfo_;
            private static Delegate cb_getGnssElevmask_I;
            private static Delegate cb_getGnssPdopMask_I;
            private static Delegate cb_getGpggaData_arrayB;
            private static Delegate cb_getGprsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GprsInfo_;
            private static Delegate cb_getGprsLoginMdl_Z;
            private static Delegate cb_getGprsStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_NetworkStatus_;
            private static Delegate cb_getIoData_Lcom_velbevan_gnssserver_gnss_data_receiver_GnssDataConfigList_;
            private static Delegate cb_getIoEnable_arrayZ;
            private static Delegate cb_getMagnetometerInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_MagnetometerInfo_;
            private static Delegate cb_getModemAutoDial_Z;
            private static Delegate cb_getModemAutoDialParams_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialParams_;
            private static Delegate cb_getModemAutoPowerOn_Z;
            private static Delegate cb_getModemBandMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemBandMode_;
            private static Delegate cb_getModemCommunicationMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemCommunicationMode_;
            private static Delegate cb_getModemDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_;
            private static Delegate cb_getModemPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_;
            private static Delegate cb_getModemSignal_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemSignal_;
            private static Delegate cb_getNmeaOutputList_arrayLcom_velbevan_gnssserver_gnss_data_receiver_NmeaData_;
            private static Delegate cb_getPosDataFrequency_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequency_;
            private static Delegate cb_getPositionEx_Lcom_velbevan_gnssserver_gnss_data_receiver_PositionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_Course_;
            private static Delegate cb_getProjectionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ProjectionInfo_;
            private static Delegate cb_getRadioAutoPowerOn_Z;
            private static Delegate cb_getRadioChannelList_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioChannelArray_;
            private static Delegate cb_getRadioInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioInfo_;
            private static Delegate cb_getRadioPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_;
            private static Delegate cb_getReceiverInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverInfo_;
            private static Delegate cb_getRegCode_Ljava_lang_String_;
            private static Delegate cb_getSatelliteConstellations_I;
            private static Delegate cb_getSatelliteInfos_arrayLcom_velbevan_gnssserver_gnss_data_SatelliteInfo_;
            private static Delegate cb_getSatelliteUsedNums_Lcom_velbevan_gnssserver_gnss_data_receiver_SatelliteNumber_;
            private static Delegate cb_getSourceTable_Lcom_velbevan_gnssserver_gnss_data_receiver_DataSourceList_;
            private static Delegate cb_getTransformInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_TransformInfo_;
            private static Delegate cb_getTransmissionInfo_arrayB;
            private static Delegate cb_getWifiAutoPowerOn_Z;
            private static Delegate cb_getWifiInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_;
            private static Delegate cb_getWifiStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_;

            /// <summary>
            /// Returns the JNI class handle of the Java type that _members is bound to.
            /// </summary>
            internal static IntPtr class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Used when the runtime wraps an existing Java object in a Proxy. The transfer
            /// argument decides whether the new peer takes over the given reference or leaves it
            /// with the caller.
            /// </summary>
            protected Proxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }
        }

        /// <summary>
        /// Every id outside the Proxy is resolved against this class name. The Proxy declares its
        /// own instance, so its calls resolve against the Proxy class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/velbevan/gnssserver/IReceiverListener$Stub", typeof(ReceiverListenerStub));
        /// <summary>
        /// The connector for getSourceTable on the outer stub type. It builds the delegate on first
        /// request and returns the cached one afterwards.
        /// </summary>
        private static Delegate GetGetSourceTable_Lcom_velbevan_gnssserver_gnss_data_receiver_DataSourceList_Handler()
        {
            if (cb_getSourceTable_Lcom_velbevan_gnssserver_gnss_data_receiver_DataSourceList_ == null)
                cb_getSourceTable_Lcom_velbevan_gnssserver_gnss_data_receiver_DataSourceList_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_GetSourceTable_Lcom_velbevan_gnssserver_gnss_data_receiver_DataSourceList_);
            return cb_getSourceTable_Lcom_velbevan_gnssserver_gnss_data_receiver_DataSourceList_;
        }

        /// <summary>
        /// Entry point when Java calls getSourceTable. Because this class is abstract, the peer
        /// found here is a concrete subclass, and its GetSourceTable implementation receives the
        /// call.
        /// </summary>
        private static void n_GetSourceTable_Lcom_velbevan_gnssserver_gnss_data_receiver_DataSourceList_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.ReceiverListenerStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The DataSourceList argument is wrapped without taking ownership, so the Java
            // caller's reference stays valid.
            var p0 = global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataSourceList>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.GetSourceTable(p0);
        }

        /// <summary>
        /// The connector for getTransformInfo, using the same one-object-argument delegate shape.
        /// </summary>
        private static Delegate GetGetTransformInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_TransformInfo_Handler()
        {
            if (cb_getTransformInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_TransformInfo_ == null)
                cb_getTransformInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_TransformInfo_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_GetTransformInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_TransformInfo_);
            return cb_getTransformInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_TransformInfo_;
        }

        /// <summary>
        /// Wraps the TransformInfo handle and forwards it to the subclass's GetTransformInfo.
        /// </summary>
        private static void n_GetTransformInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_TransformInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.ReceiverListenerStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.GetTransformInfo(p0);
        }

        /// <summary>
        /// The connector for getTransmissionInfo, whose single parameter is a Java byte[].
        /// </summary>
        private static Delegate GetGetTransmissionInfo_arrayBHandler()
        {
            if (cb_getTransmissionInfo_arrayB == null)
                cb_getTransmissionInfo_arrayB = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_GetTransmissionInfo_arrayB);
            return cb_getTransmissionInfo_arrayB;
        }

        /// <summary>
        /// A Java byte array is not a peer object. GetArray copies its contents into a new managed
        /// byte[] before the handler runs.
        /// </summary>
        private static void n_GetTransmissionInfo_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.ReceiverListenerStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = (byte[])global::Android.Runtime.JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(byte));
            // The handler works on the managed copy, not on the Java array itself.
            __this.GetTransmissionInfo(p0);
            // After the handler returns, the managed contents are copied back into the same Java
            // array, so changes made by the handler are visible to the Java caller. For example,
            // if Java passes four bytes and the handler sets p0[0] = 1, Java sees 1 in element 0
            // after the call. When p0 is null, the copy-back is skipped.
            if (p0 != null)
                global::Android.Runtime.JNIEnv.CopyArray(p0, native_p0);
        }

        /// <summary>
        /// The connector for getWifiAutoPowerOn. Its delegate takes a bool in place of a handle.
        /// </summary>
        private static Delegate GetGetWifiAutoPowerOn_ZHandler()
        {
            if (cb_getWifiAutoPowerOn_Z == null)
                cb_getWifiAutoPowerOn_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_GetWifiAutoPowerOn_Z);
            return cb_getWifiAutoPowerOn_Z;
        }

        /// <summary>
        /// The boolean arrives by value and is passed straight to the managed virtual method.
        /// </summary>
        private static void n_GetWifiAutoPowerOn_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.ReceiverListenerStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.GetWifiAutoPowerOn(p0);
        }

        /// <summary>
        /// The connector for getWifiInfo, with one ReceiverWifiInfo argument.
        /// </summary>
        private static Delegate GetGetWifiInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_Handler()
        {
            if (cb_getWifiInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_ == null)
                cb_getWifiInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_GetWifiInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_);
            return cb_getWifiInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_;
        }

        /// <summary>
        /// Wraps the ReceiverWifiInfo handle without taking ownership and forwards it to the
        /// subclass.
        /// </summary>
        private static void n_GetWifiInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.ReceiverListenerStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ReceiverWifiInfo>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.GetWifiInfo(p0);
        }

        /// <summary>
        /// The connector for getWifiStatus, with one PowerStatus argument.
        /// </summary>
        private static Delegate GetGetWifiStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_Handler()
        {
            if (cb_getWifiStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_ == null)
                cb_getWifiStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_GetWifiStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_);
            return cb_getWifiStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_;
        }

        /// <summary>
        /// Wraps the PowerStatus handle and calls the managed virtual GetWifiStatus on the concrete
        /// stub.
        /// </summary>
        private static void n_GetWifiStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.ReceiverListenerStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PowerStatus>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.GetWifiStatus(p0);
        }
    }
}
