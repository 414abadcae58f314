/*
 * Lets Java call into managed code, and managed code call back into Java, for a set of
 * receiver-listener callbacks on a proxy type. Each callback uses up to three pieces. A static
 * handler method lazily builds and caches a delegate around an `n_` method. The `n_` method is the
 * entry point Java reaches: it turns raw JNI handles into managed objects and calls the matching
 * public virtual method. The public method, tagged with `[Register]`, goes the other way: it packs
 * its arguments into a stack buffer and invokes the Java method named by its JNI signature through
 * `_members`. Array callbacks copy elements back after the call so that changes made on either
 * side reach the caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver {

	public partial class ReceiverListenerStub {

		public partial class Proxy {

			/// <summary>
			/// Java enters here with the JNI environment, a handle to the Java object and a handle
			/// to the argument. The Java object resolves to its managed `Proxy` peer and the
			/// argument to a managed `ModemSignal` wrapper. `GetModemSignal` is then called
			/// virtually, so a managed subclass override runs instead of the Java-forwarding body
			/// below.
			/// </summary>
			static void n_GetModemSignal_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemSignal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// `DoNotTransfer` is used because the JNI call frame owns the incoming references.
				// The managed wrappers must not release them, or Java would be left with dangling
				// references when this callback returns.
				var __this = global::Java.Lang.Object.GetObject<ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemSignal> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.GetModemSignal (p0);
			}

			/// <summary>
			/// The attribute gives the Java method name, its JNI signature and the name of the
			/// static handler that supplies the native callback. The handler name must match an
			/// existing method exactly, because it is resolved by name.
			/// </summary>
			[Register ("getModemSignal", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemSignal;)V", "GetGetModemSignal_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemSignal_Handler")]
			public virtual unsafe void GetModemSignal (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemSignal p0)
			{
				// The id is the Java name joined to the JNI signature with a dot. `_members` uses
				// it to look up and cache the Java method id, so it must agree with the
				// `[Register]` signature.
				const string __id = "getModemSignal.(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemSignal;)V";
				try {
					// The argument buffer lives on the stack only for this call, with one slot per
					// Java parameter.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null managed argument is passed as `IntPtr.Zero`, which Java receives as
					// null. Otherwise the wrapper's existing JNI handle is passed and no new
					// reference is created.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps `p0` reachable until the Java call has returned. Without this, the
					// wrapper could be finalized after its handle was read but while Java was
					// still using it.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Builds the native callback delegate for `getNmeaOutputList` on the first request and
			/// returns the cached one after that. Holding it in a static field keeps the delegate
			/// reachable for as long as native code may call through it.
			/// </summary>
			static Delegate GetGetNmeaOutputList_arrayLcom_velbevan_gnssserver_gnss_data_receiver_NmeaData_Handler ()
			{
				if (cb_getNmeaOutputList_arrayLcom_velbevan_gnssserver_gnss_data_receiver_NmeaData_ == null)
					cb_getNmeaOutputList_arrayLcom_velbevan_gnssserver_gnss_data_receiver_NmeaData_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_GetNmeaOutputList_arrayLcom_velbevan_gnssserver_gnss_data_receiver_NmeaData_));
				return cb_getNmeaOutputList_arrayLcom_velbevan_gnssserver_gnss_data_receiver_NmeaData_;
			}

			/// <summary>
			/// Unlike the single-object callbacks, the Java array arrives as a handle and is turned
			/// into a separate managed array. This means edits made by the override would otherwise
			/// be lost.
			/// </summary>
			static void n_GetNmeaOutputList_arrayLcom_velbevan_gnssserver_gnss_data_receiver_NmeaData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// `GetArray` returns a plain `Array`, so the cast to `NmeaData[]` is needed before
				// the typed call. Its element objects wrap the Java elements as `NmeaData`.
				var p0 = (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NmeaData[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NmeaData));
				__this.GetNmeaOutputList (p0);
				// The copy-back writes the managed elements into the Java array so that the Java
				// caller sees any replacements. It is skipped when Java passed null, because then
				// there is nothing to write into.
				if (p0 != null)
					JNIEnv.CopyArray<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NmeaData> (p0, native_p0);
			}

			[Register ("getNmeaOutputList", "([Lcom/velbevan/gnssserver/gnss/data/receiver/NmeaData;)V", "GetGetNmeaOutputList_arrayLcom_velbevan_gnssserver_gnss_data_receiver_NmeaData_Handler")]
			public virtual unsafe void GetNmeaOutputList (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NmeaData[] p0)
			{
				const string __id = "getNmeaOutputList.([Lcom/velbevan/gnssserver/gnss/data/receiver/NmeaData;)V";
				// The managed array is copied into a new Java array held as a local reference
				// before the call. Java therefore works on a copy, not on `p0` itself.
				IntPtr native_p0 = JNIEnv.NewArray<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NmeaData> (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// After the call, the Java array's elements are copied back into `p0` so that
					// changes made by Java are visible to the managed caller. The local reference
					// is then deleted so that repeated calls do not fill the JNI local-reference
					// table. Both steps run only for a non-null `p0`, and they run even if the
					// Java call throws.
					if (p0 != null) {
						JNIEnv.CopyArray<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NmeaData> (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Same lazy caching as the other handlers, for the `DataFrequency` callback.
			/// </summary>
			static Delegate GetGetPosDataFrequency_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequency_Handler ()
			{
				if (cb_getPosDataFrequency_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequency_ == null)
					cb_getPosDataFrequency_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequency_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_GetPosDataFrequency_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequency_));
				return cb_getPosDataFrequency_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequency_;
			}

			/// <summary>
			/// Resolves the Java object to its `Proxy` peer and the argument to a `DataFrequency`
			/// wrapper, then dispatches to the virtual method.
			/// </summary>
			static void n_GetPosDataFrequency_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequency_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataFrequency> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.GetPosDataFrequency (p0);
			}

			[Register ("getPosDataFrequency", "(Lcom/velbevan/gnssserver/gnss/data/receiver/DataFrequency;)V", "GetGetPosDataFrequency_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequency_Handler")]
			public virtual unsafe void GetPosDataFrequency (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataFrequency p0)
			{
				const string __id = "getPosDataFrequency.(Lcom/velbevan/gnssserver/gnss/data/receiver/DataFrequency;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the wrapper's handle, or `IntPtr.Zero` for null, so that Java
					// receives the same object it would see natively.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// This handler wraps a callback with two object parameters, so its delegate type
			/// differs from the one-argument handlers.
			/// </summary>
			static Delegate GetGetPositionEx_Lcom_velbevan_gnssserver_gnss_data_receiver_PositionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_Course_Handler ()
			{
				if (cb_getPositionEx_Lcom_velbevan_gnssserver_gnss_data_receiver_PositionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_Course_ == null)
					cb_getPositionEx_Lcom_velbevan_gnssserver_gnss_data_receiver_PositionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_Course_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_GetPositionEx_Lcom_velbevan_gnssserver_gnss_data_receiver_PositionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_Course_));
				return cb_getPositionEx_Lcom_velbevan_gnssserver_gnss_data_receiver_PositionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_Course_;
			}

			/// <summary>
			/// Each handle is resolved on its own, first to `PositionInfo` and then to `Course`. A
			/// null `native_p1` gives only `p1` as null, not both.
			/// </summary>
			static void n_GetPositionEx_Lcom_velbevan_gnssserver_gnss_data_receiver_PositionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_Course_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				var __this = global::Java.Lang.Object.GetObject<ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PositionInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
				var p1 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Course> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.GetPositionEx (p0, p1);
			}

			[Register ("getPositionEx", "(Lcom/velbevan/gnssserver/gnss/data/receiver/PositionInfo;Lcom/velbevan/gnssserver/gnss/data/receiver/Course;)V", "GetGetPositionEx_Lcom_velbevan_gnssserver_gnss_data_receiver_PositionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_Course_Handler")]
			public virtual unsafe void GetPositionEx (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PositionInfo p0, global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Course p1)
			{
				const string __id = "getPositionEx.(Lcom/velbevan/gnssserver/gnss/data/receiver/PositionInfo;Lcom/velbevan/gnssserver/gnss/data/receiver/Course;)V";
				try {
					// Two slots are needed, in signature order: slot 0 holds the `PositionInfo`
					// and slot 1 the `Course`. Swapping them would pass each object where Java
					// expects the other type.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
					__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Both arguments are kept alive, because the Java call uses both handles until
					// it returns.
					GC.KeepAlive (p0);
					GC.KeepAlive (p1);
				}
			}

			/// <summary>
			/// Lazily creates and caches the callback delegate for `getProjectionInfo`.
			/// </summary>
			static Delegate GetGetProjectionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ProjectionInfo_Handler ()
			{
				if (cb_getProjectionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ProjectionInfo_ == null)
					cb_getProjectionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ProjectionInfo_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_GetProjectionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ProjectionInfo_));
				return cb_getProjectionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ProjectionInfo_;
			}

			/// <summary>
			/// Wraps the `ProjectionInfo` handle and forwards it to the virtual method on the
			/// resolved peer.
			/// </summary>
			static void n_GetProjectionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ProjectionInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ProjectionInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.GetProjectionInfo (p0);
			}

			[Register ("getProjectionInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ProjectionInfo;)V", "GetGetProjectionInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ProjectionInfo_Handler")]
			public virtual unsafe void GetProjectionInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ProjectionInfo p0)
			{
				const string __id = "getProjectionInfo.(Lcom/velbevan/gnssserver/gnss/data/receiver/ProjectionInfo;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// This handler is for a callback whose single parameter is a Java boolean, so its
			/// delegate type differs from the object-parameter handlers.
			/// </summary>
			static Delegate GetGetRadioAutoPowerOn_ZHandler ()
			{
				if (cb_getRadioAutoPowerOn_Z == null)
					cb_getRadioAutoPowerOn_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_GetRadioAutoPowerOn_Z));
				return cb_getRadioAutoPowerOn_Z;
			}

			/// <summary>
			/// The boolean arrives by value, so only the Java object needs resolving.
			/// </summary>
			static void n_GetRadioAutoPowerOn_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				var __this = global::Java.Lang.Object.GetObject<ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.GetRadioAutoPowerOn (p0);
			}

			[Register ("getRadioAutoPowerOn", "(Z)V", "GetGetRadioAutoPowerOn_ZHandler")]
			public virtual unsafe void GetRadioAutoPowerOn (bool p0)
			{
				const string __id = "getRadioAutoPowerOn.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A primitive goes straight into the argument slot. The `finally` is empty
					// because there is no wrapper to keep alive and no local reference to delete.
					__args [0] = new JniArgumentValue (p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

			/// <summary>
			/// Lazily creates and caches the callback delegate for `getRadioChannelList`.
			/// </summary>
			static Delegate GetGetRadioChannelList_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioChannelArray_Handler ()
			{
				if (cb_getRadioChannelList_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioChannelArray_ == null)
					cb_getRadioChannelList_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioChannelArray_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_GetRadioChannelList_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioChannelArray_));
				return cb_getRadioChannelList_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioChannelArray_;
			}

			/// <summary>
			/// `RadioChannelArray` arrives as a single object handle and not as a JNI array, so it
			/// is wrapped like any other object and no copy-back happens.
			/// </summary>
			static void n_GetRadioChannelList_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioChannelArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.RadioChannelArray> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.GetRadioChannelList (p0);
			}

			[Register ("getRadioChannelList", "(Lcom/velbevan/gnssserver/gnss/data/receiver/RadioChannelArray;)V", "GetGetRadioChannelList_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioChannelArray_Handler")]
			public virtual unsafe void GetRadioChannelList (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.RadioChannelArray p0)
			{
				const string __id = "getRadioChannelList.(Lcom/velbevan/gnssserver/gnss/data/receiver/RadioChannelArray;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (p0);
				}
			}

			static Delegate GetGetRadioInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioInfo_Handler ()
			{
				if (cb_getRadioInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioInfo_ == null)
					cb_getRadioInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioInfo_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_GetRadioInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioInfo_));
				return cb_getRadioInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioInfo_;
			}

			/// <summary>
			/// Wraps the `RadioInfo` handle and dispatches virtually on the resolved peer.
			/// </summary>
			static void n_GetRadioInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.RadioInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.GetRadioInfo (p0);
			}

			[Register ("getRadioInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/RadioInfo;)V", "GetGetRadioInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_RadioInfo_Handler")]
			public virtual unsafe void GetRadioInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.RadioInfo p0)
			{
				const string __id = "getRadioInfo.(Lcom/velbevan/gnssserver/gnss/data/receiver/RadioInfo;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (p0);
				}
			}

			static Delegate GetGetRadioPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_Handler ()
			{
				if (cb_getRadioPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_ == null)
					cb_getRadioPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_GetRadioPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_));
				return cb_getRadioPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_;
			}

			/// <summary>
			/// Wraps the `PowerStatus` handle and dispatches virtually on the resolved peer.
			/// </summary>
			static void n_GetRadioPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PowerStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.GetRadioPowerStatus (p0);
			}

			[Register ("getRadioPowerStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/PowerStatus;)V", "GetGetRadioPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_Handler")]
			public virtual unsafe void GetRadioPowerStatus (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PowerStatus p0)
			{
				const string __id = "getRadioPowerStatus.(Lcom/velbevan/gnssserver/gnss/data/receiver/PowerStatus;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (p0);
				}
			}

			static Delegate GetGetReceiverInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverInfo_Handler ()
			{
				if (cb_getReceiverInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverInfo_ == null)
					cb_getReceiverInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverInfo_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_GetReceiverInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverInfo_));
				return cb_getReceiverInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverInfo_;
			}

			/// <summary>
			/// Wraps the `ReceiverInfo` handle and dispatches virtually on the resolved peer.
			/// </summary>
			static void n_GetReceiverInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ReceiverInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.GetReceiverInfo (p0);
			}

			[Register ("getReceiverInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ReceiverInfo;)V", "GetGetReceiverInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverInfo_Handler")]
			public virtual unsafe void GetReceiverInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ReceiverInfo p0)
			{
				const string __id = "getReceiverInfo.(Lcom/velbevan/gnssserver/gnss/data/receiver/ReceiverInfo;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (p0);
				}
			}

			static Delegate GetGetRegCode_Ljava_lang_String_Handler ()
			{
				if (cb_getRegCode_Ljava_lang_String_ == null)
					cb_getRegCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_GetRegCode_Ljava_lang_String_));
				return cb_getRegCode_Ljava_lang_String_;
			}

			/// <summary>
			/// `GetString` copies the Java string's contents into a managed string. Strings are
			/// immutable, so unlike arrays nothing is copied back after the call.
			/// </summary>
			static void n_GetRegCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.GetRegCode (p0);
			}

			[Register ("getRegCode", "(Ljava/lang/String;)V", "GetGetRegCode_Ljava_lang_String_Handler")]
			public virtual unsafe void GetRegCode (string p0)
			{
				const string __id = "getRegCode.(Ljava/lang/String;)V";
				// Creates a new Java string as a local reference for the call. This is the only
				// single-argument method here that allocates a JNI reference for its argument, so
				// it deletes it in the `finally` even if the Java call throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// This handler is for a callback whose single parameter is a Java int.
			/// </summary>
			static Delegate GetGetSatelliteConstellations_IHandler ()
			{
				if (cb_getSatelliteConstellations_I == null)
					cb_getSatelliteConstellations_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_GetSatelliteConstellations_I));
				return cb_getSatelliteConstellations_I;
			}

			/// <summary>
			/// The int arrives by value, so only the Java object needs resolving before dispatch.
			/// </summary>
			static void n_GetSatelliteConstellations_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				var __this = global::Java.Lang.Object.GetObject<ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.GetSatelliteConstellations (p0);
			}

			[Register ("getSatelliteConstellations", "(I)V", "GetGetSatelliteConstellations_IHandler")]
			public virtual unsafe void GetSatelliteConstellations (int p0)
			{
				const string __id = "getSatelliteConstellations.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int goes straight into the argument slot, so the `finally` has nothing
					// to release.
					__args [0] = new JniArgumentValue (p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

			/// <summary>
			/// Lazily creates and caches the delegate for the `SatelliteInfo` array callback. Note
			/// that `SatelliteInfo` sits in the `gnss.data` package, not in `gnss.data.receiver`
			/// like the other types.
			/// </summary>
			static Delegate GetGetSatelliteInfos_arrayLcom_velbevan_gnssserver_gnss_data_SatelliteInfo_Handler ()
			{
				if (cb_getSatelliteInfos_arrayLcom_velbevan_gnssserver_gnss_data_SatelliteInfo_ == null)
					cb_getSatelliteInfos_arrayLcom_velbevan_gnssserver_gnss_data_SatelliteInfo_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_GetSatelliteInfos_arrayLcom_velbevan_gnssserver_gnss_data_SatelliteInfo_));
				return cb_getSatelliteInfos_arrayLcom_velbevan_gnssserver_gnss_data_SatelliteInfo_;
			}

			/// <summary>
			/// Follows the same copy-in, call, copy-back pattern as the NMEA array callback, so
			/// element replacements made by the override reach the Java array.
			/// </summary>
			static void n_GetSatelliteInfos_arrayLcom_velbevan_gnssserver_gnss_data_SatelliteInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = (global::Com.Velbevan.Gnssserver.Gnss.Data.SatelliteInfo[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.SatelliteInfo));
				__this.GetSatelliteInfos (p0);
				if (p0 != null)
					JNIEnv.CopyArray<global::Com.Velbevan.Gnssserver.Gnss.Data.SatelliteInfo> (p0, native_p0);
			}

			[Register ("getSatelliteInfos", "([Lcom/velbevan/gnssserver/gnss/data/SatelliteInfo;)V", "GetGetSatelliteInfos_arrayLcom_velbevan_gnssserver_gnss_data_SatelliteInfo_Handler")]
			public virtual unsafe void GetSatelliteInfos (global::Com.Velbevan.Gnssserver.Gnss.Data.SatelliteInfo[] p0)
			{
				const string __id = "getSatelliteInfos.([Lcom/velbevan/gnssserver/gnss/data/SatelliteInfo;)V";
				// Copies `p0` into a new Java array local reference. The `finally` below copies it
				// back and deletes it only when `p0` is not null.
				IntPtr native_p0 = JNIEnv.NewArray<global::Com.Velbevan.Gnssserver.Gnss.Data.SatelliteInfo> (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					if (p0 != null) {
						JNIEnv.CopyArray<global::Com.Velbevan.Gnssserver.Gnss.Data.SatelliteInfo> (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Lazily creates and caches the callback delegate for `getSatelliteUsedNums`, whose
			/// parameter is a single `SatelliteNumber` object.
			/// </summary>
			static Delegate GetGetSatelliteUsedNums_Lcom_velbevan_gnssserver_gnss_data_receiver_SatelliteNumber_Handler ()
			{
				if (cb_getSatelliteUsedNums_Lcom_velbevan_gnssserver_gnss_data_receiver_SatelliteNumber_ == null)
					cb_getSatelliteUsedNums_Lcom_velbevan_gnssserver_gnss_data_receiver_SatelliteNumber_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_GetSatelliteUsedNums_Lcom_velbevan_gnssserver_gnss_data_receiver_SatelliteNumber_));
				return cb_getSatelliteUsedNums_Lcom_velbevan_gnssserver_gnss_data_receiver_SatelliteNumber_;
			}
		}
	}
}
