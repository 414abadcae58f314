/*
 * Connects a set of Java listener methods on a proxy class to managed C#, so that calls can cross
 * JNI in both directions. Each Java method has up to three members. A public virtual method puts
 * its argument into a JniArgumentValue and calls the Java method through the shared _members
 * table. A static handler getter builds a delegate once and caches it. A static n_ callback,
 * wrapped by that delegate, runs when Java calls the method on an object that has a managed peer.
 * The Register attribute links the Java name and JNI signature to the handler getter's name, so
 * these three strings must stay in step.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver {
	public abstract partial class ReceiverListenerStub {
		unsafe partial class Proxy {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/class[@name='IReceiverListener.Stub.Proxy']/method[@name='getComBaudrate' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.Baudrate']]"
			[Register ("getComBaudrate", "(Lcom/velbevan/gnssserver/gnss/data/receiver/Baudrate;)V", "GetGetComBaudrate_Lcom_velbevan_gnssserver_gnss_data_receiver_Baudrate_Handler")]
			public virtual void GetComBaudrate(global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Baudrate? p0)
			{
				// The id is the Java method name, a dot, then its JNI signature, and _members
				// looks the method up by this string, so it must match the Register attribute
				// exactly. Here "(L…Baudrate;)V" means one argument of that Java class and a void
				// return.
				const string __id = "getComBaudrate.(Lcom/velbevan/gnssserver/gnss/data/receiver/Baudrate;)V";
				try {
					// stackalloc puts the single argument slot on the stack, so a call allocates
					// nothing on the heap. The pointer is valid only inside this method, which is
					// why the Java call happens here and is not deferred.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null argument becomes IntPtr.Zero, which Java receives as null. Otherwise
					// the JNI reference held in the wrapper's Handle is passed.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
					// Calls the method on the Java object behind this, using Java's virtual
					// dispatch, so any Java override runs. If the call throws, the finally block
					// below still runs.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps p0 reachable until the Java call has returned. Without it, the GC
					// could collect the wrapper once Handle had been read, and its cleanup could
					// release the Java reference while Java is still using it.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Returns the delegate whose getter is named in the Register attribute. The binding
			/// runtime registers this delegate with JNI as the native side of the Java method.
			/// </summary>
			static Delegate GetGetComBaudrate_Lcom_velbevan_gnssserver_gnss_data_receiver_Baudrate_Handler ()
			{
				// The delegate is created on the first request and reused after that. The static
				// field also keeps it reachable: native code holds only a function pointer, which
				// would dangle if the delegate were collected.
				if (cb_getComBaudrate_Lcom_velbevan_gnssserver_gnss_data_receiver_Baudrate_ == null)
					cb_getComBaudrate_Lcom_velbevan_gnssserver_gnss_data_receiver_Baudrate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetComBaudrate_Lcom_velbevan_gnssserver_gnss_data_receiver_Baudrate_);
				// Every later request returns this same instance, so all Proxy objects share one
				// callback per method.
				return cb_getComBaudrate_Lcom_velbevan_gnssserver_gnss_data_receiver_Baudrate_;
			}

			/// <summary>
			/// Entry point from Java. jnienv is the calling thread's JNI environment, native__this
			/// is the Java object the method was called on, and native_p0 is the JNI reference for
			/// the argument.
			/// </summary>
			static void n_GetComBaudrate_Lcom_velbevan_gnssserver_gnss_data_receiver_Baudrate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Finds or creates the managed peer for the Java object. DoNotTransfer leaves
				// ownership of the JNI reference with the caller, so it is not released here. The
				// ! only silences the nullable warning and adds no check at run time.
				global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Wraps the argument the same way, through the overload without jnienv. The ! here
				// is a compile-time annotation only.
				global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Baudrate p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.Baudrate> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// This is a virtual call, so an override in a managed subclass of Proxy receives
				// the call from Java. The base implementation above sends it on to Java through
				// _members.
				__this.GetComBaudrate (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/class[@name='IReceiverListener.Stub.Proxy']/method[@name='getCorsInfo' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.CorsInfo']]"
			[Register ("getCorsInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/CorsInfo;)V", "GetGetCorsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CorsInfo_Handler")]
			public virtual void GetCorsInfo(global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.CorsInfo? p0)
			{
				// Same name-dot-signature form. Inside the signature, package separators are
				// slashes, as JNI requires, while the Metadata.xml path above uses dots.
				const string __id = "getCorsInfo.(Lcom/velbevan/gnssserver/gnss/data/receiver/CorsInfo;)V";
				try {
					// One slot, because the signature declares exactly one parameter. The slot
					// count must match the signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is passed to Java as a null reference; otherwise the wrapper's JNI
					// handle is passed.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
					// Runs the Java method synchronously; control returns only when Java's
					// getCorsInfo has finished.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds the CorsInfo wrapper alive across the JNI call so its handle stays
					// valid.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Handler getter for getCorsInfo; its name must equal the third string in the Register
			/// attribute.
			/// </summary>
			static Delegate GetGetCorsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CorsInfo_Handler ()
			{
				// Lazy creation; the cast to _JniMarshal_PPL_V matches n_GetCorsInfo's shape of
				// three IntPtr parameters and a void return.
				if (cb_getCorsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CorsInfo_ == null)
					cb_getCorsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CorsInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetCorsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CorsInfo_);
				// The cached delegate stays in the static field for the life of the type.
				return cb_getCorsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CorsInfo_;
			}

			/// <summary>
			/// Called when Java invokes getCorsInfo on an object that has a managed peer.
			/// </summary>
			static void n_GetCorsInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CorsInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Resolves the peer without taking ownership of the caller's reference.
				global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Gets the managed wrapper for the CorsInfo reference.
				global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.CorsInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.CorsInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Sends the call to the peer's GetCorsInfo, which may be overridden.
				__this.GetCorsInfo (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/class[@name='IReceiverListener.Stub.Proxy']/method[@name='getCsdDialStatus' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.ModemDialStatus']]"
			[Register ("getCsdDialStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemDialStatus;)V", "GetGetCsdDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_Handler")]
			public virtual void GetCsdDialStatus(global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemDialStatus? p0)
			{
				// "(L…ModemDialStatus;)V": one ModemDialStatus object in, nothing returned.
				const string __id = "getCsdDialStatus.(Lcom/velbevan/gnssserver/gnss/data/receiver/ModemDialStatus;)V";
				try {
					// Stack slot for the single object argument.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// IntPtr.Zero stands for Java null; otherwise the wrapper's Handle is passed.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
					// Synchronous call into Java.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the ModemDialStatus wrapper reachable until Java returns.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Handler getter for getCsdDialStatus, named by the Register attribute.
			/// </summary>
			static Delegate GetGetCsdDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_Handler ()
			{
				// Builds the delegate on first use; the PPL_V cast matches the callback's three
				// pointer parameters.
				if (cb_getCsdDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_ == null)
					cb_getCsdDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetCsdDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_);
				// The static field keeps the delegate alive for native code.
				return cb_getCsdDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_;
			}

			/// <summary>
			/// Java-to-managed callback for getCsdDialStatus.
			/// </summary>
			static void n_GetCsdDialStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Peer lookup; DoNotTransfer means the caller keeps ownership of native__this.
				global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Wraps the incoming ModemDialStatus reference.
				global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemDialStatus? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ModemDialStatus> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Virtual dispatch to the managed implementation.
				__this.GetCsdDialStatus (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/class[@name='IReceiverListener.Stub.Proxy']/method[@name='getCsdInfo' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.CsdInfo']]"
			[Register ("getCsdInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/CsdInfo;)V", "GetGetCsdInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CsdInfo_Handler")]
			public virtual void GetCsdInfo(global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.CsdInfo? p0)
			{
				// "(L…CsdInfo;)V": one CsdInfo object in, void return.
				const string __id = "getCsdInfo.(Lcom/velbevan/gnssserver/gnss/data/receiver/CsdInfo;)V";
				try {
					// One argument slot on the stack.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is sent as IntPtr.Zero; otherwise the Java handle is sent.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
					// Invokes getCsdInfo on the Java object and waits for it to return.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the CsdInfo wrapper reachable until Java returns.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Handler getter for getCsdInfo.
			/// </summary>
			static Delegate GetGetCsdInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CsdInfo_Handler ()
			{
				// Created once, then reused from the static field.
				if (cb_getCsdInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CsdInfo_ == null)
					cb_getCsdInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CsdInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetCsdInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CsdInfo_);
				// The same delegate is returned to every caller.
				return cb_getCsdInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CsdInfo_;
			}

			/// <summary>
			/// Callback for getCsdInfo called from Java.
			/// </summary>
			static void n_GetCsdInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_CsdInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Gets the managed peer for the Java object.
				global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Gets the managed wrapper for the CsdInfo argument.
				global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.CsdInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.CsdInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Sends the call on to the peer's GetCsdInfo.
				__this.GetCsdInfo (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/class[@name='IReceiverListener.Stub.Proxy']/method[@name='getDiffDataTip' and count(parameter)=0]"
			[Register ("getDiffDataTip", "()V", "GetGetDiffDataTipHandler")]
			public virtual void GetDiffDataTip()
			{
				// "()V": no parameters and a void return.
				const string __id = "getDiffDataTip.()V";
				// There are no arguments, so nothing is allocated.
				try {
					// Passes null for the argument pointer, since the signature has no parameters
					// to fill.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
				} finally {
				}
			}

			/// <summary>
			/// Handler getter for getDiffDataTip; its name has no type suffix because the method
			/// has no parameters.
			/// </summary>
			static Delegate GetGetDiffDataTipHandler ()
			{
				// The cast to _JniMarshal_PP_V fits a callback with only the env and this pointers
				// and a void return.
				if (cb_getDiffDataTip == null)
					cb_getDiffDataTip = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_GetDiffDataTip);
				// The delegate is cached statically like the others.
				return cb_getDiffDataTip;
			}

			/// <summary>
			/// Callback with no argument to convert; only the environment and this are passed.
			/// </summary>
			static void n_GetDiffDataTip (IntPtr jnienv, IntPtr native__this)
			{
				// Resolves the peer for the Java object that received the call.
				global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Virtual call with no arguments.
				__this.GetDiffDataTip ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/class[@name='IReceiverListener.Stub.Proxy']/method[@name='getEbubbleInfo' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.EbubbleInfo']]"
			[Register ("getEbubbleInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/EbubbleInfo;)V", "GetGetEbubbleInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_EbubbleInfo_Handler")]
			public virtual void GetEbubbleInfo(global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EbubbleInfo? p0)
			{
				// "(L…EbubbleInfo;)V": one EbubbleInfo object, void return.
				const string __id = "getEbubbleInfo.(Lcom/velbevan/gnssserver/gnss/data/receiver/EbubbleInfo;)V";
				try {
					// Single stack slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is sent as IntPtr.Zero; otherwise the Java handle is sent.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
					// Synchronous Java call.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the EbubbleInfo wrapper reachable across the call.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Handler getter for getEbubbleInfo.
			/// </summary>
			static Delegate GetGetEbubbleInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_EbubbleInfo_Handler ()
			{
				// Builds the delegate on first use; the PPL_V shape matches one object argument.
				if (cb_getEbubbleInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_EbubbleInfo_ == null)
					cb_getEbubbleInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_EbubbleInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetEbubbleInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_EbubbleInfo_);
				// Returns the cached delegate.
				return cb_getEbubbleInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_EbubbleInfo_;
			}

			/// <summary>
			/// Java-to-managed entry for getEbubbleInfo.
			/// </summary>
			static void n_GetEbubbleInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_EbubbleInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Peer lookup without taking ownership.
				global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Wraps the EbubbleInfo reference.
				global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EbubbleInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EbubbleInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Virtual dispatch to the managed implementation.
				__this.GetEbubbleInfo (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/class[@name='IReceiverListener.Stub.Proxy']/method[@name='getExpireDate' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.ExpireDate']]"
			[Register ("getExpireDate", "(Lcom/velbevan/gnssserver/gnss/data/receiver/ExpireDate;)V", "GetGetExpireDate_Lcom_velbevan_gnssserver_gnss_data_receiver_ExpireDate_Handler")]
			public virtual void GetExpireDate(global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ExpireDate? p0)
			{
				// "(L…ExpireDate;)V": one ExpireDate object, void return.
				const string __id = "getExpireDate.(Lcom/velbevan/gnssserver/gnss/data/receiver/ExpireDate;)V";
				try {
					// Single stack slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is sent as IntPtr.Zero; otherwise the Java handle is sent.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
					// Synchronous Java call.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the ExpireDate wrapper reachable across the call.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Handler getter for getExpireDate.
			/// </summary>
			static Delegate GetGetExpireDate_Lcom_velbevan_gnssserver_gnss_data_receiver_ExpireDate_Handler ()
			{
				// Created on first use and stored statically.
				if (cb_getExpireDate_Lcom_velbevan_gnssserver_gnss_data_receiver_ExpireDate_ == null)
					cb_getExpireDate_Lcom_velbevan_gnssserver_gnss_data_receiver_ExpireDate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetExpireDate_Lcom_velbevan_gnssserver_gnss_data_receiver_ExpireDate_);
				// Returns the shared delegate.
				return cb_getExpireDate_Lcom_velbevan_gnssserver_gnss_data_receiver_ExpireDate_;
			}

			/// <summary>
			/// Callback from Java for getExpireDate.
			/// </summary>
			static void n_GetExpireDate_Lcom_velbevan_gnssserver_gnss_data_receiver_ExpireDate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Resolves the managed peer for the Java object.
				global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Wraps the ExpireDate argument.
				global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ExpireDate? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.ExpireDate> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Sends the call to the peer.
				__this.GetExpireDate (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/class[@name='IReceiverListener.Stub.Proxy']/method[@name='getFileRecordAutoStart' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("getFileRecordAutoStart", "(Z)V", "GetGetFileRecordAutoStart_ZHandler")]
			public virtual void GetFileRecordAutoStart(bool p0)
			{
				// "(Z)V": Z is JNI's code for a Java boolean, so one boolean in and a void return.
				const string __id = "getFileRecordAutoStart.(Z)V";
				try {
					// Still one slot, but it holds a value, not a reference.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool is copied straight into the slot, so there is no null case and no
					// handle.
					__args [0] = new JniArgumentValue (p0);
					// Synchronous Java call with the boolean value.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

			/// <summary>
			/// Handler getter for getFileRecordAutoStart; the _Z suffix names the boolean
			/// parameter.
			/// </summary>
			static Delegate GetGetFileRecordAutoStart_ZHandler ()
			{
				// The cast to _JniMarshal_PPZ_V matches n_GetFileRecordAutoStart_Z, which takes a
				// bool third parameter instead of an IntPtr.
				if (cb_getFileRecordAutoStart_Z == null)
					cb_getFileRecordAutoStart_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_GetFileRecordAutoStart_Z);
				// Returns the cached delegate.
				return cb_getFileRecordAutoStart_Z;
			}

			/// <summary>
			/// p0 arrives as a plain bool, so no object lookup is needed.
			/// </summary>
			static void n_GetFileRecordAutoStart_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				// Only the Java object behind this needs a peer lookup.
				global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The boolean is passed through unchanged: true from Java arrives as true here.
				__this.GetFileRecordAutoStart (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/class[@name='IReceiverListener.Stub.Proxy']/method[@name='getFileRecordFrequencyList' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.DataFrequencyArray']]"
			[Register ("getFileRecordFrequencyList", "(Lcom/velbevan/gnssserver/gnss/data/receiver/DataFrequencyArray;)V", "GetGetFileRecordFrequencyList_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequencyArray_Handler")]
			public virtual void GetFileRecordFrequencyList(global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataFrequencyArray? p0)
			{
				// "(L…DataFrequencyArray;)V": one DataFrequencyArray object, void return.
				const string __id = "getFileRecordFrequencyList.(Lcom/velbevan/gnssserver/gnss/data/receiver/DataFrequencyArray;)V";
				try {
					// Single stack slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is sent as IntPtr.Zero; otherwise the Java handle is sent.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
					// Synchronous Java call.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the DataFrequencyArray wrapper reachable across the call.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Handler getter for getFileRecordFrequencyList.
			/// </summary>
			static Delegate GetGetFileRecordFrequencyList_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequencyArray_Handler ()
			{
				// Created once with the PPL_V shape.
				if (cb_getFileRecordFrequencyList_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequencyArray_ == null)
					cb_getFileRecordFrequencyList_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequencyArray_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetFileRecordFrequencyList_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequencyArray_);
				// Returns the shared delegate.
				return cb_getFileRecordFrequencyList_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequencyArray_;
			}

			/// <summary>
			/// Callback from Java for getFileRecordFrequencyList.
			/// </summary>
			static void n_GetFileRecordFrequencyList_Lcom_velbevan_gnssserver_gnss_data_receiver_DataFrequencyArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Peer lookup for the Java object.
				global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Wraps the DataFrequencyArray reference.
				global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataFrequencyArray? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataFrequencyArray> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Virtual dispatch to the managed implementation.
				__this.GetFileRecordFrequencyList (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/class[@name='IReceiverListener.Stub.Proxy']/method[@name='getFileRecordParams' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.FileRecordInfo']]"
			[Register ("getFileRecordParams", "(Lcom/velbevan/gnssserver/gnss/data/receiver/FileRecordInfo;)V", "GetGetFileRecordParams_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordInfo_Handler")]
			public virtual void GetFileRecordParams(global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.FileRecordInfo? p0)
			{
				// "(L…FileRecordInfo;)V": one FileRecordInfo object, void return.
				const string __id = "getFileRecordParams.(Lcom/velbevan/gnssserver/gnss/data/receiver/FileRecordInfo;)V";
				try {
					// Single stack slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is sent as IntPtr.Zero; otherwise the Java handle is sent.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
					// Synchronous Java call.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the FileRecordInfo wrapper reachable across the call.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Handler getter for getFileRecordParams.
			/// </summary>
			static Delegate GetGetFileRecordParams_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordInfo_Handler ()
			{
				// Created on first use and stored statically.
				if (cb_getFileRecordParams_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordInfo_ == null)
					cb_getFileRecordParams_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetFileRecordParams_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordInfo_);
				// Returns the cached delegate.
				return cb_getFileRecordParams_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordInfo_;
			}

			/// <summary>
			/// Callback from Java for getFileRecordParams.
			/// </summary>
			static void n_GetFileRecordParams_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Resolves the managed peer.
				global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Wraps the FileRecordInfo argument.
				global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.FileRecordInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.FileRecordInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Sends the call to the peer.
				__this.GetFileRecordParams (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/class[@name='IReceiverListener.Stub.Proxy']/method[@name='getFileRecordStatus' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.FileRecordStatus']]"
			[Register ("getFileRecordStatus", "(Lcom/velbevan/gnssserver/gnss/data/receiver/FileRecordStatus;)V", "GetGetFileRecordStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordStatus_Handler")]
			public virtual void GetFileRecordStatus(global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.FileRecordStatus? p0)
			{
				// "(L…FileRecordStatus;)V": one FileRecordStatus object, void return.
				const string __id = "getFileRecordStatus.(Lcom/velbevan/gnssserver/gnss/data/receiver/FileRecordStatus;)V";
				try {
					// Single stack slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is sent as IntPtr.Zero; otherwise the Java handle is sent.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
					// Synchronous Java call.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the FileRecordStatus wrapper reachable across the call.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Handler getter for getFileRecordStatus.
			/// </summary>
			static Delegate GetGetFileRecordStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordStatus_Handler ()
			{
				// Created once with the PPL_V shape.
				if (cb_getFileRecordStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordStatus_ == null)
					cb_getFileRecordStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordStatus_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetFileRecordStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordStatus_);
				// Returns the shared delegate.
				return cb_getFileRecordStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordStatus_;
			}

			/// <summary>
			/// Callback from Java for getFileRecordStatus.
			/// </summary>
			static void n_GetFileRecordStatus_Lcom_velbevan_gnssserver_gnss_data_receiver_FileRecordStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Peer lookup for the Java object.
				global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Wraps the FileRecordStatus reference.
				global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.FileRecordStatus? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.FileRecordStatus> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Virtual dispatch to the managed implementation.
				__this.GetFileRecordStatus (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/class[@name='IReceiverListener.Stub.Proxy']/method[@name='getGeoidModelInfo' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.GeoidModelInfo']]"
			[Register ("getGeoidModelInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/GeoidModelInfo;)V", "GetGetGeoidModelInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GeoidModelInfo_Handler")]
			public virtual void GetGeoidModelInfo(global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.GeoidModelInfo? p0)
			{
				// "(L…GeoidModelInfo;)V": one GeoidModelInfo object, void return.
				const string __id = "getGeoidModelInfo.(Lcom/velbevan/gnssserver/gnss/data/receiver/GeoidModelInfo;)V";
				try {
					// Single stack slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is sent as IntPtr.Zero; otherwise the Java handle is sent.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
					// Synchronous Java call.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the GeoidModelInfo wrapper reachable across the call.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Handler getter for getGeoidModelInfo.
			/// </summary>
			static Delegate GetGetGeoidModelInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GeoidModelInfo_Handler ()
			{
				// Created on first use and stored statically.
				if (cb_getGeoidModelInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GeoidModelInfo_ == null)
					cb_getGeoidModelInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GeoidModelInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetGeoidModelInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GeoidModelInfo_);
				// Returns the cached delegate.
				return cb_getGeoidModelInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GeoidModelInfo_;
			}

			/// <summary>
			/// Callback from Java for getGeoidModelInfo.
			/// </summary>
			static void n_GetGeoidModelInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_GeoidModelInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Resolves the managed peer.
				global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Wraps the GeoidModelInfo argument.
				global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.GeoidModelInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.GeoidModelInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Sends the call to the peer.
				__this.GetGeoidModelInfo (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/class[@name='IReceiverListener.Stub.Proxy']/method[@name='getGnssDops' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.DopsInfo']]"
			[Register ("getGnssDops", "(Lcom/velbevan/gnssserver/gnss/data/receiver/DopsInfo;)V", "GetGetGnssDops_Lcom_velbevan_gnssserver_gnss_data_receiver_DopsInfo_Handler")]
			public virtual void GetGnssDops(global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DopsInfo? p0)
			{
				// "(L…DopsInfo;)V": one DopsInfo object, void return.
				const string __id = "getGnssDops.(Lcom/velbevan/gnssserver/gnss/data/receiver/DopsInfo;)V";
				try {
					// Single stack slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is sent as IntPtr.Zero; otherwise the Java handle is sent.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
					// Synchronous Java call.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the DopsInfo wrapper reachable across the call.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Handler getter for getGnssDops.
			/// </summary>
			static Delegate GetGetGnssDops_Lcom_velbevan_gnssserver_gnss_data_receiver_DopsInfo_Handler ()
			{
				// Created once with the PPL_V shape.
				if (cb_getGnssDops_Lcom_velbevan_gnssserver_gnss_data_receiver_DopsInfo_ == null)
					cb_getGnssDops_Lcom_velbevan_gnssserver_gnss_data_receiver_DopsInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetGnssDops_Lcom_velbevan_gnssserver_gnss_data_receiver_DopsInfo_);
				// Returns the shared delegate.
				return cb_getGnssDops_Lcom_velbevan_gnssserver_gnss_data_receiver_DopsInfo_;
			}

			/// <summary>
			/// Callback from Java for getGnssDops.
			/// </summary>
			static void n_GetGnssDops_Lcom_velbevan_gnssserver_gnss_data_receiver_DopsInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Peer lookup for the Java object.
				global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Wraps the DopsInfo reference.
				global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DopsInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DopsInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Virtual dispatch to the managed implementation.
				__this.GetGnssDops (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/class[@name='IReceiverListener.Stub.Proxy']/method[@name='getGnssElevmask' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("getGnssElevmask", "(I)V", "GetGetGnssElevmask_IHandler")]
			public virtual void GetGnssElevmask(int p0)
			{
				const string __id = "getGnssElevmask.(I)V";
				try {
					// One slot holding a value, not a reference.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int is copied into the slot: 10 here arrives in Java as the int 10, and
					// there is no null case.
					__args [0] = new JniArgumentValue (p0);
					// Synchronous Java call; no KeepAlive is needed because no managed wrapper is
					// involved.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

			/// <summary>
			/// Handler getter for getGnssElevmask; the _I suffix names the int parameter.
			/// </summary>
			static Delegate GetGetGnssElevmask_IHandler ()
			{
				// The cast to _JniMarshal_PPI_V matches n_GetGnssElevmask_I, which takes an int
				// third parameter.
				if (cb_getGnssElevmask_I == null)
					cb_getGnssElevmask_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_GetGnssElevmask_I);
				// Returns the cached delegate.
				return cb_getGnssElevmask_I;
			}

			/// <summary>
			/// p0 arrives as a plain int, so it needs no conversion.
			/// </summary>
			static void n_GetGnssElevmask_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				// Only the Java object behind this is resolved to a peer.
				global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The int is passed through unchanged to the virtual method.
				__this.GetGnssElevmask (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Handler getter for the int-argument getGnssPdopMask callback, using the same caching
			/// pattern as the others.
			/// </summary>
			static Delegate GetGetGnssPdopMask_IHandler ()
			{
				// The PPI_V cast matches n_GetGnssPdopMask_I's env, this and int parameters.
				if (cb_getGnssPdopMask_I == null)
					cb_getGnssPdopMask_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_GetGnssPdopMask_I);
				// Returns the delegate cached in cb_getGnssPdopMask_I.
				return cb_getGnssPdopMask_I;
			}

			/// <summary>
			/// Callback from Java carrying one int value.
			/// </summary>
			static void n_GetGnssPdopMask_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				// Resolves the managed peer without taking ownership of the reference.
				global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverListenerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Sends the int on to the peer's GetGnssPdopMask through a virtual call.
				__this.GetGnssPdopMask (p0);
			}
#pragma warning restore 0169
		}
	}
}
