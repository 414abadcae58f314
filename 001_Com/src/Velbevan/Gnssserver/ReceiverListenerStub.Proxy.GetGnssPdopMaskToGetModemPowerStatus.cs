/*
 * Bridges a Java IReceiverListener object and .NET code, in both directions, for the listener
 * calls from getGnssPdopMask through getModemPowerStatus. Each public virtual method packs its one
 * argument into a JNI argument buffer and uses _members.InstanceMethods to run the Java method
 * with the same name and signature on the Java object behind this Proxy. Each static handler
 * builds and caches a delegate to an n_ method. When the Java side calls the method, that n_
 * method finds the managed Proxy, turns the JNI arguments into managed values and calls the
 * virtual method. Object arguments pass by handle and stay the same Java object. Array arguments
 * are copied both ways, so edits made on the far side are copied back after the call.
 */
using System;
using Android.Runtime;

namespace Com.Velbevan.Gnssserver {
	/// <java-name>
	/// com/velbevan/gnssserver/IReceiverListener$Stub
	/// </java-name>
	public abstract partial class ReceiverListenerStub : global::Android.OS.Binder, global::Com.Velbevan.Gnssserver.IReceiverListener {
		/// <java-name>
		/// com/velbevan/gnssserver/IReceiverListener$Stub$Proxy
		/// </java-name>
		public partial class Proxy : global::Java.Lang.Object, global::Com.Velbevan.Gnssserver.IReceiverListener {

			/// <java-name>
			/// getGnssPdopMask
			/// </java-name>
			[global::Android.Runtime.Register ("getGnssPdopMask", "(I)V", "GetGetGnssPdopMask_IHandler")]
			public unsafe virtual void GetGnssPdopMask (int p0)
			{
				// The id is the Java method name, a dot, then its JNI signature ("(I)V": one int
				// in, nothing returned); _members.InstanceMethods uses it to find the Java method.
				const string __id = "getGnssPdopMask.(I)V";
				try {
					// The buffer is stack-allocated and holds exactly one slot, the method's
					// single parameter; it is freed when the method returns, so the finally block
					// has nothing to release for a plain int.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (p0);
					// This is a virtual JNI call, so if the Java object's class overrides
					// getGnssPdopMask, that override is what runs.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on GetGpggaData names this handler, and the runtime calls it
			/// to get the native callback for getGpggaData. The delegate is created when
			/// cb_getGpggaData_arrayB is null and stored there, so later calls reuse it and the
			/// static field keeps it from being collected while Java may call it.
			/// </summary>
			static Delegate GetGetGpggaData_arrayBHandler ()
			{
				// The cast sets the delegate type to match n_GetGpggaData_arrayB: JNI environment,
				// this handle and one array handle in, void out.
				if (cb_getGpggaData_arrayB == null)
					cb_getGpggaData_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetGpggaData_arrayB);
				// When the field is already set, the cached delegate is returned without building
				// a new one.
				return cb_getGpggaData_arrayB;
			}

			/// <summary>
			/// Java reaches this when getGpggaData runs on an object tied to a managed Proxy. It
			/// finds the wrapper, copies the Java byte[] into a managed array, runs the virtual
			/// GetGpggaData, then copies the array back.
			/// </summary>
			static void n_GetGpggaData_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// GetObject returns the managed Proxy for the Java this handle. DoNotTransfer
				// leaves the JNI reference with the caller, so it is not deleted here, and the !
				// marks the result as non-null.
				Proxy __this = global::Java.Lang.Object.GetObject<Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// GetArray copies the Java array's elements into a new managed byte[], so writes
				// to p0 do not reach the Java array until the copy-back below.
				byte[]? p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.GetGpggaData (p0);
				// The managed array is written back into the Java array so the Java caller sees
				// what GetGpggaData stored. For example, if it sets p0[1] to 5, the Java byte[]
				// holds 5 at index 1 after return. This step is skipped when p0 is null.
				if (p0 != null) global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			}
#pragma warning restore 0169

			/// <java-name>
			/// getGpggaData
			/// </java-name>
			[global::Android.Runtime.Register ("getGpggaData", "([B)V", "GetGetGpggaData_arrayBHandler")]
			public unsafe virtual void GetGpggaData (byte[]? p0)
			{
				// The signature "([B)V" names one byte-array parameter and no return value.
				const string __id = "getGpggaData.([B)V";
				// NewArray creates a Java byte[] filled with a copy of p0, and native_p0 is the
				// local reference that Java receives.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
					// The Java side may change the array's contents during this call. Those
					// changes sit in the Java copy until the finally block copies them back.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The copy-back and the reference release are both guarded by p0 being
					// non-null.
					if (p0 != null) {
						// The Java array is copied into p0 so the caller sees values the Java side
						// wrote. A 3-byte p0 of {0,0,0} whose Java copy gets index 2 set to 9
						// reads {0,0,9} afterwards. Because this is in finally, it also runs when
						// the Java call throws.
						global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
						// The local reference from NewArray is deleted only after CopyArray, which
						// still reads through native_p0.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					}
					// This keeps p0 reachable until the Java call and the copy-back are both done.
					GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Caching works as in GetGetGpggaData_arrayBHandler, here for getGprsInfo, whose one
			/// parameter is a GprsInfo object reference rather than an array.
			/// </summary>
			static Delegate GetGetGprsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GprsInfo_Handler ()
			{
				if (cb_getGprsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GprsInfo_ == null)
					cb_getGprsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GprsInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetGprsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GprsInfo_);
				return cb_getGprsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GprsInfo_;
			}

			/// <summary>
			/// This is the callback for Java's getGprsInfo. It maps the incoming handle to a
			/// managed GprsInfo and forwards it; nothing is copied back because the wrapper refers
			/// to the same Java object.
			/// </summary>
			static void n_GetGprsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GprsInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// The Proxy lookup matches n_GetGpggaData_arrayB: the caller keeps ownership of
				// the this reference.
				Proxy __this = global::Java.Lang.Object.GetObject<Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The result is nullable, so a null Java argument reaches GetGprsInfo as null.
				// DoNotTransfer leaves the argument's reference with the Java caller.
				global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.GprsInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.GprsInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.GetGprsInfo (p0);
			}
#pragma warning restore 0169

			/// <java-name>
			/// getGprsInfo
			/// </java-name>
			[global::Android.Runtime.Register ("getGprsInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/GprsInfo;)V", "GetGetGprsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GprsInfo_Handler")]
			public unsafe virtual void GetGprsInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.GprsInfo? p0)
			{
				// The JNI signature spells the parameter as "L", the slash-separated class name,
				// then ";", and "V" marks the void return.
				const string __id = "getGprsInfo.(Lcom/velbevan/gnssserver/gnss/data/receiver/GprsInfo;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null p0 becomes IntPtr.Zero, which JNI reads as a Java null; otherwise the
					// wrapper's Handle passes the existing Java object itself, not a copy.
					__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// This keeps p0 from being collected, which would release its handle, while
					// Java may still use the Handle read above.
					GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// This is the handler for getGprsLoginMdl, whose boolean parameter arrives by value,
			/// so the delegate type differs from the reference-taking handlers.
			/// </summary>
			static Delegate GetGetGprsLoginMdl_ZHandler ()
			{
				// The cast to _JniMarshal_PPZ_V matches n_GetGprsLoginMdl_Z, which takes a bool
				// rather than an IntPtr as its third parameter.
				if (cb_getGprsLoginMdl_Z == null)
					cb_getGprsLoginMdl_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_GetGprsLoginMdl_Z);
				return cb_getGprsLoginMdl_Z;
			}

			/// <summary>
			/// The boolean comes straight from JNI, so after the Proxy lookup there is no argument
			/// conversion and no copy-back.
			/// </summary>
			static void n_GetGprsLoginMdl_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				Proxy __this = global::Java.Lang.Object.GetObject<Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.GetGprsLoginMdl (p0);
			}
#pragma warning restore 0169

			/// <java-name>
			/// getGprsLoginMdl
			/// </java-name>
			[global::Android.Runtime.Register ("getGprsLoginMdl", "(Z)V", "GetGetGprsLoginMdl_ZHandler")]
			public unsafe virtual void GetGprsLoginMdl (bool p0)
			{
				// Signature "(Z)V" means one boolean in and void out.
				const string __id = "getGprsLoginMdl.(Z)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (p0);
					// With no object or array in play, the empty finally has nothing to free or
					// keep alive.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// This caches the callback delegate for Java's getGprsStatus, whose argument is a
			/// NetworkStatus reference.
			/// </summary>
			static Delegate GetGetGprsStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_NetworkStatus_Handler ()
			{
				if (cb_getGprsStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_NetworkStatus_ == null)
					cb_getGprsStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_NetworkStatus_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetGprsStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_NetworkStatus_);
				return cb_getGprsStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_NetworkStatus_;
			}

			/// <summary>
			/// A Java call to getGprsStatus lands here and is forwarded to the managed virtual
			/// GetGprsStatus with the wrapped argument.
			/// </summary>
			static void n_GetGprsStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_NetworkStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Proxy __this = global::Java.Lang.Object.GetObject<Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// A null handle yields a null NetworkStatus, and the nullable declaration allows
				// for that.
				global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NetworkStatus? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NetworkStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.GetGprsStatus (p0);
			}
#pragma warning restore 0169

			/// <java-name>
			/// getGprsStatus
			/// </java-name>
			[global::Android.Runtime.Register ("getGprsStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/NetworkStatus;)V", "GetGetGprsStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_NetworkStatus_Handler")]
			public unsafe virtual void GetGprsStatus (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.NetworkStatus? p0)
			{
				const string __id = "getGprsStatus.(Lcom/velbevan/gnssserver/gnss/data/receiver/NetworkStatus;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// The null and non-null handling is the same as in GetGprsInfo: IntPtr.Zero
					// for null, otherwise the object's own handle.
					__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// p0 stays reachable until InvokeVirtualVoidMethod has returned.
					GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// This caches the delegate for getIoData, which takes a GnssDataConfigList reference.
			/// </summary>
			static Delegate GetGetIoData_Lcom_velbevan_gnssserver_gnss_data_receiver_GnssDataConfigList_Handler ()
			{
				if (cb_getIoData_Lcom_velbevan_gnssserver_gnss_data_receiver_GnssDataConfigList_ == null)
					cb_getIoData_Lcom_velbevan_gnssserver_gnss_data_receiver_GnssDataConfigList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetIoData_Lcom_velbevan_gnssserver_gnss_data_receiver_GnssDataConfigList_);
				return cb_getIoData_Lcom_velbevan_gnssserver_gnss_data_receiver_GnssDataConfigList_;
			}

			/// <summary>
			/// Only the object handle is wrapped here; if GetIoData changes the list through its
			/// wrapper, the Java object itself changes, so no copy step is needed.
			/// </summary>
			static void n_GetIoData_Lcom_velbevan_gnssserver_gnss_data_receiver_GnssDataConfigList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Proxy __this = global::Java.Lang.Object.GetObject<Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// GetObject wraps the existing Java GnssDataConfigList without taking over its
				// reference.
				global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.GnssDataConfigList? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.GnssDataConfigList> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.GetIoData (p0);
			}
#pragma warning restore 0169

			/// <java-name>
			/// getIoData
			/// </java-name>
			[global::Android.Runtime.Register ("getIoData", "(Lcom/velbevan/gnssserver/gnss/data/receiver/GnssDataConfigList;)V", "GetGetIoData_Lcom_velbevan_gnssserver_gnss_data_receiver_GnssDataConfigList_Handler")]
			public unsafe virtual void GetIoData (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.GnssDataConfigList? p0)
			{
				const string __id = "getIoData.(Lcom/velbevan/gnssserver/gnss/data/receiver/GnssDataConfigList;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// The object's handle goes to Java directly, so Java works on the caller's own
					// list.
					__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// GC.KeepAlive holds p0 until the Java call returns.
					GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// This caches the delegate for getIoEnable, the second array-taking method here, whose
			/// parameter is a Java boolean[].
			/// </summary>
			static Delegate GetGetIoEnable_arrayZHandler ()
			{
				if (cb_getIoEnable_arrayZ == null)
					cb_getIoEnable_arrayZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetIoEnable_arrayZ);
				return cb_getIoEnable_arrayZ;
			}

			/// <summary>
			/// This follows the same copy-in, call, copy-back order as n_GetGpggaData_arrayB, but
			/// with bool elements.
			/// </summary>
			static void n_GetIoEnable_arrayZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Proxy __this = global::Java.Lang.Object.GetObject<Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The Java boolean[] is copied into a new managed bool[] of the same length.
				bool[]? p0 = (bool[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (bool));
				__this.GetIoEnable (p0);
				// Changes that GetIoEnable makes reach Java only through this copy: if it sets
				// p0[0] to true, the Java array's index 0 reads true afterwards.
				if (p0 != null) global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			}
#pragma warning restore 0169

			/// <java-name>
			/// getIoEnable
			/// </java-name>
			[global::Android.Runtime.Register ("getIoEnable", "([Z)V", "GetGetIoEnable_arrayZHandler")]
			public unsafe virtual void GetIoEnable (bool[]? p0)
			{
				// Signature "([Z)V" means one boolean array in and void out.
				const string __id = "getIoEnable.([Z)V";
				// The Java boolean[] built here is a separate copy of p0 for the length of the
				// call.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					if (p0 != null) {
						// Values Java set are copied into p0: a two-element p0 of {false,false}
						// that Java changes to {true,false} reads {true,false} after return.
						global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
						// The reference is released only after its contents have been read back.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					}
					// KeepAlive extends p0's lifetime to the end of the finally block.
					GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// This caches the delegate for getMagnetometerInfo, which takes a MagnetometerInfo
			/// reference.
			/// </summary>
			static Delegate GetGetMagnetometerInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_MagnetometerInfo_Handler ()
			{
				if (cb_getMagnetometerInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_MagnetometerInfo_ == null)
					cb_getMagnetometerInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_MagnetometerInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetMagnetometerInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_MagnetometerInfo_);
				return cb_getMagnetometerInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_MagnetometerInfo_;
			}

			/// <summary>
			/// This maps the Java MagnetometerInfo handle to its managed wrapper and calls the
			/// virtual method; the Java caller keeps ownership of both references.
			/// </summary>
			static void n_GetMagnetometerInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_MagnetometerInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Proxy __this = global::Java.Lang.Object.GetObject<Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.GetMagnetometerInfo (p0);
			}
#pragma warning restore 0169

			/// <java-name>
			/// getMagnetometerInfo
			/// </java-name>
			[global::Android.Runtime.Register ("getMagnetometerInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/MagnetometerInfo;)V", "GetGetMagnetometerInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_MagnetometerInfo_Handler")]
			public unsafe virtual void GetMagnetometerInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.MagnetometerInfo? p0)
			{
				const string __id = "getMagnetometerInfo.(Lcom/velbevan/gnssserver/gnss/data/receiver/MagnetometerInfo;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null p0 is sent as IntPtr.Zero, and a non-null one as its existing Java
					// handle.
					__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// This keeps the MagnetometerInfo wrapper alive until Java has finished with
					// its handle.
					GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// This caches the delegate for getModemAutoDial, another boolean-by-value method.
			/// </summary>
			static Delegate GetGetModemAutoDial_ZHandler ()
			{
				if (cb_getModemAutoDial_Z == null)
					cb_getModemAutoDial_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_GetModemAutoDial_Z);
				return cb_getModemAutoDial_Z;
			}

			/// <summary>
			/// The boolean is forwarded as is, with no conversion or copy-back.
			/// </summary>
			static void n_GetModemAutoDial_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				Proxy __this = global::Java.Lang.Object.GetObject<Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.GetModemAutoDial (p0);
			}
#pragma warning restore 0169

			/// <java-name>
			/// getModemAutoDial
			/// </java-name>
			[global::Android.Runtime.Register ("getModemAutoDial", "(Z)V", "GetGetModemAutoDial_ZHandler")]
			public unsafe virtual void GetModemAutoDial (bool p0)
			{
				const string __id = "getModemAutoDial.(Z)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// The bool goes into the single argument slot directly.
					__args [0] = new global::Java.Interop.JniArgumentValue (p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// This caches the delegate for getModemAutoDialParams, which takes a ModemDialParams
			/// reference.
			/// </summary>
			static Delegate GetGetModemAutoDialParams_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialParams_Handler ()
			{
				if (cb_getModemAutoDialParams_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialParams_ == null)
					cb_getModemAutoDialParams_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialParams_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetModemAutoDialParams_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialParams_);
				return cb_getModemAutoDialParams_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialParams_;
			}

			/// <summary>
			/// The callback wraps the ModemDialParams handle and passes it to the managed virtual
			/// method.
			/// </summary>
			static void n_GetModemAutoDialParams_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Proxy __this = global::Java.Lang.Object.GetObject<Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// A null Java argument reaches GetModemAutoDialParams as null.
				global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemDialParams? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemDialParams> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.GetModemAutoDialParams (p0);
			}
#pragma warning restore 0169

			/// <java-name>
			/// getModemAutoDialParams
			/// </java-name>
			[global::Android.Runtime.Register ("getModemAutoDialParams", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemDialParams;)V", "GetGetModemAutoDialParams_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialParams_Handler")]
			public unsafe virtual void GetModemAutoDialParams (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemDialParams? p0)
			{
				const string __id = "getModemAutoDialParams.(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemDialParams;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// The same Java object is passed, so any change Java makes to it is visible
					// through p0 afterwards.
					__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// p0 must stay reachable until InvokeVirtualVoidMethod returns.
					GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// This caches the delegate for getModemAutoPowerOn, whose boolean arrives by value.
			/// </summary>
			static Delegate GetGetModemAutoPowerOn_ZHandler ()
			{
				if (cb_getModemAutoPowerOn_Z == null)
					cb_getModemAutoPowerOn_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_GetModemAutoPowerOn_Z);
				return cb_getModemAutoPowerOn_Z;
			}

			/// <summary>
			/// No lookup beyond the Proxy is needed, because the argument is a plain bool.
			/// </summary>
			static void n_GetModemAutoPowerOn_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				Proxy __this = global::Java.Lang.Object.GetObject<Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.GetModemAutoPowerOn (p0);
			}
#pragma warning restore 0169

			/// <java-name>
			/// getModemAutoPowerOn
			/// </java-name>
			[global::Android.Runtime.Register ("getModemAutoPowerOn", "(Z)V", "GetGetModemAutoPowerOn_ZHandler")]
			public unsafe virtual void GetModemAutoPowerOn (bool p0)
			{
				const string __id = "getModemAutoPowerOn.(Z)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// The boolean is stored directly in the argument slot.
					__args [0] = new global::Java.Interop.JniArgumentValue (p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// This caches the delegate for getModemBandMode, which takes a ModemBandMode
			/// reference.
			/// </summary>
			static Delegate GetGetModemBandMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemBandMode_Handler ()
			{
				if (cb_getModemBandMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemBandMode_ == null)
					cb_getModemBandMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemBandMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetModemBandMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemBandMode_);
				return cb_getModemBandMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemBandMode_;
			}

			/// <summary>
			/// The callback turns the ModemBandMode handle into its managed wrapper and forwards
			/// it.
			/// </summary>
			static void n_GetModemBandMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemBandMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Proxy __this = global::Java.Lang.Object.GetObject<Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemBandMode? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemBandMode> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.GetModemBandMode (p0);
			}
#pragma warning restore 0169

			/// <java-name>
			/// getModemBandMode
			/// </java-name>
			[global::Android.Runtime.Register ("getModemBandMode", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemBandMode;)V", "GetGetModemBandMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemBandMode_Handler")]
			public unsafe virtual void GetModemBandMode (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemBandMode? p0)
			{
				const string __id = "getModemBandMode.(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemBandMode;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// IntPtr.Zero stands for a null p0; otherwise the object's handle is passed
					// unchanged.
					__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// This keeps the wrapper reachable for the length of the Java call.
					GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// This caches the delegate for getModemCommunicationMode, which takes a
			/// ModemCommunicationMode reference.
			/// </summary>
			static Delegate GetGetModemCommunicationMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemCommunicationMode_Handler ()
			{
				if (cb_getModemCommunicationMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemCommunicationMode_ == null)
					cb_getModemCommunicationMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemCommunicationMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetModemCommunicationMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemCommunicationMode_);
				return cb_getModemCommunicationMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemCommunicationMode_;
			}

			/// <summary>
			/// It forwards Java's call to the managed virtual GetModemCommunicationMode with the
			/// wrapped argument.
			/// </summary>
			static void n_GetModemCommunicationMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemCommunicationMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Proxy __this = global::Java.Lang.Object.GetObject<Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemCommunicationMode? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemCommunicationMode> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.GetModemCommunicationMode (p0);
			}
#pragma warning restore 0169

			/// <java-name>
			/// getModemCommunicationMode
			/// </java-name>
			[global::Android.Runtime.Register ("getModemCommunicationMode", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemCommunicationMode;)V", "GetGetModemCommunicationMode_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemCommunicationMode_Handler")]
			public unsafe virtual void GetModemCommunicationMode (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemCommunicationMode? p0)
			{
				const string __id = "getModemCommunicationMode.(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemCommunicationMode;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// The Java method receives the caller's own object, not a copy.
					__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// GC.KeepAlive holds p0 until after the Java call.
					GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// This caches the delegate for getModemDialStatus, whose one parameter is a
			/// ModemDialStatus reference.
			/// </summary>
			static Delegate GetGetModemDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_Handler ()
			{
				if (cb_getModemDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_ == null)
					cb_getModemDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetModemDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_);
				return cb_getModemDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_;
			}

			/// <summary>
			/// The callback wraps the ModemDialStatus handle, leaving ownership with Java, and
			/// calls the virtual method.
			/// </summary>
			static void n_GetModemDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Proxy __this = global::Java.Lang.Object.GetObject<Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemDialStatus? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemDialStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.GetModemDialStatus (p0);
			}
#pragma warning restore 0169

			/// <java-name>
			/// getModemDialStatus
			/// </java-name>
			[global::Android.Runtime.Register ("getModemDialStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemDialStatus;)V", "GetGetModemDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_Handler")]
			public unsafe virtual void GetModemDialStatus (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemDialStatus? p0)
			{
				const string __id = "getModemDialStatus.(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemDialStatus;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null p0 maps to IntPtr.Zero; otherwise the handle of the existing Java
					// object is passed.
					__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// This prevents p0's handle from being released before the Java call returns.
					GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// This caches the delegate for getModemPowerStatus, which takes a PowerStatus
			/// reference.
			/// </summary>
			static Delegate GetGetModemPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_Handler ()
			{
				if (cb_getModemPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_ == null)
					cb_getModemPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetModemPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_);
				return cb_getModemPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_;
			}

			/// <summary>
			/// It maps the PowerStatus handle to its wrapper and forwards Java's call to
			/// GetModemPowerStatus.
			/// </summary>
			static void n_GetModemPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Proxy __this = global::Java.Lang.Object.GetObject<Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PowerStatus? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PowerStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.GetModemPowerStatus (p0);
			}
#pragma warning restore 0169

			/// <java-name>
			/// getModemPowerStatus
			/// </java-name>
			[global::Android.Runtime.Register ("getModemPowerStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/PowerStatus;)V", "GetGetModemPowerStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_PowerStatus_Handler")]
			public unsafe virtual void GetModemPowerStatus (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PowerStatus? p0)
			{
				const string __id = "getModemPowerStatus.(Lcom/velbevan/gnssserver/gnss/data/receiver/PowerStatus;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// The same null-to-IntPtr.Zero rule applies as for the other object
					// parameters.
					__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// p0 stays alive until the Java side has returned.
					GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// This caches the callback delegate for Java's getModemSignal, whose one parameter is
			/// a ModemSignal reference, pointing it at
			/// n_GetModemSignal_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemSignal_.
			/// </summary>
			static Delegate GetGetModemSignal_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemSignal_Handler ()
			{
				if (cb_getModemSignal_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemSignal_ == null)
					cb_getModemSignal_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemSignal_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetModemSignal_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemSignal_);
				// Later requests get the same cached delegate from
				// cb_getModemSignal_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemSignal_.
				return cb_getModemSignal_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemSignal_;
			}
#pragma warning restore 0169
		}
	}
}
