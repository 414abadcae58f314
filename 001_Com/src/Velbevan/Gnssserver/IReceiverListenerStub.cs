/*
 * Lets C# code call a Java listener proxy and lets Java code call C# overrides of the same
 * methods. Calls from C# go through the public virtual methods, which pack the argument into a JNI
 * argument slot and use the shared _members table to invoke the Java method named in their string
 * id. Calls from Java come back through the static n_ callbacks, which wrap the raw JNI handles in
 * managed objects and then call the virtual method. Each Get…Handler builds the callback delegate
 * once and caches it in a cb_ field, and the Register attribute names that handler so the runtime
 * can find it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener.Stub']"
	[Register ("com/velbevan/gnssserver/IReceiverListener$Stub", DoNotGenerateAcw=true)]
	public abstract partial class ReceiverListenerStub : global::Android.OS.Binder, global::Com.Velbevan.Gnssserver.IReceiverListener {
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='IReceiverListener.Stub.Proxy']"
		[Register ("com/velbevan/gnssserver/IReceiverListener$Stub$Proxy", DoNotGenerateAcw=true)]
		public partial class Proxy : global::Java.Lang.Object, global::Com.Velbevan.Gnssserver.IReceiverListener {
			/// <summary>
			/// Shared by every instance; it looks up and caches the Java method IDs for this class
			/// by the "name.signature" strings in each __id, so every id must match the Java method
			/// exactly.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/IReceiverListener$Stub$Proxy", typeof (Proxy));

			/// <summary>
			/// Java-to-C# entry point. JNI passes the environment, the Java this and the argument
			/// as raw handles, and the call then moves into managed code.
			/// </summary>
			static void n_GetSatelliteUsedNums_Lcom_velbevan_gnssserver_gnss_data_receiver_SatelliteNumber_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// DoNotTransfer leaves the local reference owned by the JNI caller, so the wrapper
				// must not delete it. The null-forgiving operator assumes Java never makes this
				// call on a null receiver.
				var __this = global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The argument is wrapped the same way; a Java null would produce a null p0
				// despite the operator.
				var p0 = global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.SatelliteNumber> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Dispatching through the virtual method means a C# subclass override receives
				// Java's call.
				__this.GetSatelliteUsedNums (p0);
			}

			/// <summary>
			/// The three strings are the Java method name, its JNI signature (one SatelliteNumber
			/// object in, void out) and the name of the handler method that supplies the native
			/// callback.
			/// </summary>
			[Register ("getSatelliteUsedNums", "(Lcom/velbevan/gnssserver/gnss/data/receiver/SatelliteNumber;)V", "GetGetSatelliteUsedNums_Lcom_velbevan_gnssserver_gnss_data_receiver_SatelliteNumber_Handler")]
			public virtual unsafe void GetSatelliteUsedNums (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.SatelliteNumber? p0)
			{
				// The "name.signature" form is the key _members uses to find and cache the Java
				// method ID.
				const string __id = "getSatelliteUsedNums.(Lcom/velbevan/gnssserver/gnss/data/receiver/SatelliteNumber;)V";
				try {
					// One slot on the stack is enough for the single argument, and it is freed
					// when the method returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Java receives null when p0 is null; otherwise it receives the peer's JNI
					// handle.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// A virtual invoke runs the Java override of this method on the object's
					// actual runtime class.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps p0 reachable until the Java call has finished, so its handle cannot be
					// freed while Java is still using it.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Creates the delegate on the first request and returns the cached one afterwards. The
			/// wrapper from JNINativeWrapper lets managed exceptions be passed on to Java rather
			/// than escaping across JNI.
			/// </summary>
			static Delegate GetGetSourceTable_Lcom_velbevan_gnssserver_gnss_data_receiver_DataSourceList_Handler ()
			{
				if (cb_getSourceTable_Lcom_velbevan_gnssserver_gnss_data_receiver_DataSourceList_ == null)
					cb_getSourceTable_Lcom_velbevan_gnssserver_gnss_data_receiver_DataSourceList_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_GetSourceTable_Lcom_velbevan_gnssserver_gnss_data_receiver_DataSourceList_));
				return cb_getSourceTable_Lcom_velbevan_gnssserver_gnss_data_receiver_DataSourceList_;
			}

			/// <summary>
			/// Same pattern as the satellite callback, for a DataSourceList argument.
			/// </summary>
			static void n_GetSourceTable_Lcom_velbevan_gnssserver_gnss_data_receiver_DataSourceList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var p0 = global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataSourceList> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.GetSourceTable (p0);
			}

			/// <summary>
			/// Signature: one DataSourceList in, void out.
			/// </summary>
			[Register ("getSourceTable", "(Lcom/velbevan/gnssserver/gnss/data/receiver/DataSourceList;)V", "GetGetSourceTable_Lcom_velbevan_gnssserver_gnss_data_receiver_DataSourceList_Handler")]
			public virtual unsafe void GetSourceTable (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataSourceList? p0)
			{
				const string __id = "getSourceTable.(Lcom/velbevan/gnssserver/gnss/data/receiver/DataSourceList;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Lazily builds and caches the TransformInfo callback delegate. _JniMarshal_PPL_V
			/// matches two pointers plus one object reference, returning void.
			/// </summary>
			static Delegate GetGetTransformInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_TransformInfo_Handler ()
			{
				if (cb_getTransformInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_TransformInfo_ == null)
					cb_getTransformInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_TransformInfo_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_GetTransformInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_TransformInfo_));
				return cb_getTransformInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_TransformInfo_;
			}

			static void n_GetTransformInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_TransformInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var p0 = global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.GetTransformInfo (p0);
			}

			/// <summary>
			/// Signature: one TransformInfo in, void out.
			/// </summary>
			[Register ("getTransformInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/TransformInfo;)V", "GetGetTransformInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_TransformInfo_Handler")]
			public virtual unsafe void GetTransformInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo? p0)
			{
				const string __id = "getTransformInfo.(Lcom/velbevan/gnssserver/gnss/data/receiver/TransformInfo;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (p0);
				}
			}

			static Delegate GetGetTransmissionInfo_arrayBHandler ()
			{
				if (cb_getTransmissionInfo_arrayB == null)
					cb_getTransmissionInfo_arrayB = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_GetTransmissionInfo_arrayB));
				return cb_getTransmissionInfo_arrayB;
			}

			/// <summary>
			/// Array arguments are copied rather than wrapped, so this callback copies the array in
			/// both directions.
			/// </summary>
			static void n_GetTransmissionInfo_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Makes a managed copy of the Java byte array; for example, a 4-byte Java array
				// becomes a new byte[4].
				var p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.GetTransmissionInfo (p0);
				// Writes any changes the managed override made back into the Java array, so Java
				// sees them after the call. This is skipped when the argument is null.
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
			}

			/// <summary>
			/// "[B" in the signature stands for a Java byte array.
			/// </summary>
			[Register ("getTransmissionInfo", "([B)V", "GetGetTransmissionInfo_arrayBHandler")]
			public virtual unsafe void GetTransmissionInfo (byte[]? p0)
			{
				const string __id = "getTransmissionInfo.([B)V";
				// Creates a new Java array filled from p0 before the call, because the Java method
				// cannot read a managed array directly.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Cleanup and copy-back run only when there was a managed array to start with.
					if (p0 != null) {
						// Copies the bytes back so that changes the Java method made are seen by
						// the C# caller. Changes made in place therefore reach both sides.
						JNIEnv.CopyArray (native_p0, p0);
						// Deletes the local reference from NewArray; without this, repeated calls
						// would use up the JNI local reference table.
						JNIEnv.DeleteLocalRef (native_p0);
					}
					GC.KeepAlive (p0);
				}
			}

			static Delegate GetGetWifiAutoPowerOn_ZHandler ()
			{
				if (cb_getWifiAutoPowerOn_Z == null)
					cb_getWifiAutoPowerOn_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_GetWifiAutoPowerOn_Z));
				return cb_getWifiAutoPowerOn_Z;
			}

			/// <summary>
			/// A boolean comes across as a plain bool, so no handle needs to be wrapped.
			/// </summary>
			static void n_GetWifiAutoPowerOn_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.GetWifiAutoPowerOn (p0);
			}

			/// <summary>
			/// "(Z)V" means one boolean argument and a void return.
			/// </summary>
			[Register ("getWifiAutoPowerOn", "(Z)V", "GetGetWifiAutoPowerOn_ZHandler")]
			public virtual unsafe void GetWifiAutoPowerOn (bool p0)
			{
				const string __id = "getWifiAutoPowerOn.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Primitive values go into the slot directly, with no handle. That is why the
					// finally block is empty and no KeepAlive is needed.
					__args [0] = new JniArgumentValue (p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

			static Delegate GetGetWifiInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_Handler ()
			{
				if (cb_getWifiInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_ == null)
					cb_getWifiInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_GetWifiInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_));
				return cb_getWifiInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_;
			}

			/// <summary>
			/// Wraps the ReceiverWifiInfo handle and passes it to the virtual method, following the
			/// object-argument pattern above.
			/// </summary>
			static void n_GetWifiInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var p0 = global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ReceiverWifiInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.GetWifiInfo (p0);
			}

			/// <summary>
			/// Signature: one ReceiverWifiInfo in, void out.
			/// </summary>
			[Register ("getWifiInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ReceiverWifiInfo;)V", "GetGetWifiInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_Handler")]
			public virtual unsafe void GetWifiInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ReceiverWifiInfo? p0)
			{
				const string __id = "getWifiInfo.(Lcom/velbevan/gnssserver/gnss/data/receiver/ReceiverWifiInfo;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Lazily builds and caches the PowerStatus callback delegate.
			/// </summary>
			static Delegate GetGetWifiStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_Handler ()
			{
				if (cb_getWifiStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_ == null)
					cb_getWifiStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_GetWifiStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_));
				return cb_getWifiStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_;
			}

			static void n_GetWifiStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var p0 = global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PowerStatus> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.GetWifiStatus (p0);
			}

			/// <summary>
			/// Signature: one PowerStatus in, void out.
			/// </summary>
			[Register ("getWifiStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/PowerStatus;)V", "GetGetWifiStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_Handler")]
			public virtual unsafe void GetWifiStatus (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PowerStatus? p0)
			{
				const string __id = "getWifiStatus.(Lcom/velbevan/gnssserver/gnss/data/receiver/PowerStatus;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds the status object reachable until the Java call returns.
					GC.KeepAlive (p0);
				}
			}

		}
	}
}
