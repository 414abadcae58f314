/*
 * Forwards two command calls from .NET to the Java ReceiverCmdManager and lets Java call back into
 * the managed SetCmdLoginGprs. Outbound calls pack their arguments into stack-allocated JNI slots
 * and invoke the Java method virtually through _members; the inbound n_ method turns raw JNI
 * handles into managed objects before dispatching.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver
{
	public partial class ReceiverCmdManager
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/ReceiverCmdManager", typeof (ReceiverCmdManager));

		/// <summary>
		/// Java-to-.NET entry point; both handles use DoNotTransfer, so the managed wrappers borrow
		/// the references and the Java caller keeps ownership of them.
		/// </summary>
		static void n_SetCmdLoginGprs_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.ReceiverCmdManager __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverCmdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCmdLoginGprs (p0);
		}

		[Register ("setCmdLoginGprs", "(Landroid/content/Context;)V", "GetSetCmdLoginGprs_Landroid_content_Context_Handler")]
		public virtual unsafe void SetCmdLoginGprs (global::Android.Content.Context p0)
		{
			const string __id = "setCmdLoginGprs.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Context reachable until the Java call returns, so its handle cannot be
				// collected or released while Java still uses it.
				GC.KeepAlive (p0);
			}
		}

		[Register ("setCmdUpdateComBaudrate", "(Landroid/content/Context;Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;)V", "GetSetCmdUpdateComBaudrate_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumBaudrate_Handler")]
		public virtual unsafe void SetCmdUpdateComBaudrate (global::Android.Content.Context p0, global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate p1)
		{
			const string __id = "setCmdUpdateComBaudrate.(Landroid/content/Context;Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				// A null EnumBaudrate goes to Java as a null reference, just as a null Context
				// does in slot 0.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}
	}
}
