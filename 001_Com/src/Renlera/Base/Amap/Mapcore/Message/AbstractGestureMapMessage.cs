/*
 * Wraps the Java AbstractGestureMapMessage so .NET can read its integer type and apply a camera
 * update to a GLMapState; both calls dispatch virtually through JNI, so Java-side overrides run.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renlera.Base.Amap.Mapcore.Message
{
	[global::Android.Runtime.Register ("com/renlera/base/amap/mapcore/message/AbstractGestureMapMessage", DoNotGenerateAcw=true)]
	public partial class AbstractGestureMapMessage : global::Java.Lang.Object {
		/// <summary>
		/// Per-class JNI lookup table that resolves and caches method IDs from the "name.signature"
		/// strings used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renlera/base/amap/mapcore/message/AbstractGestureMapMessage", typeof (AbstractGestureMapMessage));

		protected AbstractGestureMapMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual unsafe int Type {
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get { return _members.InstanceMethods.InvokeVirtualInt32Method ("getType.()I", this, null); }
		}

		[Register ("runCameraUpdate", "(Lcom/renlera/base/ae/gmap/GLMapState;)V", "GetRunCameraUpdate_Lcom_renlera_base_ae_gmap_GLMapState_Handler")]
		public virtual unsafe void RunCameraUpdate (global::Com.Renlera.Base.AE.Gmap.GLMapState p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Null becomes a Java null; otherwise the peer's JNI handle fills the single
			// stack-allocated argument slot.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("runCameraUpdate.(Lcom/renlera/base/ae/gmap/GLMapState;)V", this, __args);
		}
	}
}
