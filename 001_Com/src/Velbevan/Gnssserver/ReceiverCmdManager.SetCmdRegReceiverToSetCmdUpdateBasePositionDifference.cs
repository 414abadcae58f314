/*
 * Bridges a set of receiver command methods on ReceiverCmdManager between managed code and their
 * Java counterparts through JNI. Each command comes as three pieces. A public virtual method packs
 * its arguments into a stack-allocated JNI argument array and invokes the Java method named by its
 * signature string. A static callback, called from Java, turns raw handles back into managed
 * values and calls that virtual method, and a getter lazily wraps the callback in a delegate and
 * caches it in a static field. The Register attribute on each virtual method ties the Java name
 * and signature to its getter, so an override in a managed subclass can receive calls made from
 * Java; object arguments travel as handles, primitives by value, and the byte array is copied in
 * both directions.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver {
	public partial class ReceiverCmdManager : global::Java.Lang.Object {
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate through which Java reaches n_SetCmdRegReceiver_...; it is built on
		/// the first request and kept in the cb_ field, so later lookups reuse the same delegate
		/// object. JNINativeWrapper.CreateDelegate wraps the callback so that a managed exception
		/// thrown inside it is handed back to the Java side instead of crossing the JNI boundary
		/// unhandled.
		/// </summary>
		static Delegate GetSetCmdRegReceiver_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_RegisterCode_Handler ()
		{
			// A null field means no delegate exists yet; the cast fixes the native shape the
			// runtime expects, which is the environment and this pointers, then two object
			// references and a void return.
			if (cb_setCmdRegReceiver_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_RegisterCode_ == null)
				cb_setCmdRegReceiver_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_RegisterCode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetCmdRegReceiver_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_RegisterCode_);
			// Every later call returns the cached delegate without creating a new one.
			return cb_setCmdRegReceiver_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_RegisterCode_;
		}

		/// <summary>
		/// Entry point Java calls for setCmdRegReceiver: jnienv is the JNI environment,
		/// native__this the Java object, and native_p0 and native_p1 are references to the Context
		/// and the RegisterCode.
		/// </summary>
		static void n_SetCmdRegReceiver_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_RegisterCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Finds or creates the managed peer for the Java object; DoNotTransfer leaves the JNI
			// reference owned by the caller, so nothing here releases it. The ! only silences the
			// nullable warning and performs no check.
			global::Com.Velbevan.Gnssserver.ReceiverCmdManager __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverCmdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero handle from Java gives null here, and that null is forwarded as is despite
			// the ! in the call below.
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.RegisterCode? p1 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.RegisterCode> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual method, so a managed override runs instead of the
			// base wrapper, which itself calls back into Java.
			__this.SetCmdRegReceiver (p0!, p1!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/class[@name='ReceiverCmdManager']/method[@name='setCmdRegReceiver' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.velbevan.gnssserver.gnss.data.receiver.RegisterCode']]"
		[global::Android.Runtime.Register ("setCmdRegReceiver", "(Landroid/content/Context;Lcom/velbevan/gnssserver/gnss/data/receiver/RegisterCode;)V", "GetSetCmdRegReceiver_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_RegisterCode_Handler")]
		public virtual unsafe void SetCmdRegReceiver (global::Android.Content.Context p0, global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.RegisterCode p1)
		{
			// Member identifier made of the Java method name, a dot, then its JNI signature; each
			// L...; is one object parameter and the trailing V is a void return, so this signature
			// needs exactly 2 argument slots.
			const string __id = "setCmdRegReceiver.(Landroid/content/Context;Lcom/velbevan/gnssserver/gnss/data/receiver/RegisterCode;)V";
			try {
				// stackalloc puts the argument array on the stack, valid only until the method
				// returns, which is why the method is unsafe; the slot count must match the
				// parameter count in __id.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument is sent as IntPtr.Zero, which Java receives as null; otherwise
				// the JNI handle of the existing wrapper is passed.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Invokes the Java method identified by __id on this object's Java peer, using the
				// member lookups held by _members.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only raw handles sit in __args, so without these calls the collector could
				// finalize p0 or p1 during the Java call and release references Java is still
				// using; the finally keeps this so even when the call throws.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Same create-once-and-cache pattern as the getter above, here for
		/// setCmdRemovePostionFromBaseList, whose second parameter is a Java int.
		/// </summary>
		static Delegate GetSetCmdRemovePostionFromBaseList_Landroid_content_Context_IHandler ()
		{
			if (cb_setCmdRemovePostionFromBaseList_Landroid_content_Context_I == null)
				cb_setCmdRemovePostionFromBaseList_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_SetCmdRemovePostionFromBaseList_Landroid_content_Context_I);
			return cb_setCmdRemovePostionFromBaseList_Landroid_content_Context_I;
		}

		/// <summary>
		/// The int p1 arrives by value, so it needs no lookup and no null handling; only the
		/// Context and the receiver object are resolved from handles.
		/// </summary>
		static void n_SetCmdRemovePostionFromBaseList_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Velbevan.Gnssserver.ReceiverCmdManager __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverCmdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// p1 can be any 32-bit value, including negatives; this layer does no range check and
			// forwards it as given.
			__this.SetCmdRemovePostionFromBaseList (p0!, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/class[@name='ReceiverCmdManager']/method[@name='setCmdRemovePostionFromBaseList' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setCmdRemovePostionFromBaseList", "(Landroid/content/Context;I)V", "GetSetCmdRemovePostionFromBaseList_Landroid_content_Context_IHandler")]
		public virtual unsafe void SetCmdRemovePostionFromBaseList (global::Android.Content.Context p0, int p1)
		{
			const string __id = "setCmdRemovePostionFromBaseList.(Landroid/content/Context;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A primitive is stored directly in its argument slot, with no handle and nothing
				// to keep alive.
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// p1 holds no Java reference, so only the Context wrapper has to be kept alive.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for the one-argument reset command; its callback takes only the environment, this
		/// and a single Context reference.
		/// </summary>
		static Delegate GetSetCmdResetReceiver_Landroid_content_Context_Handler ()
		{
			if (cb_setCmdResetReceiver_Landroid_content_Context_ == null)
				cb_setCmdResetReceiver_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCmdResetReceiver_Landroid_content_Context_);
			return cb_setCmdResetReceiver_Landroid_content_Context_;
		}

		/// <summary>
		/// Callback for setCmdResetReceiver, the only command here that carries no second argument.
		/// </summary>
		static void n_SetCmdResetReceiver_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.ReceiverCmdManager __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverCmdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A null Context from Java is forwarded as null to the virtual method.
			__this.SetCmdResetReceiver (p0!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/class[@name='ReceiverCmdManager']/method[@name='setCmdResetReceiver' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("setCmdResetReceiver", "(Landroid/content/Context;)V", "GetSetCmdResetReceiver_Landroid_content_Context_Handler")]
		public virtual unsafe void SetCmdResetReceiver (global::Android.Content.Context p0)
		{
			// One L...; parameter and a V return, so a single argument slot is allocated below.
			const string __id = "setCmdResetReceiver.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Context wrapper alive until the Java call has returned.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for the byte-array command; its delegate takes the array as one more object
		/// reference.
		/// </summary>
		static Delegate GetSetCmdSendDiffDataToOem_Landroid_content_Context_arrayBHandler ()
		{
			if (cb_setCmdSendDiffDataToOem_Landroid_content_Context_arrayB == null)
				cb_setCmdSendDiffDataToOem_Landroid_content_Context_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetCmdSendDiffDataToOem_Landroid_content_Context_arrayB);
			return cb_setCmdSendDiffDataToOem_Landroid_content_Context_arrayB;
		}

		/// <summary>
		/// Callback for setCmdSendDiffDataToOem; the byte array arrives as a Java array reference
		/// and is turned into a managed array before the override can read it.
		/// </summary>
		static void n_SetCmdSendDiffDataToOem_Landroid_content_Context_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Velbevan.Gnssserver.ReceiverCmdManager __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverCmdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a managed byte[] from the Java array; a zero handle gives null.
			byte[]? p1 = (byte[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetCmdSendDiffDataToOem (p0!, p1!);
			// Writes the managed array back into the Java array after the override returns, so an
			// edit such as setting p1[0] to 1 is seen by the Java caller; skipped when Java passed
			// null.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/class[@name='ReceiverCmdManager']/method[@name='setCmdSendDiffDataToOem' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("setCmdSendDiffDataToOem", "(Landroid/content/Context;[B)V", "GetSetCmdSendDiffDataToOem_Landroid_content_Context_arrayBHandler")]
		public virtual unsafe void SetCmdSendDiffDataToOem (global::Android.Content.Context p0, byte[] p1)
		{
			// [B in the signature is a Java byte array; both sides use 8-bit bytes, but Java bytes
			// are signed, so a C# value of 200 reads as 200 - 256 = -56 in Java.
			const string __id = "setCmdSendDiffDataToOem.(Landroid/content/Context;[B)V";
			// The Java array is created before the try, so its handle is available both to the
			// call and to the cleanup in finally.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copy-back and reference deletion run only for a non-null p1.
				if (p1 != null) {
					// Writes any change the Java method made to its array back into p1, so the
					// caller sees in-place edits.
					JNIEnv.CopyArray (native_p1, p1);
					// Frees the local reference right away, since JNI holds only a limited number
					// of local references per native frame.
					JNIEnv.DeleteLocalRef (native_p1);
				}
				GC.KeepAlive (p0);
				// p1 must stay alive until the copy-back above has finished.
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for setCmdSetGnssDataUnLogall; the cached delegate takes two object references.
		/// </summary>
		static Delegate GetSetCmdSetGnssDataUnLogall_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumGnssIoId_Handler ()
		{
			if (cb_setCmdSetGnssDataUnLogall_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumGnssIoId_ == null)
				cb_setCmdSetGnssDataUnLogall_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumGnssIoId_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetCmdSetGnssDataUnLogall_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumGnssIoId_);
			return cb_setCmdSetGnssDataUnLogall_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumGnssIoId_;
		}

		/// <summary>
		/// Callback for setCmdSetGnssDataUnLogall; EnumGnssIoId arrives as an object reference, not
		/// an int.
		/// </summary>
		static void n_SetCmdSetGnssDataUnLogall_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumGnssIoId_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Velbevan.Gnssserver.ReceiverCmdManager __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverCmdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The EnumGnssIoId is resolved through GetObject like any other Java object, and a
			// zero handle becomes null.
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId? p1 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetCmdSetGnssDataUnLogall (p0!, p1!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/class[@name='ReceiverCmdManager']/method[@name='setCmdSetGnssDataUnLogall' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.velbevan.gnssserver.gnss.data.receiver.EnumGnssIoId']]"
		[global::Android.Runtime.Register ("setCmdSetGnssDataUnLogall", "(Landroid/content/Context;Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssIoId;)V", "GetSetCmdSetGnssDataUnLogall_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumGnssIoId_Handler")]
		public virtual unsafe void SetCmdSetGnssDataUnLogall (global::Android.Content.Context p0, global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId p1)
		{
			// EnumGnssIoId appears as L...; in the signature, so its value is a Java object and
			// goes across by handle.
			const string __id = "setCmdSetGnssDataUnLogall.(Landroid/content/Context;Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssIoId;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Passes the handle of the EnumGnssIoId object, or IntPtr.Zero when p1 is null.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				// The EnumGnssIoId wrapper must outlive the Java call just like the Context.
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for setCmdStartBase, caching a delegate over the callback that takes a Context
		/// and a BaseParams.
		/// </summary>
		static Delegate GetSetCmdStartBase_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_BaseParams_Handler ()
		{
			if (cb_setCmdStartBase_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_BaseParams_ == null)
				cb_setCmdStartBase_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_BaseParams_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetCmdStartBase_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_BaseParams_);
			return cb_setCmdStartBase_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_BaseParams_;
		}

		/// <summary>
		/// Callback for setCmdStartBase; both arguments are object references that must be resolved
		/// to managed peers.
		/// </summary>
		static void n_SetCmdStartBase_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_BaseParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Velbevan.Gnssserver.ReceiverCmdManager __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverCmdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed BaseParams wraps the Java object the caller passed; a zero handle gives
			// null.
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams? p1 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetCmdStartBase (p0!, p1!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/class[@name='ReceiverCmdManager']/method[@name='setCmdStartBase' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.velbevan.gnssserver.gnss.data.receiver.BaseParams']]"
		[global::Android.Runtime.Register ("setCmdStartBase", "(Landroid/content/Context;Lcom/velbevan/gnssserver/gnss/data/receiver/BaseParams;)V", "GetSetCmdStartBase_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_BaseParams_Handler")]
		public virtual unsafe void SetCmdStartBase (global::Android.Content.Context p0, global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.BaseParams p1)
		{
			// The signature must match the Java declaration exactly; any mismatch makes the method
			// lookup fail when the call is made.
			const string __id = "setCmdStartBase.(Landroid/content/Context;Lcom/velbevan/gnssserver/gnss/data/receiver/BaseParams;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Runs the Java setCmdStartBase with the Context and BaseParams handles.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for setCmdStartFileRecord, whose second parameter is a Java boolean passed by
		/// value.
		/// </summary>
		static Delegate GetSetCmdStartFileRecord_Landroid_content_Context_ZHandler ()
		{
			if (cb_setCmdStartFileRecord_Landroid_content_Context_Z == null)
				cb_setCmdStartFileRecord_Landroid_content_Context_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_SetCmdStartFileRecord_Landroid_content_Context_Z);
			return cb_setCmdStartFileRecord_Landroid_content_Context_Z;
		}

		/// <summary>
		/// The Java boolean arrives as a C# bool, so no lookup is needed for p1.
		/// </summary>
		static void n_SetCmdStartFileRecord_Landroid_content_Context_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Velbevan.Gnssserver.ReceiverCmdManager __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverCmdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards the Context and the flag to the virtual method unchanged.
			__this.SetCmdStartFileRecord (p0!, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/class[@name='ReceiverCmdManager']/method[@name='setCmdStartFileRecord' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("setCmdStartFileRecord", "(Landroid/content/Context;Z)V", "GetSetCmdStartFileRecord_Landroid_content_Context_ZHandler")]
		public virtual unsafe void SetCmdStartFileRecord (global::Android.Content.Context p0, bool p1)
		{
			// Z in the signature is a Java boolean, so slot 1 holds p1 directly.
			const string __id = "setCmdStartFileRecord.(Landroid/content/Context;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the Context needs keeping alive; the bool carries no reference.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for setCmdStartPpk, caching a delegate over the callback that takes a Context and
		/// a PpkStartInfo.
		/// </summary>
		static Delegate GetSetCmdStartPpk_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_PpkStartInfo_Handler ()
		{
			if (cb_setCmdStartPpk_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_PpkStartInfo_ == null)
				cb_setCmdStartPpk_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_PpkStartInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetCmdStartPpk_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_PpkStartInfo_);
			return cb_setCmdStartPpk_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_PpkStartInfo_;
		}

		/// <summary>
		/// Callback for setCmdStartPpk; native_p1 refers to the PpkStartInfo object.
		/// </summary>
		static void n_SetCmdStartPpk_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_PpkStartInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Velbevan.Gnssserver.ReceiverCmdManager __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverCmdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A zero handle becomes null and is still forwarded to the virtual method.
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkStartInfo? p1 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkStartInfo> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetCmdStartPpk (p0!, p1!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/class[@name='ReceiverCmdManager']/method[@name='setCmdStartPpk' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.velbevan.gnssserver.gnss.data.receiver.PpkStartInfo']]"
		[global::Android.Runtime.Register ("setCmdStartPpk", "(Landroid/content/Context;Lcom/velbevan/gnssserver/gnss/data/receiver/PpkStartInfo;)V", "GetSetCmdStartPpk_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_PpkStartInfo_Handler")]
		public virtual unsafe void SetCmdStartPpk (global::Android.Content.Context p0, global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkStartInfo p1)
		{
			// PpkStartInfo travels as an object reference, shown as L...; in the signature.
			const string __id = "setCmdStartPpk.(Landroid/content/Context;Lcom/velbevan/gnssserver/gnss/data/receiver/PpkStartInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				// Keeps the PpkStartInfo wrapper alive through the Java call.
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for setCmdStartRover, caching a delegate over the callback that takes a Context
		/// and a RoverParams.
		/// </summary>
		static Delegate GetSetCmdStartRover_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_RoverParams_Handler ()
		{
			if (cb_setCmdStartRover_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_RoverParams_ == null)
				cb_setCmdStartRover_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_RoverParams_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetCmdStartRover_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_RoverParams_);
			return cb_setCmdStartRover_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_RoverParams_;
		}

		/// <summary>
		/// Callback for setCmdStartRover; native_p1 refers to the RoverParams object.
		/// </summary>
		static void n_SetCmdStartRover_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_RoverParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Velbevan.Gnssserver.ReceiverCmdManager __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverCmdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Resolves the RoverParams peer without taking ownership of the reference.
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.RoverParams? p1 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.RoverParams> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetCmdStartRover (p0!, p1!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/class[@name='ReceiverCmdManager']/method[@name='setCmdStartRover' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.velbevan.gnssserver.gnss.data.receiver.RoverParams']]"
		[global::Android.Runtime.Register ("setCmdStartRover", "(Landroid/content/Context;Lcom/velbevan/gnssserver/gnss/data/receiver/RoverParams;)V", "GetSetCmdStartRover_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_RoverParams_Handler")]
		public virtual unsafe void SetCmdStartRover (global::Android.Content.Context p0, global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.RoverParams p1)
		{
			// Two object parameters and a void return, so two argument slots are used.
			const string __id = "setCmdStartRover.(Landroid/content/Context;Lcom/velbevan/gnssserver/gnss/data/receiver/RoverParams;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				// Keeps the RoverParams wrapper alive through the Java call.
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for setCmdStopPPK; the Java name uses the capitals PPK, unlike setCmdStartPpk,
		/// and lookups use it exactly as written.
		/// </summary>
		static Delegate GetSetCmdStopPPK_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_PpkStopInfo_Handler ()
		{
			if (cb_setCmdStopPPK_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_PpkStopInfo_ == null)
				cb_setCmdStopPPK_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_PpkStopInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetCmdStopPPK_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_PpkStopInfo_);
			return cb_setCmdStopPPK_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_PpkStopInfo_;
		}

		/// <summary>
		/// Callback for setCmdStopPPK; native_p1 refers to the PpkStopInfo object.
		/// </summary>
		static void n_SetCmdStopPPK_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_PpkStopInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Velbevan.Gnssserver.ReceiverCmdManager __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverCmdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Resolves the PpkStopInfo peer; a zero handle gives null.
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkStopInfo? p1 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkStopInfo> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetCmdStopPPK (p0!, p1!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/class[@name='ReceiverCmdManager']/method[@name='setCmdStopPPK' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.velbevan.gnssserver.gnss.data.receiver.PpkStopInfo']]"
		[global::Android.Runtime.Register ("setCmdStopPPK", "(Landroid/content/Context;Lcom/velbevan/gnssserver/gnss/data/receiver/PpkStopInfo;)V", "GetSetCmdStopPPK_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_PpkStopInfo_Handler")]
		public virtual unsafe void SetCmdStopPPK (global::Android.Content.Context p0, global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkStopInfo p1)
		{
			// The name in __id must keep the casing setCmdStopPPK, because JNI matches method
			// names case-sensitively.
			const string __id = "setCmdStopPPK.(Landroid/content/Context;Lcom/velbevan/gnssserver/gnss/data/receiver/PpkStopInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				// Keeps the PpkStopInfo wrapper alive until the call returns.
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for setCmdUpdateBasePositionDifference, whose second parameter is a Java float
		/// passed by value.
		/// </summary>
		static Delegate GetSetCmdUpdateBasePositionDifference_Landroid_content_Context_FHandler ()
		{
			if (cb_setCmdUpdateBasePositionDifference_Landroid_content_Context_F == null)
				cb_setCmdUpdateBasePositionDifference_Landroid_content_Context_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLF_V) n_SetCmdUpdateBasePositionDifference_Landroid_content_Context_F);
			return cb_setCmdUpdateBasePositionDifference_Landroid_content_Context_F;
		}

		/// <summary>
		/// The float p1 arrives by value, so only the Context is resolved from a handle.
		/// </summary>
		static void n_SetCmdUpdateBasePositionDifference_Landroid_content_Context_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			global::Com.Velbevan.Gnssserver.ReceiverCmdManager __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverCmdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards the float unchanged; no range or NaN check is made here.
			__this.SetCmdUpdateBasePositionDifference (p0!, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/class[@name='ReceiverCmdManager']/method[@name='setCmdUpdateBasePositionDifference' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("setCmdUpdateBasePositionDifference", "(Landroid/content/Context;F)V", "GetSetCmdUpdateBasePositionDifference_Landroid_content_Context_FHandler")]
		public virtual unsafe void SetCmdUpdateBasePositionDifference (global::Android.Content.Context p0, float p1)
		{
			// F is a Java float, a 32-bit IEEE 754 value like a C# float, so 0.25f reaches Java
			// with the same bits, and NaN and infinities pass through as well.
			const string __id = "setCmdUpdateBasePositionDifference.(Landroid/content/Context;F)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Stores the float directly in its argument slot.
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the Context wrapper needs keeping alive; p1 is a plain value.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for setCmdUpdateComBaudrate; EnumBaudrate is passed as an object reference, so
		/// the delegate takes two references.
		/// </summary>
		static Delegate GetSetCmdUpdateComBaudrate_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumBaudrate_Handler ()
		{
			if (cb_setCmdUpdateComBaudrate_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumBaudrate_ == null)
				cb_setCmdUpdateComBaudrate_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumBaudrate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetCmdUpdateComBaudrate_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumBaudrate_);
			return cb_setCmdUpdateComBaudrate_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumBaudrate_;
		}

		/// <summary>
		/// Callback for setCmdUpdateComBaudrate; native_p1 refers to an EnumBaudrate object, not a
		/// numeric rate.
		/// </summary>
		static void n_SetCmdUpdateComBaudrate_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumBaudrate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Velbevan.Gnssserver.ReceiverCmdManager __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverCmdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The EnumBaudrate reference becomes its managed peer, and a zero handle becomes null.
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate? p1 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Hands the resolved Context and EnumBaudrate to SetCmdUpdateComBaudrate on the peer,
			// so an override there receives the call.
			__this.SetCmdUpdateComBaudrate (p0!, p1!);
		}
#pragma warning restore 0169

	}
}
