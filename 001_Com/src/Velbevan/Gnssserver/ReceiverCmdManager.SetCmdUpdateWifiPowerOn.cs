/*
 * Bridges the Java method setCmdUpdateWifiPowerOn(Context, boolean) with managed code in both
 * directions. Java calls into the static callback, which wraps the raw JNI handles as managed
 * objects and calls the virtual managed method. The managed method packs its two arguments and
 * invokes the Java method virtually.
 */
using System;
using Android.Content;
using Com.Velbevan.Gnssserver;
namespace Com.Velbevan.Gnssserver {
	public partial class ReceiverCmdManager {

        static void n_SetCmdUpdateWifiPowerOn_Landroid_content_Context_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            // DoNotTransfer leaves the JNI handles owned by the caller, so these wrappers must not
            // release them.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverCmdManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.SetCmdUpdateWifiPowerOn (p0, p1);
        }
        
        [global::Android.Runtime.RegisterAttribute ("setCmdUpdateWifiPowerOn", "(Landroid/content/Context;Z)V", "GetSetCmdUpdateWifiPowerOn_Landroid_content_Context_ZHandler")]
        public virtual unsafe void SetCmdUpdateWifiPowerOn (global::Android.Content.Context p0, bool p1)
        {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                // A null context reaches Java as a null reference (IntPtr.Zero).
                __args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue (p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setCmdUpdateWifiPowerOn.(Landroid/content/Context;Z)V", this, __args);
            } finally {
                // Keeps p0 reachable until the Java call returns, so its handle stays valid
                // throughout the call.
                global::System.GC.KeepAlive (p0);
            }
        }
	}
	
}
