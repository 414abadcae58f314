/*
 * Exposes Java methods of a receiver command manager to managed code and lets managed subclasses
 * override them. Each setter takes an Android Context and one value, which is either a primitive
 * (int, bool or double) or a Java-backed object. The setter packs both into a stack-allocated JNI
 * argument array and calls the matching Java method through the shared _members table. For
 * overriding, each Register attribute names a static handler getter. That getter lazily creates
 * and caches a delegate to an n_ callback. When Java invokes the method, the callback turns the
 * raw JNI handles back into managed wrappers and calls the virtual setter, so a managed override
 * runs.
 */
using System;
using Java.Lang;
using Java.Interop;
using Android.Runtime;
using Android.Content;
using Com.Velbevan.Gnssserver.Gnss.Data.Receiver;

namespace Com.Velbevan.Gnssserver {
	public partial class ReceiverCmdManager {

		/// <summary>
		/// The Register attribute binds this method to a Java name and JNI signature, plus the name
		/// of a static handler getter that supplies the native callback. In the signature, the
		/// first parameter is an android.content.Context, the second is a ModemDialParams object,
		/// and V means the Java method returns void.
		/// </summary>
		[Register ("setCmdUpdateModemDialParams", "(Landroid/content/Context;Lcom/velbevan/gnssserver/gnss/data/receiver/ModemDialParams;)V", "GetSetCmdUpdateModemDialParams_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_ModemDialParams_Handler")]
		public virtual unsafe void SetCmdUpdateModemDialParams (Context p0, ModemDialParams p1)
		{
			// The try/finally makes sure the KeepAlive calls run even when the Java call throws,
			// because the managed wrappers must stay alive for the whole call.
			try {
				// The array has exactly two slots, one per Java parameter, and must follow the
				// signature order. It lives on the stack and disappears when the method returns,
				// so it needs no freeing.
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				// Context is cast to Java.Lang.Object to read its JNI Handle. A null Context
				// becomes IntPtr.Zero, which Java receives as null instead of a managed
				// NullReferenceException being raised here.
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				// ModemDialParams exposes Handle directly, so no cast is needed. As with the
				// Context, a null argument reaches Java as null.
				args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				// The key is the Java method name, a dot, then the JNI signature, and it must
				// match the Register signature exactly or the method lookup fails. For a managed
				// subclass, the call goes to the Java implementation rather than back to the
				// override, so base calls from an override do not recurse.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCmdUpdateModemDialParams.(Landroid/content/Context;Lcom/velbevan/gnssserver/gnss/data/receiver/ModemDialParams;)V", this, args);
			} finally {
				// Keeping p0 reachable until after the JNI call stops the garbage collector from
				// collecting the wrapper, and releasing its Java reference, while Java is still
				// using the handle.
				GC.KeepAlive (p0);
				// The second argument is an object handle, so it is kept alive too. Setters whose
				// second argument is a primitive keep only the Context alive.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// This getter is the connector named in the Register attribute of
		/// SetCmdUpdateRadioAirBaudrate. It returns the delegate that Java calls when the method is
		/// invoked on an object backed by a managed subclass.
		/// </summary>
		static Delegate GetSetCmdUpdateRadioAirBaudrate_Landroid_content_Context_IHandler ()
		{
			// The delegate is built once, on the first request, and stored in a static field, so
			// every later registration reuses the same instance. JNINativeWrapper.CreateDelegate
			// wraps the callback so that managed exceptions go through the runtime's exception
			// handling instead of crossing the JNI boundary unhandled.
			if (cb_setCmdUpdateRadioAirBaudrate_Landroid_content_Context_I == null)
				cb_setCmdUpdateRadioAirBaudrate_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_V (n_SetCmdUpdateRadioAirBaudrate_Landroid_content_Context_I));
			return cb_setCmdUpdateRadioAirBaudrate_Landroid_content_Context_I;
		}

		/// <summary>
		/// Java calls this callback with the JNI environment, the receiver's handle, the Context
		/// handle and a raw jint, in that order. The delegate type wrapping it must declare the
		/// same parameter list.
		/// </summary>
		static void n_SetCmdUpdateRadioAirBaudrate_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			// DoNotTransfer means the callback borrows the handles Java passed in and does not
			// take ownership of them. It returns the existing managed peer for the receiver.
			var __this = Java.Lang.Object.GetObject<ReceiverCmdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero handle yields a null Context, which is passed on unchanged to the managed
			// setter.
			var context = Java.Lang.Object.GetObject<Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The call is virtual, so an override in a managed subclass gets the value. The Java
			// int arrives already as a C# int, for example 9600 stays 9600.
			__this.SetCmdUpdateRadioAirBaudrate (context, p1);
		}

		[Register ("setCmdUpdateRadioAirBaudrate", "(Landroid/content/Context;I)V", "GetSetCmdUpdateRadioAirBaudrate_Landroid_content_Context_IHandler")]
		public virtual unsafe void SetCmdUpdateRadioAirBaudrate (Context p0, int p1)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				// Primitives go by value inside JniArgumentValue and carry no JNI reference, which
				// is why only p0 is kept alive below.
				args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCmdUpdateRadioAirBaudrate.(Landroid/content/Context;I)V", this, args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Connector for SetCmdUpdateRadioAutoPower. Its delegate type matches the callback's bool
		/// final parameter, which is Z in the JNI signature.
		/// </summary>
		static Delegate GetSetCmdUpdateRadioAutoPower_Landroid_content_Context_ZHandler ()
		{
			if (cb_setCmdUpdateRadioAutoPower_Landroid_content_Context_Z == null)
				cb_setCmdUpdateRadioAutoPower_Landroid_content_Context_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZ_V (n_SetCmdUpdateRadioAutoPower_Landroid_content_Context_Z));
			return cb_setCmdUpdateRadioAutoPower_Landroid_content_Context_Z;
		}

		/// <summary>
		/// The Java boolean arrives as a C# bool, and the callback forwards it without change.
		/// </summary>
		static void n_SetCmdUpdateRadioAutoPower_Landroid_content_Context_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var __this = Java.Lang.Object.GetObject<ReceiverCmdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = Java.Lang.Object.GetObject<Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCmdUpdateRadioAutoPower (context, p1);
		}

		/// <summary>
		/// Z marks the second parameter as a Java boolean.
		/// </summary>
		[Register ("setCmdUpdateRadioAutoPower", "(Landroid/content/Context;Z)V", "GetSetCmdUpdateRadioAutoPower_Landroid_content_Context_ZHandler")]
		public virtual unsafe void SetCmdUpdateRadioAutoPower (Context p0, bool p1)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCmdUpdateRadioAutoPower.(Landroid/content/Context;Z)V", this, args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Connector for SetCmdUpdateRadioCallSign. Both arguments after the receiver are object
		/// handles, so the delegate type takes two IntPtr parameters after the environment and
		/// receiver pointers.
		/// </summary>
		static Delegate GetSetCmdUpdateRadioCallSign_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_DataRadioCallsign_Handler ()
		{
			if (cb_setCmdUpdateRadioCallSign_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_DataRadioCallsign_ == null)
				cb_setCmdUpdateRadioCallSign_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_DataRadioCallsign_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_SetCmdUpdateRadioCallSign_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_DataRadioCallsign_));
			return cb_setCmdUpdateRadioCallSign_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_DataRadioCallsign_;
		}

		/// <summary>
		/// Both object handles are borrowed and resolved to managed wrappers before the setter is
		/// called.
		/// </summary>
		static void n_SetCmdUpdateRadioCallSign_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_DataRadioCallsign_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = Java.Lang.Object.GetObject<ReceiverCmdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = Java.Lang.Object.GetObject<Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A zero handle for the callsign gives null, so an override must cope with a null
			// DataRadioCallsign.
			var callsign = Java.Lang.Object.GetObject<DataRadioCallsign> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetCmdUpdateRadioCallSign (context, callsign);
		}

		[Register ("setCmdUpdateRadioCallSign", "(Landroid/content/Context;Lcom/velbevan/gnssserver/gnss/data/receiver/DataRadioCallsign;)V", "GetSetCmdUpdateRadioCallSign_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_DataRadioCallsign_Handler")]
		public virtual unsafe void SetCmdUpdateRadioCallSign (Context p0, DataRadioCallsign p1)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				// The callsign object is passed as its JNI handle, and null becomes a Java null.
				args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCmdUpdateRadioCallSign.(Landroid/content/Context;Lcom/velbevan/gnssserver/gnss/data/receiver/DataRadioCallsign;)V", this, args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Connector for SetCmdUpdateRadioFec. It uses the same bool-shaped delegate type as the
		/// other Z setters.
		/// </summary>
		static Delegate GetSetCmdUpdateRadioFec_Landroid_content_Context_ZHandler ()
		{
			if (cb_setCmdUpdateRadioFec_Landroid_content_Context_Z == null)
				cb_setCmdUpdateRadioFec_Landroid_content_Context_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZ_V (n_SetCmdUpdateRadioFec_Landroid_content_Context_Z));
			return cb_setCmdUpdateRadioFec_Landroid_content_Context_Z;
		}

		/// <summary>
		/// Same flow as the other bool callbacks: resolve the receiver and Context, then forward
		/// the flag.
		/// </summary>
		static void n_SetCmdUpdateRadioFec_Landroid_content_Context_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var __this = Java.Lang.Object.GetObject<ReceiverCmdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = Java.Lang.Object.GetObject<Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCmdUpdateRadioFec (context, p1);
		}

		/// <summary>
		/// Takes a Java boolean after the Context.
		/// </summary>
		[Register ("setCmdUpdateRadioFec", "(Landroid/content/Context;Z)V", "GetSetCmdUpdateRadioFec_Landroid_content_Context_ZHandler")]
		public virtual unsafe void SetCmdUpdateRadioFec (Context p0, bool p1)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCmdUpdateRadioFec.(Landroid/content/Context;Z)V", this, args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Connector for SetCmdUpdateRadioFrequency. D in the name and signature marks the second
		/// parameter as a Java double.
		/// </summary>
		static Delegate GetSetCmdUpdateRadioFrequency_Landroid_content_Context_DHandler ()
		{
			if (cb_setCmdUpdateRadioFrequency_Landroid_content_Context_D == null)
				cb_setCmdUpdateRadioFrequency_Landroid_content_Context_D = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLD_V (n_SetCmdUpdateRadioFrequency_Landroid_content_Context_D));
			return cb_setCmdUpdateRadioFrequency_Landroid_content_Context_D;
		}

		/// <summary>
		/// The jdouble arrives as a C# double and is forwarded unchanged.
		/// </summary>
		static void n_SetCmdUpdateRadioFrequency_Landroid_content_Context_D (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, double p1)
		{
			var __this = Java.Lang.Object.GetObject<ReceiverCmdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = Java.Lang.Object.GetObject<Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCmdUpdateRadioFrequency (context, p1);
		}

		/// <summary>
		/// The double goes by value. For example, a call with 12.5 fills args[1] with 12.5, and
		/// Java's setCmdUpdateRadioFrequency receives 12.5.
		/// </summary>
		[Register ("setCmdUpdateRadioFrequency", "(Landroid/content/Context;D)V", "GetSetCmdUpdateRadioFrequency_Landroid_content_Context_DHandler")]
		public virtual unsafe void SetCmdUpdateRadioFrequency (Context p0, double p1)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCmdUpdateRadioFrequency.(Landroid/content/Context;D)V", this, args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Connector for SetCmdUpdateRadioPower. It shares the double-shaped delegate type with the
		/// frequency and stepper setters.
		/// </summary>
		static Delegate GetSetCmdUpdateRadioPower_Landroid_content_Context_DHandler ()
		{
			if (cb_setCmdUpdateRadioPower_Landroid_content_Context_D == null)
				cb_setCmdUpdateRadioPower_Landroid_content_Context_D = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLD_V (n_SetCmdUpdateRadioPower_Landroid_content_Context_D));
			return cb_setCmdUpdateRadioPower_Landroid_content_Context_D;
		}

		/// <summary>
		/// Forwards the double power value to the virtual setter after resolving both handles.
		/// </summary>
		static void n_SetCmdUpdateRadioPower_Landroid_content_Context_D (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, double p1)
		{
			var __this = Java.Lang.Object.GetObject<ReceiverCmdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = Java.Lang.Object.GetObject<Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCmdUpdateRadioPower (context, p1);
		}

		/// <summary>
		/// D signature: the second argument is a Java double passed by value.
		/// </summary>
		[Register ("setCmdUpdateRadioPower", "(Landroid/content/Context;D)V", "GetSetCmdUpdateRadioPower_Landroid_content_Context_DHandler")]
		public virtual unsafe void SetCmdUpdateRadioPower (Context p0, double p1)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCmdUpdateRadioPower.(Landroid/content/Context;D)V", this, args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Connector for SetCmdUpdateRadioPowerOn. It is cached and created the same way as the
		/// other handler getters.
		/// </summary>
		static Delegate GetSetCmdUpdateRadioPowerOn_Landroid_content_Context_ZHandler ()
		{
			if (cb_setCmdUpdateRadioPowerOn_Landroid_content_Context_Z == null)
				cb_setCmdUpdateRadioPowerOn_Landroid_content_Context_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZ_V (n_SetCmdUpdateRadioPowerOn_Landroid_content_Context_Z));
			return cb_setCmdUpdateRadioPowerOn_Landroid_content_Context_Z;
		}

		/// <summary>
		/// Forwards the on/off flag from Java to the managed setter.
		/// </summary>
		static void n_SetCmdUpdateRadioPowerOn_Landroid_content_Context_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var __this = Java.Lang.Object.GetObject<ReceiverCmdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = Java.Lang.Object.GetObject<Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCmdUpdateRadioPowerOn (context, p1);
		}

		/// <summary>
		/// A single boolean after the Context, so only p0 needs GC.KeepAlive.
		/// </summary>
		[Register ("setCmdUpdateRadioPowerOn", "(Landroid/content/Context;Z)V", "GetSetCmdUpdateRadioPowerOn_Landroid_content_Context_ZHandler")]
		public virtual unsafe void SetCmdUpdateRadioPowerOn (Context p0, bool p1)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCmdUpdateRadioPowerOn.(Landroid/content/Context;Z)V", this, args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Connector for SetCmdUpdateRadioProtocol. The protocol crosses the boundary as an object
		/// handle, so the delegate type takes two IntPtr arguments after the environment and
		/// receiver pointers.
		/// </summary>
		static Delegate GetSetCmdUpdateRadioProtocol_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumRadioProtocol_Handler ()
		{
			if (cb_setCmdUpdateRadioProtocol_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumRadioProtocol_ == null)
				cb_setCmdUpdateRadioProtocol_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumRadioProtocol_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_SetCmdUpdateRadioProtocol_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumRadioProtocol_));
			return cb_setCmdUpdateRadioProtocol_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumRadioProtocol_;
		}

		/// <summary>
		/// The protocol handle is resolved to a managed EnumRadioProtocol peer. Java null arrives
		/// as a zero handle and becomes null.
		/// </summary>
		static void n_SetCmdUpdateRadioProtocol_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumRadioProtocol_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = Java.Lang.Object.GetObject<ReceiverCmdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = Java.Lang.Object.GetObject<Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			var protocol = Java.Lang.Object.GetObject<EnumRadioProtocol> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetCmdUpdateRadioProtocol (context, protocol);
		}

		[Register ("setCmdUpdateRadioProtocol", "(Landroid/content/Context;Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRadioProtocol;)V", "GetSetCmdUpdateRadioProtocol_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumRadioProtocol_Handler")]
		public virtual unsafe void SetCmdUpdateRadioProtocol (Context p0, EnumRadioProtocol p1)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				// The protocol value is cast to Java.Lang.Object to reach its JNI handle. Null
				// becomes IntPtr.Zero.
				args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCmdUpdateRadioProtocol.(Landroid/content/Context;Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRadioProtocol;)V", this, args);
			} finally {
				GC.KeepAlive (p0);
				// The protocol wrapper must outlive the JNI call just like the Context wrapper.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Connector for SetCmdUpdateRadioSensitivity. It is built lazily and cached in its own
		/// static field.
		/// </summary>
		static Delegate GetSetCmdUpdateRadioSensitivity_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumSensitivity_Handler ()
		{
			if (cb_setCmdUpdateRadioSensitivity_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumSensitivity_ == null)
				cb_setCmdUpdateRadioSensitivity_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumSensitivity_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_SetCmdUpdateRadioSensitivity_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumSensitivity_));
			return cb_setCmdUpdateRadioSensitivity_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumSensitivity_;
		}

		static void n_SetCmdUpdateRadioSensitivity_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumSensitivity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = Java.Lang.Object.GetObject<ReceiverCmdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = Java.Lang.Object.GetObject<Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The sensitivity handle is borrowed with DoNotTransfer and may resolve to null.
			var sensitivity = Java.Lang.Object.GetObject<EnumSensitivity> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetCmdUpdateRadioSensitivity (context, sensitivity);
		}

		[Register ("setCmdUpdateRadioSensitivity", "(Landroid/content/Context;Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSensitivity;)V", "GetSetCmdUpdateRadioSensitivity_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumSensitivity_Handler")]
		public virtual unsafe void SetCmdUpdateRadioSensitivity (Context p0, EnumSensitivity p1)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				// Like the protocol setter, this casts the sensitivity to Java.Lang.Object to get
				// its handle.
				args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCmdUpdateRadioSensitivity.(Landroid/content/Context;Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSensitivity;)V", this, args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Connector for SetCmdUpdateRadioStepper, which takes a double after the Context.
		/// </summary>
		static Delegate GetSetCmdUpdateRadioStepper_Landroid_content_Context_DHandler ()
		{
			if (cb_setCmdUpdateRadioStepper_Landroid_content_Context_D == null)
				cb_setCmdUpdateRadioStepper_Landroid_content_Context_D = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLD_V (n_SetCmdUpdateRadioStepper_Landroid_content_Context_D));
			return cb_setCmdUpdateRadioStepper_Landroid_content_Context_D;
		}

		/// <summary>
		/// Forwards the double stepper value to the virtual setter.
		/// </summary>
		static void n_SetCmdUpdateRadioStepper_Landroid_content_Context_D (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, double p1)
		{
			var __this = Java.Lang.Object.GetObject<ReceiverCmdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = Java.Lang.Object.GetObject<Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCmdUpdateRadioStepper (context, p1);
		}

		[Register ("setCmdUpdateRadioStepper", "(Landroid/content/Context;D)V", "GetSetCmdUpdateRadioStepper_Landroid_content_Context_DHandler")]
		public virtual unsafe void SetCmdUpdateRadioStepper (Context p0, double p1)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				// The double is copied into the argument slot, so it needs no keep-alive.
				args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCmdUpdateRadioStepper.(Landroid/content/Context;D)V", this, args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Connector for SetCmdUpdateWifiAutoPowerOn, which takes a boolean after the Context.
		/// </summary>
		static Delegate GetSetCmdUpdateWifiAutoPowerOn_Landroid_content_Context_ZHandler ()
		{
			if (cb_setCmdUpdateWifiAutoPowerOn_Landroid_content_Context_Z == null)
				cb_setCmdUpdateWifiAutoPowerOn_Landroid_content_Context_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZ_V (n_SetCmdUpdateWifiAutoPowerOn_Landroid_content_Context_Z));
			return cb_setCmdUpdateWifiAutoPowerOn_Landroid_content_Context_Z;
		}

		/// <summary>
		/// Resolves the receiver and Context, then hands the flag to the managed setter.
		/// </summary>
		static void n_SetCmdUpdateWifiAutoPowerOn_Landroid_content_Context_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var __this = Java.Lang.Object.GetObject<ReceiverCmdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = Java.Lang.Object.GetObject<Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCmdUpdateWifiAutoPowerOn (context, p1);
		}

		/// <summary>
		/// Z signature: a Java boolean follows the Context.
		/// </summary>
		[Register ("setCmdUpdateWifiAutoPowerOn", "(Landroid/content/Context;Z)V", "GetSetCmdUpdateWifiAutoPowerOn_Landroid_content_Context_ZHandler")]
		public virtual unsafe void SetCmdUpdateWifiAutoPowerOn (Context p0, bool p1)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCmdUpdateWifiAutoPowerOn.(Landroid/content/Context;Z)V", this, args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Connector for SetCmdUpdateWifiParams. The Wi-Fi settings object crosses as a second
		/// object handle.
		/// </summary>
		static Delegate GetSetCmdUpdateWifiParams_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_Handler ()
		{
			if (cb_setCmdUpdateWifiParams_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_ == null)
				cb_setCmdUpdateWifiParams_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_SetCmdUpdateWifiParams_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_));
			return cb_setCmdUpdateWifiParams_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_;
		}

		/// <summary>
		/// Java's receiver, Context and ReceiverWifiInfo handles are all borrowed and turned into
		/// managed wrappers before the setter is called.
		/// </summary>
		static void n_SetCmdUpdateWifiParams_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = Java.Lang.Object.GetObject<ReceiverCmdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = Java.Lang.Object.GetObject<Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A zero handle gives a null ReceiverWifiInfo, which is passed on unchanged.
			var wifiInfo = Java.Lang.Object.GetObject<ReceiverWifiInfo> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetCmdUpdateWifiParams (context, wifiInfo);
		}

		[Register ("setCmdUpdateWifiParams", "(Landroid/content/Context;Lcom/velbevan/gnssserver/gnss/data/receiver/ReceiverWifiInfo;)V", "GetSetCmdUpdateWifiParams_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_ReceiverWifiInfo_Handler")]
		public virtual unsafe void SetCmdUpdateWifiParams (Context p0, ReceiverWifiInfo p1)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				// ReceiverWifiInfo exposes Handle directly, like ModemDialParams. Null reaches
				// Java as null.
				args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCmdUpdateWifiParams.(Landroid/content/Context;Lcom/velbevan/gnssserver/gnss/data/receiver/ReceiverWifiInfo;)V", this, args);
			} finally {
				GC.KeepAlive (p0);
				// The Wi-Fi info wrapper stays reachable until the Java call has returned.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Connector for SetCmdUpdateWifiPowerOn. It builds its bool-shaped delegate on the first
		/// request and returns the cached instance after that.
		/// </summary>
		static Delegate GetSetCmdUpdateWifiPowerOn_Landroid_content_Context_ZHandler ()
		{
			if (cb_setCmdUpdateWifiPowerOn_Landroid_content_Context_Z == null)
				cb_setCmdUpdateWifiPowerOn_Landroid_content_Context_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZ_V (n_SetCmdUpdateWifiPowerOn_Landroid_content_Context_Z));
			return cb_setCmdUpdateWifiPowerOn_Landroid_content_Context_Z;
		}
	}
}
