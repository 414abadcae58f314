/*
 * Wraps a Java object that implements the callback interface so managed code can call its two
 * void, int-taking methods over JNI. It also supplies the static entry points through which calls
 * from Java reach a managed implementation. The constructor checks the handle against the
 * interface class, then keeps a global reference to the object's concrete class. Each outgoing
 * call resolves its method ID against that class once and caches it, and Dispose releases the
 * global reference. Incoming calls pass through a cached delegate to an n_ method that finds the
 * managed peer and forwards the int.
 */
using System;
using Android.Runtime;

namespace Com.Renlera.Base.Custom {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.renlera.base.custom']/interface[@name='IUnityCallback']"
	[global::Android.Runtime.Register ("com/renlera/base/custom/IUnityCallback", DoNotGenerateAcw=true)]
	internal class IUnityCallbackInvoker : global::Java.Lang.Object, global::Com.Renlera.Base.Custom.IUnityCallback {
		static readonly global::Java.Interop.JniPeerMembers _members =
			new XAPeerMembers ("com/renlera/base/custom/IUnityCallback", typeof (IUnityCallbackInvoker));

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's own Java class, not the interface class; method
		/// IDs are looked up against it, and ThresholdClass returns it.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Renlera.Base.Custom.IUnityCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.Custom.IUnityCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle whose object does not implement
		/// the interface is rejected before any peer is made.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref)) {
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.renlera.base.custom.IUnityCallback"));
			}
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference once and zeroes it, so a repeated Dispose does not
		/// delete it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		
		public IUnityCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference; it is promoted to a global one so it
			// outlives this call, and then the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);	
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		/// <summary>
		/// Built on first request and reused afterwards; the handler method is reached through its
		/// name in the interface's Register attribute, not from C#.
		/// </summary>
		static Delegate cb_UnityRenderEvent_I;
#pragma warning disable 0169
		static Delegate GetUnityRenderEvent_IHandler ()
		{
			if (cb_UnityRenderEvent_I == null)
				cb_UnityRenderEvent_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_UnityRenderEvent_I);
			return cb_UnityRenderEvent_I;
		}

		/// <summary>
		/// Entry point for calls from Java: finds the managed object behind native__this without
		/// taking over that reference, then forwards the int.
		/// </summary>
		static void n_UnityRenderEvent_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Renlera.Base.Custom.IUnityCallback __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.Custom.IUnityCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UnityRenderEvent (p0);
		}
#pragma warning restore 0169

		IntPtr id_UnityRenderEvent_I;
		public unsafe void UnityRenderEvent (int p0)
		{
			// The method ID is resolved on the first call and cached for this invoker.
			if (id_UnityRenderEvent_I == IntPtr.Zero)
				id_UnityRenderEvent_I = JNIEnv.GetMethodID (class_ref, "UnityRenderEvent", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_UnityRenderEvent_I, __args);
		}

		static Delegate cb_UnitySetGraphicsDevice_I;
#pragma warning disable 0169
		static Delegate GetUnitySetGraphicsDevice_IHandler ()
		{
			if (cb_UnitySetGraphicsDevice_I == null)
				cb_UnitySetGraphicsDevice_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_UnitySetGraphicsDevice_I);
			return cb_UnitySetGraphicsDevice_I;
		}

		static void n_UnitySetGraphicsDevice_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Renlera.Base.Custom.IUnityCallback __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.Custom.IUnityCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UnitySetGraphicsDevice (p0);
		}
#pragma warning restore 0169

		IntPtr id_UnitySetGraphicsDevice_I;
		public unsafe void UnitySetGraphicsDevice (int p0)
		{
			if (id_UnitySetGraphicsDevice_I == IntPtr.Zero)
				id_UnitySetGraphicsDevice_I = JNIEnv.GetMethodID (class_ref, "UnitySetGraphicsDevice", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_UnitySetGraphicsDevice_I, __args);
		}

	}

}
