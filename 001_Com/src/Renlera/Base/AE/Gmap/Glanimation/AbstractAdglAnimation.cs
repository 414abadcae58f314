/*
 * Managed peer for the Java AbstractAdglAnimation class. Its one bound method, doAnimation, passes
 * an object argument to Java through the shared JNI member cache.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renlera.Base.AE.Gmap.Glanimation
{
	[global::Android.Runtime.Register ("com/renlera/base/ae/gmap/glanimation/AbstractAdglAnimation", DoNotGenerateAcw=true)]
	public partial class AbstractAdglAnimation : global::Java.Lang.Object {
		/// <summary>
		/// Caches JNI class and method lookups under this Java class path, which must match the
		/// Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renlera/base/ae/gmap/glanimation/AbstractAdglAnimation", typeof (AbstractAdglAnimation));

		protected AbstractAdglAnimation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("doAnimation", "(Ljava/lang/Object;)V", "GetDoAnimation_Ljava_lang_Object_Handler")]
		public virtual unsafe void DoAnimation (global::Java.Lang.Object p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null argument is sent as IntPtr.Zero, so Java receives null; otherwise the peer's
			// handle is passed.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("doAnimation.(Ljava/lang/Object;)V", this, __args);
		}
	}
}
