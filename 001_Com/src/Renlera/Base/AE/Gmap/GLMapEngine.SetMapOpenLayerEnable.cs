/*
 * Binds the Java method setMapOpenLayerEnable(boolean) in both directions: managed calls go out to
 * Java, and Java calls come back in to the managed virtual method through the static callback.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renlera.Base.AE.Gmap
{
	public partial class GLMapEngine
	{
		/// <summary>
		/// Callback entry from Java: it looks up the managed peer without taking ownership of the
		/// reference, then calls the virtual method so any managed override runs.
		/// </summary>
		static void n_SetMapOpenLayerEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Renlera.Base.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMapOpenLayerEnable (p0);
		}

		[Register ("setMapOpenLayerEnable", "(Z)V", "GetSetMapOpenLayerEnable_ZHandler")]
		public virtual unsafe void SetMapOpenLayerEnable (bool p0)
		{
			const string __id = "setMapOpenLayerEnable.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}
}
