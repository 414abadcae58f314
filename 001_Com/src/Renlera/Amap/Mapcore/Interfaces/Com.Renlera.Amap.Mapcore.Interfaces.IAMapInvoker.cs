/*
 * Bridges the Java interface com/renlera/amap/mapcore/interfaces/IAMap to managed code for four
 * members. Each member works in both directions. A static n_ method is the target Java calls: it
 * resolves the managed peer from the JNI handle and forwards the call. A public method of the same
 * name calls the Java method. It looks up the JNI method ID on class_ref the first time and reuses
 * the cached ID after that.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renlera.Amap.Mapcore.Interfaces {

	internal partial class IAMapInvoker : global::Java.Lang.Object, IAMap {
		/// <summary>
		/// Peer members keyed by the Java interface name; JNI type lookups for this invoker go
		/// through this name, so it must match the Java type exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renlera/amap/mapcore/interfaces/IAMap", typeof (IAMapInvoker));

#pragma warning disable 0169
		static void n_SetVisibilityEx_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// DoNotTransfer because the reference belongs to the calling Java frame; the lookup
			// must neither take ownership of it nor delete it.
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetVisibilityEx (p0);
		}
#pragma warning restore 0169

		public unsafe void SetVisibilityEx (int p0)
		{
			// A zero ID means not yet resolved, so the lookup runs only on the first call; (I)V is
			// the JNI signature for one int argument and a void return.
			if (id_setVisibilityEx_I == IntPtr.Zero)
				id_setVisibilityEx_I = JNIEnv.GetMethodID (class_ref, "setVisibilityEx", "(I)V");
			// One JValue slot per Java argument, allocated on the stack so nothing remains to free
			// after the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setVisibilityEx_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds the marshalling delegate only once and keeps it in a static field, so every
		/// request returns the same instance and it stays reachable while Java may still call it.
		/// </summary>
		static Delegate GetSetZOrderOnTop_ZHandler ()
		{
			if (cb_setZOrderOnTop_Z == null)
				cb_setZOrderOnTop_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetZOrderOnTop_Z);
			return cb_setZOrderOnTop_Z;
		}

		static void n_SetZOrderOnTop_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetZOrderOnTop (p0);
		}
#pragma warning restore 0169

		public unsafe void SetZOrderOnTop (bool p0)
		{
			// (Z)V: a single Java boolean argument and no result.
			if (id_setZOrderOnTop_Z == IntPtr.Zero)
				id_setZOrderOnTop_Z = JNIEnv.GetMethodID (class_ref, "setZOrderOnTop", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setZOrderOnTop_Z, __args);
		}

#pragma warning disable 0169
		static Delegate GetSetZoomScaleParam_FHandler ()
		{
			if (cb_setZoomScaleParam_F == null)
				cb_setZoomScaleParam_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetZoomScaleParam_F);
			return cb_setZoomScaleParam_F;
		}

		static void n_SetZoomScaleParam_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetZoomScaleParam (p0);
		}
#pragma warning restore 0169

		public unsafe void SetZoomScaleParam (float p0)
		{
			// (F)V: one float argument, passed through unchanged.
			if (id_setZoomScaleParam_F == IntPtr.Zero)
				id_setZoomScaleParam_F = JNIEnv.GetMethodID (class_ref, "setZoomScaleParam", "(F)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setZoomScaleParam_F, __args);
		}

#pragma warning disable 0169
		static Delegate GetStopAnimationHandler ()
		{
			if (cb_stopAnimation == null)
				cb_stopAnimation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopAnimation);
			return cb_stopAnimation;
		}

		static void n_StopAnimation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopAnimation ();
		}
#pragma warning restore 0169

		public void StopAnimation ()
		{
			if (id_stopAnimation == IntPtr.Zero)
				id_stopAnimation = JNIEnv.GetMethodID (class_ref, "stopAnimation", "()V");
			// No arguments, so no JValue buffer is built and the method does not need to be
			// unsafe.
			JNIEnv.CallVoidMethod  (Handle, id_stopAnimation);
		}

	}
}
