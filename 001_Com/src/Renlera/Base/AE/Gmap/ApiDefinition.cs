/*
 * Exposes a Java map engine class to C# and lets Java call back into C# overrides of its methods.
 * Each overridable method has up to three parts: a public virtual wrapper that packs its arguments
 * into a stack buffer and invokes the Java method through _members by a "name.signature" key, a
 * static n_ callback that Java invokes and that forwards to that virtual method, and a handler
 * getter that builds and caches the delegate for the callback. The Register attribute links them:
 * its third argument names the handler getter, which the Android runtime calls when a managed
 * subclass has to supply native methods to Java. Values returned from Java arrive as local
 * references that are converted into managed strings, arrays or peers, with ownership taken so the
 * references are released.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renlera.Base.AE.Gmap
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.renlera.base.ae.gmap']/class[@name='GLMapEngine']"
	public partial class GLMapEngine : global::Com.Renlera.Amap.Api.Mapcore.IGLMapEngine {

		[global::Android.Runtime.Register ("getEngineIDWithType", "(I)I", "GetGetEngineIDWithType_IHandler")]
		public unsafe virtual int GetEngineIDWithType (int p0)
		{
			// The argument buffer lives on the stack and is gone when this method returns, so it
			// is used only for the single invoke call below.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// InvokeVirtualInt32Method dispatches through Java, so a Java-side override of
			// getEngineIDWithType runs; the int comes back by value, leaving no reference to free.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getEngineIDWithType.(I)I", this, __args);
		}

		/// <summary>
		/// The runtime calls this while registering getGlOverlayMgrPtr for a managed subclass; the
		/// delegate is built on first use and cached in cb_getGlOverlayMgrPtr_I, so every
		/// registration reuses one delegate and the static field keeps it reachable while Java
		/// holds a pointer to it.
		/// </summary>
		static Delegate GetGetGlOverlayMgrPtr_IHandler ()
		{
			if (cb_getGlOverlayMgrPtr_I == null)
				cb_getGlOverlayMgrPtr_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_J) n_GetGlOverlayMgrPtr_I);
			return cb_getGlOverlayMgrPtr_I;
		}

		/// <summary>
		/// Java reaches this when getGlOverlayMgrPtr is called on an object whose class is a
		/// managed subclass; forwarding through the virtual method is what makes a C# override run.
		/// </summary>
		static long n_GetGlOverlayMgrPtr_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// DoNotTransfer because the this-reference belongs to the JNI caller's frame and must
			// not be deleted here; the lookup returns the managed peer already bound to that Java
			// object.
			var __this = global::Java.Lang.Object.GetObject<GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetGlOverlayMgrPtr (p0);
		}

		[global::Android.Runtime.Register ("getGlOverlayMgrPtr", "(I)J", "GetGetGlOverlayMgrPtr_IHandler")]
		public unsafe virtual long GetGlOverlayMgrPtr (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The result maps to the JNI long (J) return type and is passed back as a plain 64-bit
			// number.
			return _members.InstanceMethods.InvokeVirtualInt64Method ("getGlOverlayMgrPtr.(I)J", this, __args);
		}

		static Delegate GetGetIsProcessBuildingMark_IHandler ()
		{
			if (cb_getIsProcessBuildingMark_I == null)
				cb_getIsProcessBuildingMark_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_GetIsProcessBuildingMark_I);
			return cb_getIsProcessBuildingMark_I;
		}

		/// <summary>
		/// Same pattern as the other n_ callbacks: resolve the peer, then call the virtual method
		/// so a subclass override answers Java.
		/// </summary>
		static bool n_GetIsProcessBuildingMark_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetIsProcessBuildingMark (p0);
		}

		[global::Android.Runtime.Register ("getIsProcessBuildingMark", "(I)Z", "GetGetIsProcessBuildingMark_IHandler")]
		public unsafe virtual bool GetIsProcessBuildingMark (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The Java boolean (Z) result converts directly to a C# bool.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getIsProcessBuildingMark.(I)Z", this, __args);
		}

		static Delegate GetGetLabelBuffer_IIIIHandler ()
		{
			if (cb_getLabelBuffer_IIII == null)
				cb_getLabelBuffer_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_L) n_GetLabelBuffer_IIII);
			return cb_getLabelBuffer_IIII;
		}

		static IntPtr n_GetLabelBuffer_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			var __this = global::Java.Lang.Object.GetObject<GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed byte array into a fresh Java byte[] and returns a local
			// reference that the JNI caller then owns.
			return JNIEnv.NewArray (__this.GetLabelBuffer (p0, p1, p2, p3));
		}

		[global::Android.Runtime.Register ("getLabelBuffer", "(IIII)[B", "GetGetLabelBuffer_IIIIHandler")]
		public unsafe virtual byte[] GetLabelBuffer (int p0, int p1, int p2, int p3)
		{
			// Four int slots filled in the order of the (IIII) signature; swapping two of them
			// would hand the values to the wrong Java parameters.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLabelBuffer.(IIII)[B", this, __args);
			// TransferLocalRef gives the returned reference to GetArray, which copies the Java
			// elements into a new managed byte[] and releases the reference; typeof(byte) selects
			// the element type copied.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate GetGetMapDataTaskIsCancel_IJHandler ()
		{
			if (cb_getMapDataTaskIsCancel_IJ == null)
				cb_getMapDataTaskIsCancel_IJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIJ_Z) n_GetMapDataTaskIsCancel_IJ);
			return cb_getMapDataTaskIsCancel_IJ;
		}

		static bool n_GetMapDataTaskIsCancel_IJ (IntPtr jnienv, IntPtr native__this, int p0, long p1)
		{
			var __this = global::Java.Lang.Object.GetObject<GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The long argument arrives unchanged from Java, so p1 keeps its full 64-bit value
			// when forwarded.
			return __this.GetMapDataTaskIsCancel (p0, p1);
		}

		[global::Android.Runtime.Register ("getMapDataTaskIsCancel", "(IJ)Z", "GetGetMapDataTaskIsCancel_IJHandler")]
		public unsafe virtual bool GetMapDataTaskIsCancel (int p0, long p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			// JniArgumentValue picks the JNI type from the C# type, so p1 must stay a long to
			// match the J in (IJ)Z.
			__args [1] = new JniArgumentValue (p1);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getMapDataTaskIsCancel.(IJ)Z", this, __args);
		}

		static Delegate GetGetMapModeState_IZHandler ()
		{
			if (cb_getMapModeState_IZ == null)
				cb_getMapModeState_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_L) n_GetMapModeState_IZ);
			return cb_getMapModeState_IZ;
		}

		static IntPtr n_GetMapModeState_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
		{
			var __this = global::Java.Lang.Object.GetObject<GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed int[] from the override is copied into a new Java int[] before being
			// handed back.
			return JNIEnv.NewArray (__this.GetMapModeState (p0, p1));
		}

		[global::Android.Runtime.Register ("getMapModeState", "(IZ)[I", "GetGetMapModeState_IZHandler")]
		public unsafe virtual int[] GetMapModeState (int p0, bool p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMapModeState.(IZ)[I", this, __args);
			// As with the byte buffer, the Java int[] is copied into a managed array and its local
			// reference released.
			return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		static Delegate GetGetMapState_IHandler ()
		{
			if (cb_getMapState_I == null)
				cb_getMapState_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetMapState_I);
			return cb_getMapState_I;
		}

		static IntPtr n_GetMapState_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the peer's Java object, while
			// the managed peer keeps its own reference.
			return JNIEnv.ToLocalJniHandle (__this.GetMapState (p0));
		}

		[global::Android.Runtime.Register ("getMapState", "(I)Lcom/renlera/base/ae/gmap/GLMapState;", "GetGetMapState_IHandler")]
		public unsafe virtual global::Com.Renlera.Base.AE.Gmap.GLMapState GetMapState (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMapState.(I)Lcom/renlera/base/ae/gmap/GLMapState;", this, __args);
			// GetObject returns the managed peer already registered for the returned Java object
			// or creates a wrapper for it, and with TransferLocalRef it takes over the local
			// reference.
			return global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.GLMapState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetGetMapStateInstance_IHandler ()
		{
			if (cb_getMapStateInstance_I == null)
				cb_getMapStateInstance_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_J) n_GetMapStateInstance_I);
			return cb_getMapStateInstance_I;
		}

		static long n_GetMapStateInstance_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The long returned by the override is passed to Java as-is; no conversion or
			// ownership transfer is involved.
			return __this.GetMapStateInstance (p0);
		}

		[global::Android.Runtime.Register ("getMapStateInstance", "(I)J", "GetGetMapStateInstance_IHandler")]
		public unsafe virtual long GetMapStateInstance (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt64Method ("getMapStateInstance.(I)J", this, __args);
		}

		static Delegate GetGetNativeMapController_IHandler ()
		{
			if (cb_getNativeMapController_I == null)
				cb_getNativeMapController_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_J) n_GetNativeMapController_I);
			return cb_getNativeMapController_I;
		}

		static long n_GetNativeMapController_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetNativeMapController (p0);
		}

		[global::Android.Runtime.Register ("getNativeMapController", "(I)J", "GetGetNativeMapController_IHandler")]
		public unsafe virtual long GetNativeMapController (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Same shape as GetMapStateInstance: one int in, one long out, invoked virtually so a
			// Java override is honoured.
			return _members.InstanceMethods.InvokeVirtualInt64Method ("getNativeMapController.(I)J", this, __args);
		}

		static Delegate GetGetNewMapState_IHandler ()
		{
			if (cb_getNewMapState_I == null)
				cb_getNewMapState_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetNewMapState_I);
			return cb_getNewMapState_I;
		}

		static IntPtr n_GetNewMapState_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override may return any IGLMapState implementation; ToLocalJniHandle passes Java
			// a reference to its underlying Java object.
			return JNIEnv.ToLocalJniHandle (__this.GetNewMapState (p0));
		}

		[global::Android.Runtime.Register ("getNewMapState", "(I)Lcom/renlera/amap/api/mapcore/IGLMapState;", "GetGetNewMapState_IHandler")]
		public unsafe virtual global::Com.Renlera.Amap.Api.Mapcore.IGLMapState GetNewMapState (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getNewMapState.(I)Lcom/renlera/amap/api/mapcore/IGLMapState;", this, __args);
			// The declared return type is an interface, so GetObject produces a managed object
			// implementing IGLMapState for whichever Java class is returned.
			return global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Api.Mapcore.IGLMapState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetGetOverlayBundle_IHandler ()
		{
			if (cb_getOverlayBundle_I == null)
				cb_getOverlayBundle_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetOverlayBundle_I);
			return cb_getOverlayBundle_I;
		}

		static IntPtr n_GetOverlayBundle_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetOverlayBundle (p0));
		}

		[global::Android.Runtime.Register ("getOverlayBundle", "(I)Lcom/renlera/base/ae/gmap/gloverlay/GLOverlayBundle;", "GetGetOverlayBundle_IHandler")]
		public unsafe virtual global::Com.Renlera.Base.AE.Gmap.Gloverlay.GLOverlayBundle GetOverlayBundle (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getOverlayBundle.(I)Lcom/renlera/base/ae/gmap/gloverlay/GLOverlayBundle;", this, __args);
			// The JNI signature names the overlay bundle class by its full slash-separated Java
			// path, which must match the Java declaration.
			return global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.Gloverlay.GLOverlayBundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetGetScreenShot_IIIIIHandler ()
		{
			if (cb_getScreenShot_IIIII == null)
				cb_getScreenShot_IIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIII_L) n_GetScreenShot_IIIII);
			return cb_getScreenShot_IIIII;
		}

		static IntPtr n_GetScreenShot_IIIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, int p4)
		{
			var __this = global::Java.Lang.Object.GetObject<GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetScreenShot (p0, p1, p2, p3, p4));
		}

		[global::Android.Runtime.Register ("getScreenShot", "(IIIII)Landroid/graphics/Bitmap;", "GetGetScreenShot_IIIIIHandler")]
		public unsafe virtual global::Android.Graphics.Bitmap GetScreenShot (int p0, int p1, int p2, int p3, int p4)
		{
			// Five int slots in the order of the (IIIII) signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			__args [4] = new JniArgumentValue (p4);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getScreenShot.(IIIII)Landroid/graphics/Bitmap;", this, __args);
			// The Java Bitmap is wrapped as a managed Android.Graphics.Bitmap peer, taking
			// ownership of the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetGetSrvViewStateBoolValue_IIHandler ()
		{
			if (cb_getSrvViewStateBoolValue_II == null)
				cb_getSrvViewStateBoolValue_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_Z) n_GetSrvViewStateBoolValue_II);
			return cb_getSrvViewStateBoolValue_II;
		}

		static bool n_GetSrvViewStateBoolValue_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both ints are passed straight through to the virtual method.
			return __this.GetSrvViewStateBoolValue (p0, p1);
		}

		[global::Android.Runtime.Register ("getSrvViewStateBoolValue", "(II)Z", "GetGetSrvViewStateBoolValue_IIHandler")]
		public unsafe virtual bool GetSrvViewStateBoolValue (int p0, int p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getSrvViewStateBoolValue.(II)Z", this, __args);
		}

		static Delegate GetInitMapOpenLayer_Ljava_lang_String_Handler ()
		{
			if (cb_initMapOpenLayer_Ljava_lang_String_ == null)
				cb_initMapOpenLayer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_InitMapOpenLayer_Ljava_lang_String_);
			return cb_initMapOpenLayer_Ljava_lang_String_;
		}

		static void n_InitMapOpenLayer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java string is copied into a managed string; DoNotTransfer leaves its
			// reference with the Java caller.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InitMapOpenLayer (p0);
		}

		[global::Android.Runtime.Register ("initMapOpenLayer", "(Ljava/lang/String;)V", "GetInitMapOpenLayer_Ljava_lang_String_Handler")]
		public unsafe virtual void InitMapOpenLayer (string p0)
		{
			// NewString creates a Java string local reference owned by this method, so the finally
			// block releases it even when the Java call throws; JNI local references are limited
			// per frame, so leaking them on repeated calls could exhaust the table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("initMapOpenLayer.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetInitNativeTexture_IHandler ()
		{
			if (cb_initNativeTexture_I == null)
				cb_initNativeTexture_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_InitNativeTexture_I);
			return cb_initNativeTexture_I;
		}

		static void n_InitNativeTexture_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InitNativeTexture (p0);
		}

		[global::Android.Runtime.Register ("initNativeTexture", "(I)V", "GetInitNativeTexture_IHandler")]
		public unsafe virtual void InitNativeTexture (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Void result, so nothing comes back to convert or release.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("initNativeTexture.(I)V", this, __args);
		}

		static Delegate GetInterruptAnimationHandler ()
		{
			if (cb_interruptAnimation == null)
				cb_interruptAnimation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InterruptAnimation);
			return cb_interruptAnimation;
		}

		static void n_InterruptAnimation (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InterruptAnimation ();
		}

		[global::Android.Runtime.Register ("interruptAnimation", "()V", "GetInterruptAnimationHandler")]
		public unsafe virtual void InterruptAnimation ()
		{
			// With no parameters, null is passed in place of an argument buffer.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("interruptAnimation.()V", this, null);
		}

		static Delegate GetIsEngineCreated_IHandler ()
		{
			if (cb_isEngineCreated_I == null)
				cb_isEngineCreated_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_IsEngineCreated_I);
			return cb_isEngineCreated_I;
		}

		static bool n_IsEngineCreated_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to IsEngineCreated so a C# override can answer Java's isEngineCreated call.
			return __this.IsEngineCreated (p0);
		}

		[global::Android.Runtime.Register ("isEngineCreated", "(I)Z", "GetIsEngineCreated_IHandler")]
		public unsafe virtual bool IsEngineCreated (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Returns the Java boolean result for the given int.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isEngineCreated.(I)Z", this, __args);
		}

		static Delegate GetIsInMapAction_IHandler ()
		{
			if (cb_isInMapAction_I == null)
				cb_isInMapAction_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_IsInMapAction_I);
			return cb_isInMapAction_I;
		}

		static bool n_IsInMapAction_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInMapAction (p0);
		}

		[global::Android.Runtime.Register ("isInMapAction", "(I)Z", "GetIsInMapAction_IHandler")]
		public unsafe virtual bool IsInMapAction (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Same single-int boolean query pattern as IsEngineCreated.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isInMapAction.(I)Z", this, __args);
		}

		static Delegate GetIsInMapAnimation_IHandler ()
		{
			if (cb_isInMapAnimation_I == null)
				cb_isInMapAnimation_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_IsInMapAnimation_I);
			return cb_isInMapAnimation_I;
		}

		static bool n_IsInMapAnimation_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInMapAnimation (p0);
		}

		[global::Android.Runtime.Register ("isInMapAnimation", "(I)Z", "GetIsInMapAnimation_IHandler")]
		public unsafe virtual bool IsInMapAnimation (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Same single-int boolean query pattern as IsInMapAction.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isInMapAnimation.(I)Z", this, __args);
		}

		/// <summary>
		/// The empty connector means no handler getter or n_ callback exists for this method, so
		/// Java never calls back into C# for it and it cannot be overridden from a subclass.
		/// </summary>
		[global::Android.Runtime.Register ("nativeAddNativeOverlay", "(IJII)Ljava/lang/String;", "")]
		protected static unsafe string NativeAddNativeOverlay (int p0, long p1, int p2, int p3)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			// Static calls go to the Java class rather than an instance; GetString copies the
			// returned Java string and frees its local reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("nativeAddNativeOverlay.(IJII)Ljava/lang/String;", __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("nativeCreateOverlay", "(IJI)J", "")]
		protected static unsafe long NativeCreateOverlay (int p0, long p1, int p2)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			// InvokeInt64Method returns the Java long directly as a C# long.
			return _members.StaticMethods.InvokeInt64Method ("nativeCreateOverlay.(IJI)J", __args);
		}

		[global::Android.Runtime.Register ("nativeDestroyOverlay", "(IJ)V", "")]
		protected static unsafe void NativeDestroyOverlay (int p0, long p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// Two slots matching (IJ)V: the int first, then the long.
			_members.StaticMethods.InvokeVoidMethod ("nativeDestroyOverlay.(IJ)V", __args);
		}

		[global::Android.Runtime.Register ("nativeGetMapEngineVersion", "(I)Ljava/lang/String;", "")]
		public static unsafe string NativeGetMapEngineVersion (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("nativeGetMapEngineVersion.(I)Ljava/lang/String;", __args);
			// Public static, unlike the protected overlay helpers above, so callers outside
			// subclasses can reach it.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("nativeGetNativeMapController", "(IJ)J", "")]
		public static unsafe long NativeGetNativeMapController (int p0, long p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// Pairs with the instance method GetNativeMapController but takes the extra long
			// argument explicitly and calls the Java static method.
			return _members.StaticMethods.InvokeInt64Method ("nativeGetNativeMapController.(IJ)J", __args);
		}

		[global::Android.Runtime.Register ("nativeGetScreenShot", "(IJIIII)[I", "")]
		public static unsafe int[] NativeGetScreenShot (int p0, long p1, int p2, int p3, int p4, int p5)
		{
			// Six slots matching (IJIIII): p1 is the only long and sits second; every other slot
			// is an int.
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			__args [4] = new JniArgumentValue (p4);
			__args [5] = new JniArgumentValue (p5);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("nativeGetScreenShot.(IJIIII)[I", __args);
			// The returned Java int[] is copied into a managed int[], and TransferLocalRef
			// releases the Java array's local reference.
			return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		}
	}
}
