/*
 * Connects the managed GLMapEngine object to its Java counterpart for a group of map-engine calls:
 * network errors and stops, network state, cache clearing, rendering, renderer state push and pop,
 * resource and map data, character bitmaps and widths, and overlay removal and update. In the
 * managed-to-Java direction, each public virtual method packs its arguments into a stack array of
 * JniArgumentValue and calls the Java method by its name-and-descriptor id through _members, so
 * Java's own virtual dispatch picks the implementation. For calls coming from Java, each
 * Get…Handler lazily builds and caches a delegate around an n_ method. That n_ method finds the
 * managed peer and calls the same virtual method, so a managed override runs. Strings and arrays
 * become JNI local references for the call, and arrays are copied back afterwards in both
 * directions so writes made on the other side are kept. The three protected static methods call
 * static Java methods directly and register no handler.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renlera.Base.AE.Gmap {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.renlera.base.ae.gmap']/class[@name='GLMapEngine']"
	public partial class GLMapEngine : global::Java.Lang.Object, global::Com.Renlera.Amap.Api.Mapcore.IGLMapEngine, global::Com.Renlera.Base.Amap.Mapcore.Maploader.NetworkState.INetworkChangeListener {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap']/class[@name='GLMapEngine']/method[@name='netError' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='long'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("netError", "(IJII)V", "GetNetError_IJIIHandler")]
		public virtual unsafe void NetError (int p0, long p1, int p2, int p3)
		{
			// The id joins the Java method name with its JNI descriptor: (IJII)V means int, long,
			// int, int and a void return. It must match the Java declaration exactly, or the
			// method lookup fails at call time.
			const string __id = "netError.(IJII)V";
			try {
				// stackalloc keeps the four argument slots on the stack for this call only, with
				// no heap allocation. The slot order must follow the descriptor's parameter order.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (p3);
				// Dispatch is virtual on the Java side, so if the Java object is a subclass that
				// overrides netError, that override runs rather than the base method.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The runtime uses this to connect Java's netError to managed code; the name matches the
		/// third argument of the Register attribute above. The delegate is created once and then
		/// reused from cb_netError_IJII.
		/// </summary>
		static Delegate GetNetError_IJIIHandler ()
		{
			// The null check makes creation lazy. Two threads arriving together could each build a
			// delegate, and whichever assignment lands last is kept; both wrap the same
			// n_NetError_IJII.
			if (cb_netError_IJII == null)
				cb_netError_IJII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIJII_V) n_NetError_IJII);
			return cb_netError_IJII;
		}

		/// <summary>
		/// Java calls land here: jnienv and native__this come first, followed by the four Java
		/// arguments in descriptor order. The delegate type _JniMarshal_PPIJII_V has this same
		/// shape: two pointers, int, long, int, int, and void.
		/// </summary>
		static void n_NetError_IJII (nint jnienv, nint native__this, int p0, long p1, int p2, int p3)
		{
			// DoNotTransfer leaves the JNI reference for this object with the caller, so this
			// lookup must not free it. It returns the managed peer for the Java object.
			global::Com.Renlera.Base.AE.Gmap.GLMapEngine? __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The call goes through the virtual NetError, so a managed subclass override receives
			// the Java call instead of being sent back to Java.
			__this.NetError (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap']/class[@name='GLMapEngine']/method[@name='netStop' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='long'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("netStop", "(IJI)V", "GetNetStop_IJIHandler")]
		public virtual unsafe void NetStop (int p0, long p1, int p2)
		{
			// Descriptor (IJI)V: int, long, int, returning nothing. Like netError, it takes a long
			// as its second argument, which is 64-bit on both sides.
			const string __id = "netStop.(IJI)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_NetStop_IJI in a delegate and caches it in cb_netStop_IJI, so later
		/// registrations reuse the same object.
		/// </summary>
		static Delegate GetNetStop_IJIHandler ()
		{
			if (cb_netStop_IJI == null)
				cb_netStop_IJI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIJI_V) n_NetStop_IJI);
			return cb_netStop_IJI;
		}

		/// <summary>
		/// Entry point for Java calls to netStop; the three values are forwarded unchanged after
		/// the peer lookup.
		/// </summary>
		static void n_NetStop_IJI (nint jnienv, nint native__this, int p0, long p1, int p2)
		{
			global::Com.Renlera.Base.AE.Gmap.GLMapEngine? __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NetStop (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap']/class[@name='GLMapEngine']/method[@name='networkStateChanged' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("networkStateChanged", "(Landroid/content/Context;)V", "GetNetworkStateChanged_Landroid_content_Context_Handler")]
		public virtual unsafe void NetworkStateChanged (global::Android.Content.Context? p0)
		{
			// The parameter type in the descriptor is written with slashes and ends in a
			// semicolon, Landroid/content/Context;, which is how JNI names object types.
			const string __id = "networkStateChanged.(Landroid/content/Context;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null Context is passed to Java as a zero handle, which Java sees as null.
				// Otherwise the raw handle of the existing Java Context is passed and no new
				// reference is created, so nothing needs deleting afterwards.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until the Java call has returned, so its handle stays valid
				// for the whole call even if the caller drops the reference.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for networkStateChanged; the marshal type _JniMarshal_PPL_V takes
		/// one object reference after the two pointers.
		/// </summary>
		static Delegate GetNetworkStateChanged_Landroid_content_Context_Handler ()
		{
			if (cb_networkStateChanged_Landroid_content_Context_ == null)
				cb_networkStateChanged_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_NetworkStateChanged_Landroid_content_Context_);
			return cb_networkStateChanged_Landroid_content_Context_;
		}

		/// <summary>
		/// native_p0 is the Java Context reference passed by the caller.
		/// </summary>
		static void n_NetworkStateChanged_Landroid_content_Context_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::Com.Renlera.Base.AE.Gmap.GLMapEngine? __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Maps the Java Context back to a managed Context wrapper without taking ownership of
			// the caller's reference.
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NetworkStateChanged (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap']/class[@name='GLMapEngine']/method[@name='onClearCache' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("onClearCache", "(I)V", "GetOnClearCache_IHandler")]
		public virtual unsafe void OnClearCache (int p0)
		{
			// Descriptor (I)V: a single int argument and a void return.
			const string __id = "onClearCache.(I)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate that lets Java's onClearCache reach
		/// n_OnClearCache_I.
		/// </summary>
		static Delegate GetOnClearCache_IHandler ()
		{
			if (cb_onClearCache_I == null)
				cb_onClearCache_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnClearCache_I);
			return cb_onClearCache_I;
		}

		/// <summary>
		/// Forwards the single int from Java to the managed OnClearCache on the resolved peer.
		/// </summary>
		static void n_OnClearCache_I (nint jnienv, nint native__this, int p0)
		{
			global::Com.Renlera.Base.AE.Gmap.GLMapEngine? __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnClearCache (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap']/class[@name='GLMapEngine']/method[@name='onMapRender' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("onMapRender", "(II)V", "GetOnMapRender_IIHandler")]
		public virtual unsafe void OnMapRender (int p0, int p1)
		{
			// Descriptor (II)V: two ints in order p0, p1.
			const string __id = "onMapRender.(II)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate wrapping n_OnMapRender_II, whose shape matches _JniMarshal_PPII_V.
		/// </summary>
		static Delegate GetOnMapRender_IIHandler ()
		{
			if (cb_onMapRender_II == null)
				cb_onMapRender_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnMapRender_II);
			return cb_onMapRender_II;
		}

		/// <summary>
		/// Java's onMapRender arrives here with its two ints and is forwarded to the virtual
		/// OnMapRender.
		/// </summary>
		static void n_OnMapRender_II (nint jnienv, nint native__this, int p0, int p1)
		{
			global::Com.Renlera.Base.AE.Gmap.GLMapEngine? __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnMapRender (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap']/class[@name='GLMapEngine']/method[@name='popRendererState' and count(parameter)=0]"
		[global::Android.Runtime.Register ("popRendererState", "()V", "GetPopRendererStateHandler")]
		public virtual unsafe void PopRendererState ()
		{
			// A method with no parameters, so null is passed in place of an argument array.
			const string __id = "popRendererState.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for popRendererState and keeps it in cb_popRendererState.
		/// </summary>
		static Delegate GetPopRendererStateHandler ()
		{
			if (cb_popRendererState == null)
				cb_popRendererState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PopRendererState);
			return cb_popRendererState;
		}

		/// <summary>
		/// Java calls to popRendererState reach the managed PopRendererState through this method.
		/// </summary>
		static void n_PopRendererState (nint jnienv, nint native__this)
		{
			global::Com.Renlera.Base.AE.Gmap.GLMapEngine? __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PopRendererState ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap']/class[@name='GLMapEngine']/method[@name='pushRendererState' and count(parameter)=0]"
		[global::Android.Runtime.Register ("pushRendererState", "()V", "GetPushRendererStateHandler")]
		public virtual unsafe void PushRendererState ()
		{
			// Counterpart of popRendererState with the same no-argument, void shape; again no
			// argument array is built.
			const string __id = "pushRendererState.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for pushRendererState and caches it.
		/// </summary>
		static Delegate GetPushRendererStateHandler ()
		{
			if (cb_pushRendererState == null)
				cb_pushRendererState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PushRendererState);
			return cb_pushRendererState;
		}

		/// <summary>
		/// Resolves the peer and runs the managed PushRendererState for a call that started in
		/// Java.
		/// </summary>
		static void n_PushRendererState (nint jnienv, nint native__this)
		{
			global::Com.Renlera.Base.AE.Gmap.GLMapEngine? __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PushRendererState ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap']/class[@name='GLMapEngine']/method[@name='putResourceData' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("putResourceData", "(I[B)V", "GetPutResourceData_IarrayBHandler")]
		public virtual unsafe void PutResourceData (int p0, byte[]? p1)
		{
			// Descriptor (I[B)V: an int followed by a Java byte array.
			const string __id = "putResourceData.(I[B)V";
			// Copies the managed bytes into a new Java byte array and keeps a local reference to
			// it. For example, a 3-byte p1 gives a 3-element Java array with the same values. A
			// null p1 becomes a zero handle, which Java sees as null.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only a non-null p1 created a Java array, so only then is there anything to copy
				// back or delete.
				if (p1 != null) {
					// Copies the Java array's contents back into p1, so any bytes the Java method
					// wrote are visible to the managed caller. This has to happen before the
					// reference is deleted, because the handle cannot be used afterwards.
					JNIEnv.CopyArray (native_p1, p1);
					// Frees the local reference created by NewArray. Without this, repeated calls
					// on a long-running native thread would pile up local references.
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Keeps the managed array alive through the call and the copy back.
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate for putResourceData; _JniMarshal_PPIL_V carries
		/// the array as a plain reference.
		/// </summary>
		static Delegate GetPutResourceData_IarrayBHandler ()
		{
			if (cb_putResourceData_IarrayB == null)
				cb_putResourceData_IarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_PutResourceData_IarrayB);
			return cb_putResourceData_IarrayB;
		}

		/// <summary>
		/// native_p1 is the caller's Java byte array; it is borrowed here and never deleted.
		/// </summary>
		static void n_PutResourceData_IarrayB (nint jnienv, nint native__this, int p0, nint native_p1)
		{
			global::Com.Renlera.Base.AE.Gmap.GLMapEngine? __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Makes a managed copy of the Java array. A null reference gives a null p1.
			var p1 = (byte[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.PutResourceData (p0, p1);
			// After the managed method runs, any changes it made to its copy are written back into
			// the Java array, so the Java caller sees them just as it would from a Java
			// implementation.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap']/class[@name='GLMapEngine']/method[@name='receiveNetData' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='long'] and parameter[3][@type='byte[]'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("receiveNetData", "(IJ[BI)V", "GetReceiveNetData_IJarrayBIHandler")]
		public virtual unsafe void ReceiveNetData (int p0, long p1, byte[]? p2, int p3)
		{
			// Descriptor (IJ[BI)V: int, long, byte array, int. The array sits in the third slot,
			// so native_p2 goes at index 2.
			const string __id = "receiveNetData.(IJ[BI)V";
			// The bytes are copied into a new Java array before the call; the managed array itself
			// is not shared with Java.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (p3);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copy back and release happen only when p2 was non-null, because a null p2
				// produced no Java array.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				GC.KeepAlive (p2);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for receiveNetData around n_ReceiveNetData_IJarrayBI and
		/// caches it.
		/// </summary>
		static Delegate GetReceiveNetData_IJarrayBIHandler ()
		{
			if (cb_receiveNetData_IJarrayBI == null)
				cb_receiveNetData_IJarrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIJLI_V) n_ReceiveNetData_IJarrayBI);
			return cb_receiveNetData_IJarrayBI;
		}

		/// <summary>
		/// The four Java arguments arrive in descriptor order, with the byte array as the reference
		/// native_p2.
		/// </summary>
		static void n_ReceiveNetData_IJarrayBI (nint jnienv, nint native__this, int p0, long p1, nint native_p2, int p3)
		{
			global::Com.Renlera.Base.AE.Gmap.GLMapEngine? __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array is copied into a new managed array, and the Java reference stays
			// owned by the caller.
			var p2 = (byte[]?) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.ReceiveNetData (p0, p1, p2, p3);
			// Pushes any edits made by the managed override back into the caller's Java array.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap']/class[@name='GLMapEngine']/method[@name='releaseNetworkState' and count(parameter)=0]"
		[global::Android.Runtime.Register ("releaseNetworkState", "()V", "GetReleaseNetworkStateHandler")]
		public virtual unsafe void ReleaseNetworkState ()
		{
			// A no-argument call on the Java object, sent through virtual dispatch like the
			// others.
			const string __id = "releaseNetworkState.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate used when Java calls releaseNetworkState.
		/// </summary>
		static Delegate GetReleaseNetworkStateHandler ()
		{
			if (cb_releaseNetworkState == null)
				cb_releaseNetworkState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ReleaseNetworkState);
			return cb_releaseNetworkState;
		}

		/// <summary>
		/// Routes a Java call of releaseNetworkState to the managed virtual method on the resolved
		/// peer.
		/// </summary>
		static void n_ReleaseNetworkState (nint jnienv, nint native__this)
		{
			global::Com.Renlera.Base.AE.Gmap.GLMapEngine? __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReleaseNetworkState ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap']/class[@name='GLMapEngine']/method[@name='reloadMapResource' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("reloadMapResource", "(ILjava/lang/String;I)V", "GetReloadMapResource_ILjava_lang_String_IHandler")]
		public virtual unsafe void ReloadMapResource (int p0, string? p1, int p2)
		{
			// Descriptor (ILjava/lang/String;I)V: int, String, int.
			const string __id = "reloadMapResource.(ILjava/lang/String;I)V";
			// Creates a Java String holding a copy of p1's characters, as a local reference owned
			// by this method.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleted in finally, so the reference is freed even if the Java method throws.
				// Strings are not copied back because Java strings are immutable.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate for reloadMapResource; the string argument is
		/// carried as a reference in _JniMarshal_PPILI_V.
		/// </summary>
		static Delegate GetReloadMapResource_ILjava_lang_String_IHandler ()
		{
			if (cb_reloadMapResource_ILjava_lang_String_I == null)
				cb_reloadMapResource_ILjava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILI_V) n_ReloadMapResource_ILjava_lang_String_I);
			return cb_reloadMapResource_ILjava_lang_String_I;
		}

		/// <summary>
		/// native_p1 is the caller's Java String reference.
		/// </summary>
		static void n_ReloadMapResource_ILjava_lang_String_I (nint jnienv, nint native__this, int p0, nint native_p1, int p2)
		{
			global::Com.Renlera.Base.AE.Gmap.GLMapEngine? __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string. DoNotTransfer leaves the reference for
			// the caller to release.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ReloadMapResource (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap']/class[@name='GLMapEngine']/method[@name='removeNativeAllOverlay' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("removeNativeAllOverlay", "(I)V", "GetRemoveNativeAllOverlay_IHandler")]
		public virtual unsafe void RemoveNativeAllOverlay (int p0)
		{
			// Descriptor (I)V: one int argument, the same shape as onClearCache.
			const string __id = "removeNativeAllOverlay.(I)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for removeNativeAllOverlay, created on first request.
		/// </summary>
		static Delegate GetRemoveNativeAllOverlay_IHandler ()
		{
			if (cb_removeNativeAllOverlay_I == null)
				cb_removeNativeAllOverlay_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_RemoveNativeAllOverlay_I);
			return cb_removeNativeAllOverlay_I;
		}

		/// <summary>
		/// Java calls to removeNativeAllOverlay are forwarded to the managed virtual method here.
		/// </summary>
		static void n_RemoveNativeAllOverlay_I (nint jnienv, nint native__this, int p0)
		{
			global::Com.Renlera.Base.AE.Gmap.GLMapEngine? __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveNativeAllOverlay (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap']/class[@name='GLMapEngine']/method[@name='removeNativeOverlay' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("removeNativeOverlay", "(ILjava/lang/String;)V", "GetRemoveNativeOverlay_ILjava_lang_String_Handler")]
		public virtual unsafe void RemoveNativeOverlay (int p0, string? p1)
		{
			// Descriptor (ILjava/lang/String;)V: an int and a String.
			const string __id = "removeNativeOverlay.(ILjava/lang/String;)V";
			// This local reference is owned here and released in the finally block below.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for removeNativeOverlay; it reuses the same marshal shape as
		/// putResourceData, because both an array and a String travel as a plain reference.
		/// </summary>
		static Delegate GetRemoveNativeOverlay_ILjava_lang_String_Handler ()
		{
			if (cb_removeNativeOverlay_ILjava_lang_String_ == null)
				cb_removeNativeOverlay_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_RemoveNativeOverlay_ILjava_lang_String_);
			return cb_removeNativeOverlay_ILjava_lang_String_;
		}

		/// <summary>
		/// Entry for Java calls to removeNativeOverlay with its int and String arguments.
		/// </summary>
		static void n_RemoveNativeOverlay_ILjava_lang_String_ (nint jnienv, nint native__this, int p0, nint native_p1)
		{
			global::Com.Renlera.Base.AE.Gmap.GLMapEngine? __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java String is read into a managed string before the managed method runs; the
			// reference itself is left alone.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RemoveNativeOverlay (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap']/class[@name='GLMapEngine']/method[@name='renderAMap' and count(parameter)=0]"
		[global::Android.Runtime.Register ("renderAMap", "()V", "GetRenderAMapHandler")]
		public virtual unsafe void RenderAMap ()
		{
			// A no-argument void Java method, so no argument array is built.
			const string __id = "renderAMap.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate used when Java invokes renderAMap.
		/// </summary>
		static Delegate GetRenderAMapHandler ()
		{
			if (cb_renderAMap == null)
				cb_renderAMap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RenderAMap);
			return cb_renderAMap;
		}

		/// <summary>
		/// Forwards Java's renderAMap call to the managed RenderAMap on the resolved peer.
		/// </summary>
		static void n_RenderAMap (nint jnienv, nint native__this)
		{
			global::Com.Renlera.Base.AE.Gmap.GLMapEngine? __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RenderAMap ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap']/class[@name='GLMapEngine']/method[@name='requireCharBitmap' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("requireCharBitmap", "(III)[B", "GetRequireCharBitmap_IIIHandler")]
		public virtual unsafe byte[]? RequireCharBitmap (int p0, int p1, int p2)
		{
			// Descriptor (III)[B: three ints in and a Java byte array back.
			const string __id = "requireCharBitmap.(III)[B";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				// The object call returns a JNI reference to the Java byte array, or a null handle
				// if Java returned null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned reference to GetArray, which copies the
				// bytes into a managed array and then releases the reference, so no separate
				// delete is needed here.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate; the _L suffix of the marshal type matches the
		/// reference that n_RequireCharBitmap_III returns.
		/// </summary>
		static Delegate GetRequireCharBitmap_IIIHandler ()
		{
			if (cb_requireCharBitmap_III == null)
				cb_requireCharBitmap_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_L) n_RequireCharBitmap_III);
			return cb_requireCharBitmap_III;
		}

		/// <summary>
		/// Returns a JNI reference to Java rather than a managed array, because Java can only
		/// receive Java objects.
		/// </summary>
		static IntPtr n_RequireCharBitmap_III (nint jnienv, nint native__this, int p0, int p1, int p2)
		{
			global::Com.Renlera.Base.AE.Gmap.GLMapEngine? __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result into a new Java byte array. A null result gives a zero
			// handle, which Java sees as null.
			return JNIEnv.NewArray (__this.RequireCharBitmap (p0, p1, p2));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap']/class[@name='GLMapEngine']/method[@name='requireCharsWidths' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("requireCharsWidths", "(I[III)[B", "GetRequireCharsWidths_IarrayIIIHandler")]
		public virtual unsafe byte[]? RequireCharsWidths (int p0, int[]? p1, int p2, int p3)
		{
			// Descriptor (I[III)[B: an int, an int array and two ints, returning a byte array.
			const string __id = "requireCharsWidths.(I[III)[B";
			// Copies the managed ints into a new Java int array, or produces a zero handle if p1
			// is null.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (p3);
				// The call returns a reference to a Java byte array. It is converted in the next
				// step before the finally block touches p1.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned reference is owned here and released by GetArray after the copy.
				// The converted array is what the method returns, and the finally block still runs
				// before control leaves.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// The int array is copied back and freed only if one was created. This runs
				// whether the call returned normally or threw.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Keeps p1 alive until the copy back into it has finished.
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate for requireCharsWidths; _JniMarshal_PPILII_L
		/// takes an array reference and two ints and returns a reference.
		/// </summary>
		static Delegate GetRequireCharsWidths_IarrayIIIHandler ()
		{
			if (cb_requireCharsWidths_IarrayIII == null)
				cb_requireCharsWidths_IarrayIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILII_L) n_RequireCharsWidths_IarrayIII);
			return cb_requireCharsWidths_IarrayIII;
		}

		/// <summary>
		/// Java calls to requireCharsWidths arrive here with the int array as native_p1.
		/// </summary>
		static IntPtr n_RequireCharsWidths_IarrayIII (nint jnienv, nint native__this, int p0, nint native_p1, int p2, int p3)
		{
			global::Com.Renlera.Base.AE.Gmap.GLMapEngine? __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Makes a managed int array copy of the caller's Java array; a null reference gives a
			// null p1.
			var p1 = (int[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (int));
			// The managed method's byte[] result is turned into a Java array right away, and the
			// handle is held until after the copy back below.
			var __ret = JNIEnv.NewArray (__this.RequireCharsWidths (p0, p1, p2, p3));
			// Writes any changes the managed method made to the widths array back into the
			// caller's Java array.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			// The reference returned here goes to the Java caller; this method does not delete it.
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap']/class[@name='GLMapEngine']/method[@name='requireMapData' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("requireMapData", "(I[B)V", "GetRequireMapData_IarrayBHandler")]
		public virtual unsafe void RequireMapData (int p0, byte[]? p1)
		{
			// Descriptor (I[B)V, the same shape as putResourceData: an int and a byte array, with
			// a void return.
			const string __id = "requireMapData.(I[B)V";
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The Java array is copied back before it is deleted, so bytes the Java method
				// filled in reach the managed p1.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for requireMapData and caches it in
		/// cb_requireMapData_IarrayB.
		/// </summary>
		static Delegate GetRequireMapData_IarrayBHandler ()
		{
			if (cb_requireMapData_IarrayB == null)
				cb_requireMapData_IarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_RequireMapData_IarrayB);
			return cb_requireMapData_IarrayB;
		}

		/// <summary>
		/// Entry for Java calls to requireMapData; the byte array is borrowed from the caller.
		/// </summary>
		static void n_RequireMapData_IarrayB (nint jnienv, nint native__this, int p0, nint native_p1)
		{
			global::Com.Renlera.Base.AE.Gmap.GLMapEngine? __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p1 = (byte[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.RequireMapData (p0, p1);
			// Copies the managed buffer back so the Java caller sees any data the managed method
			// wrote into it.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap']/class[@name='GLMapEngine']/method[@name='requireMapDataAsyn' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("requireMapDataAsyn", "(I[B)I", "GetRequireMapDataAsyn_IarrayBHandler")]
		public virtual unsafe int RequireMapDataAsyn (int p0, byte[]? p1)
		{
			// Descriptor (I[B)I: like requireMapData, but it returns a Java int.
			const string __id = "requireMapDataAsyn.(I[B)I";
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// The int result is captured here, but it is returned only after the finally block
				// has copied the array back and deleted its reference.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// The same copy-back-then-delete order as the void form, so the array contents and
				// the int result are both available to the caller.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		static Delegate GetRequireMapDataAsyn_IarrayBHandler ()
		{
			if (cb_requireMapDataAsyn_IarrayB == null)
				cb_requireMapDataAsyn_IarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_I) n_RequireMapDataAsyn_IarrayB);
			return cb_requireMapDataAsyn_IarrayB;
		}

		/// <summary>
		/// Returns the int from the managed method to the Java caller after syncing the array.
		/// </summary>
		static int n_RequireMapDataAsyn_IarrayB (nint jnienv, nint native__this, int p0, nint native_p1)
		{
			global::Com.Renlera.Base.AE.Gmap.GLMapEngine? __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p1 = (byte[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The result is held in a local so that the array copy back below can still run before
			// returning.
			var __ret = __this.RequireMapDataAsyn (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches a delegate around n_RequireMapRender_III; its marshal type
		/// _JniMarshal_PPIII_V describes three ints and no return value.
		/// </summary>
		static Delegate GetRequireMapRender_IIIHandler ()
		{
			if (cb_requireMapRender_III == null)
				cb_requireMapRender_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_V) n_RequireMapRender_III);
			return cb_requireMapRender_III;
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap']/class[@name='GLMapEngine']/method[@name='nativeRemoveNativeAllOverlay' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='long']]"
		[Register ("nativeRemoveNativeAllOverlay", "(IJ)V", "")]
		protected static unsafe void NativeRemoveNativeAllOverlay (int p0, long p1)
		{
			// A static Java method: descriptor (IJ)V, int then long. The empty connector in
			// Register means no handler exists, so Java calls to it never reach managed code.
			const string __id = "nativeRemoveNativeAllOverlay.(IJ)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				// Called on the Java class rather than on an instance, so there is no this
				// reference and no virtual dispatch.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap']/class[@name='GLMapEngine']/method[@name='nativeRemoveNativeOverlay' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='long'] and parameter[3][@type='java.lang.String']]"
		[Register ("nativeRemoveNativeOverlay", "(IJLjava/lang/String;)V", "")]
		protected static unsafe void NativeRemoveNativeOverlay (int p0, long p1, string? p2)
		{
			// Static Java method with descriptor (IJLjava/lang/String;)V: int, long, String.
			const string __id = "nativeRemoveNativeOverlay.(IJLjava/lang/String;)V";
			// A null p2 gives a zero handle, which Java sees as null. Otherwise this creates a new
			// local String reference that is released in finally.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Frees the String reference on both the normal and the exception path.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap']/class[@name='GLMapEngine']/method[@name='nativeUpdateNativeArrowOverlay' and count(parameter)=13 and parameter[1][@type='int'] and parameter[2][@type='long'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int[]'] and parameter[5][@type='int[]'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='float'] and parameter[10][@type='boolean'] and parameter[11][@type='int'] and parameter[12][@type='int'] and parameter[13][@type='int']]"
		[Register ("nativeUpdateNativeArrowOverlay", "(IJLjava/lang/String;[I[IIIIFZIII)V", "")]
		protected static unsafe void NativeUpdateNativeArrowOverlay (int p0, long p1, string? p2, int[]? p3, int[]? p4, int p5, int p6, int p7, float p8, bool p9, int p10, int p11, int p12)
		{
			// Thirteen parameters: int, long, String, two int arrays, three ints, a float, a
			// boolean and three ints. Each letter of the descriptor lines up with one __args slot.
			const string __id = "nativeUpdateNativeArrowOverlay.(IJLjava/lang/String;[I[IIIIFZIII)V";
			// All three reference arguments are created before the try block, and each one is
			// released in its finally block.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			IntPtr native_p4 = JNIEnv.NewArray (p4);
			try {
				// Thirteen slots, one for each descriptor entry; indexes 3 and 4 hold the two
				// array handles.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [13];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_p3);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_p4);
				__args [5] = new global::Java.Interop.JniArgumentValue (p5);
				__args [6] = new global::Java.Interop.JniArgumentValue (p6);
				__args [7] = new global::Java.Interop.JniArgumentValue (p7);
				// The float p8 fills the F position of the descriptor, so its value goes as a
				// 32-bit float.
				__args [8] = new global::Java.Interop.JniArgumentValue (p8);
				// The bool p9 fills the Z position, which Java receives as a boolean.
				__args [9] = new global::Java.Interop.JniArgumentValue (p9);
				__args [10] = new global::Java.Interop.JniArgumentValue (p10);
				__args [11] = new global::Java.Interop.JniArgumentValue (p11);
				__args [12] = new global::Java.Interop.JniArgumentValue (p12);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// The String reference is deleted unconditionally. Strings are immutable, so
				// nothing is copied back.
				JNIEnv.DeleteLocalRef (native_p2);
				// Each array is handled separately. If p3 was null and p4 was not, only p4 gets
				// its contents copied back and its reference deleted.
				if (p3 != null) {
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
				if (p4 != null) {
					JNIEnv.CopyArray (native_p4, p4);
					JNIEnv.DeleteLocalRef (native_p4);
				}
				// Keeps both managed arrays alive until their copy back has finished.
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
			}
		}

	}
}
