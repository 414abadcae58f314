/*
 * Bridges the managed GLMapEngine wrapper and its Java class in both directions. Managed callers
 * use the public virtual methods. Each one packs its arguments into a stack array of
 * JniArgumentValue and calls the Java method through _members, keyed by name plus JNI signature.
 * Java calls into managed overrides go the other way. Each Register attribute names a Get…Handler,
 * which builds a marshalling delegate around a static n_ method once and caches it. That n_ method
 * turns the Java receiver and any reference arguments into managed wrappers, then forwards to the
 * virtual method. The cb_ cache fields are the only state the handlers share.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Renlera.Base.AE.Gmap
{
	public partial class GLMapEngine : global::Java.Lang.Object, global::Com.Renlera.Amap.Api.Mapcore.IGLMapEngine, global::Com.Renlera.Base.Amap.Mapcore.Maploader.NetworkState.INetworkChangeListener {
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate the runtime binds to Java addNativeOverlay(III) when a managed
		/// subclass overrides AddNativeOverlay. This method's name must stay equal to the connector
		/// string in that method's Register attribute, or the lookup by name fails.
		/// </summary>
		static Delegate GetAddNativeOverlay_IIIHandler ()
		{
			// The delegate is built only while cb_addNativeOverlay_III is null, so later lookups
			// reuse it. The cast fixes the marshal signature, which has to agree with the
			// parameter and return types of n_AddNativeOverlay_III.
			if (cb_addNativeOverlay_III == null)
				cb_addNativeOverlay_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_L) n_AddNativeOverlay_III);
			return cb_addNativeOverlay_III;
		}

		/// <summary>
		/// Entry point from Java. jnienv and native__this come first, followed by the three int
		/// arguments passed by value.
		/// </summary>
		static IntPtr n_AddNativeOverlay_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			// DoNotTransfer leaves the JNI reference owned by the Java caller, so fetching the
			// managed peer neither deletes nor keeps that reference.
			GLMapEngine __this = global::Java.Lang.Object.GetObject<Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string result becomes a new Java string handle, which is the return type
			// the (III)Ljava/lang/String; signature expects.
			return JNIEnv.NewString (__this.AddNativeOverlay (p0, p1, p2));
		}

#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for the four-argument addOverlayTexture overload. It is kept apart from the
		/// GLTextureProperty overload because the two share a Java name and differ only in JNI
		/// signature.
		/// </summary>
		static Delegate GetAddOverlayTexture_ILandroid_graphics_Bitmap_IIHandler ()
		{
			if (cb_addOverlayTexture_ILandroid_graphics_Bitmap_II == null)
				cb_addOverlayTexture_ILandroid_graphics_Bitmap_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILII_V) n_AddOverlayTexture_ILandroid_graphics_Bitmap_II);
			return cb_addOverlayTexture_ILandroid_graphics_Bitmap_II;
		}

		/// <summary>
		/// The Bitmap arrives as a raw handle between the ints, in the order of
		/// (ILandroid/graphics/Bitmap;II)V.
		/// </summary>
		static void n_AddOverlayTexture_ILandroid_graphics_Bitmap_II (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2, int p3)
		{
			GLMapEngine __this = global::Java.Lang.Object.GetObject<Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Bitmap handle as a managed Bitmap without taking ownership of the
			// reference.
			global::Android.Graphics.Bitmap p1 = global::Java.Lang.Object.GetObject<Android.Graphics.Bitmap> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddOverlayTexture (p0, p1, p2, p3);
		}

#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for the two-argument addOverlayTexture overload, which takes a
		/// GLTextureProperty instead of a Bitmap and has its own cache field.
		/// </summary>
		static Delegate GetAddOverlayTexture_ILcom_renlera_base_ae_gmap_gloverlay_GLTextureProperty_Handler ()
		{
			if (cb_addOverlayTexture_ILcom_renlera_base_ae_gmap_gloverlay_GLTextureProperty_ == null)
				cb_addOverlayTexture_ILcom_renlera_base_ae_gmap_gloverlay_GLTextureProperty_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_AddOverlayTexture_ILcom_renlera_base_ae_gmap_gloverlay_GLTextureProperty_);
			return cb_addOverlayTexture_ILcom_renlera_base_ae_gmap_gloverlay_GLTextureProperty_;
		}

		static void n_AddOverlayTexture_ILcom_renlera_base_ae_gmap_gloverlay_GLTextureProperty_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			GLMapEngine __this = global::Java.Lang.Object.GetObject<Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the texture-property handle to its managed wrapper type before the call,
			// again without taking over the reference.
			Com.Renlera.Base.AE.Gmap.Gloverlay.GLTextureProperty p1 = global::Java.Lang.Object.GetObject<Com.Renlera.Base.AE.Gmap.Gloverlay.GLTextureProperty> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddOverlayTexture (p0, p1);
		}

#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for canStopMapRender, whose Java side returns a boolean.
		/// </summary>
		static Delegate GetCanStopMapRender_IHandler ()
		{
			if (cb_canStopMapRender_I == null)
				cb_canStopMapRender_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_CanStopMapRender_I);
			return cb_canStopMapRender_I;
		}

		static bool n_CanStopMapRender_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			GLMapEngine __this = global::Java.Lang.Object.GetObject<Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The bool from the override goes straight back as the JNI boolean result.
			return __this.CanStopMapRender (p0);
		}

#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for the no-argument cancelAllAMapDownload.
		/// </summary>
		static Delegate GetCancelAllAMapDownloadHandler ()
		{
			if (cb_cancelAllAMapDownload == null)
				cb_cancelAllAMapDownload = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CancelAllAMapDownload);
			return cb_cancelAllAMapDownload;
		}

		static void n_CancelAllAMapDownload (IntPtr jnienv, IntPtr native__this)
		{
			// Only the receiver is resolved, since the Java method takes no arguments.
			GLMapEngine __this = global::Java.Lang.Object.GetObject<Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelAllAMapDownload ();
		}

#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for cancelRequireMapData, whose single parameter is typed as plain
		/// java.lang.Object.
		/// </summary>
		static Delegate GetCancelRequireMapData_Ljava_lang_Object_Handler ()
		{
			if (cb_cancelRequireMapData_Ljava_lang_Object_ == null)
				cb_cancelRequireMapData_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CancelRequireMapData_Ljava_lang_Object_);
			return cb_cancelRequireMapData_Ljava_lang_Object_;
		}

		static void n_CancelRequireMapData_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GLMapEngine __this = global::Java.Lang.Object.GetObject<Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped only as a base Java.Lang.Object. An override that needs a
			// more specific type has to convert it itself.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CancelRequireMapData (p0);
		}

#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for changeSurface(II), two ints and no result.
		/// </summary>
		static Delegate GetChangeSurface_IIHandler ()
		{
			if (cb_changeSurface_II == null)
				cb_changeSurface_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_ChangeSurface_II);
			return cb_changeSurface_II;
		}

		static void n_ChangeSurface_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			GLMapEngine __this = global::Java.Lang.Object.GetObject<Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ChangeSurface (p0, p1);
		}

#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for clearAllMessages(I).
		/// </summary>
		static Delegate GetClearAllMessages_IHandler ()
		{
			if (cb_clearAllMessages_I == null)
				cb_clearAllMessages_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_ClearAllMessages_I);
			return cb_clearAllMessages_I;
		}

		static void n_ClearAllMessages_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			GLMapEngine __this = global::Java.Lang.Object.GetObject<Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearAllMessages (p0);
		}

#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for the two-argument clearAnimations overload. The three-argument overload
		/// below has its own delegate and cache field.
		/// </summary>
		static Delegate GetClearAnimations_IZHandler ()
		{
			if (cb_clearAnimations_IZ == null)
				cb_clearAnimations_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_V) n_ClearAnimations_IZ);
			return cb_clearAnimations_IZ;
		}

		static void n_ClearAnimations_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
		{
			GLMapEngine __this = global::Java.Lang.Object.GetObject<Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The JNI boolean arrives already converted to bool and is forwarded with the int
			// unchanged.
			__this.ClearAnimations (p0, p1);
		}

#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for clearAnimations(IZI), the overload with a trailing int.
		/// </summary>
		static Delegate GetClearAnimations_IZIHandler ()
		{
			if (cb_clearAnimations_IZI == null)
				cb_clearAnimations_IZI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZI_V) n_ClearAnimations_IZI);
			return cb_clearAnimations_IZI;
		}

		static void n_ClearAnimations_IZI (IntPtr jnienv, IntPtr native__this, int p0, bool p1, int p2)
		{
			GLMapEngine __this = global::Java.Lang.Object.GetObject<Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearAnimations (p0, p1, p2);
		}

#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for createAMapEngineWithFrame, whose argument is the nested MapViewInitParam
		/// class.
		/// </summary>
		static Delegate GetCreateAMapEngineWithFrame_Lcom_renlera_base_ae_gmap_GLMapEngine_MapViewInitParam_Handler ()
		{
			if (cb_createAMapEngineWithFrame_Lcom_renlera_base_ae_gmap_GLMapEngine_MapViewInitParam_ == null)
				cb_createAMapEngineWithFrame_Lcom_renlera_base_ae_gmap_GLMapEngine_MapViewInitParam_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CreateAMapEngineWithFrame_Lcom_renlera_base_ae_gmap_GLMapEngine_MapViewInitParam_);
			return cb_createAMapEngineWithFrame_Lcom_renlera_base_ae_gmap_GLMapEngine_MapViewInitParam_;
		}

		static void n_CreateAMapEngineWithFrame_Lcom_renlera_base_ae_gmap_GLMapEngine_MapViewInitParam_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GLMapEngine __this = global::Java.Lang.Object.GetObject<Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The nested Java class GLMapEngine$MapViewInitParam maps to the managed nested type
			// GLMapEngine.MapViewInitParam.
			Com.Renlera.Base.AE.Gmap.GLMapEngine.MapViewInitParam p0 = global::Java.Lang.Object.GetObject<Com.Renlera.Base.AE.Gmap.GLMapEngine.MapViewInitParam> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CreateAMapEngineWithFrame (p0);
		}

#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for createAMapInstance, which takes an InitParam and returns a boolean.
		/// </summary>
		static Delegate GetCreateAMapInstance_Lcom_renlera_base_ae_gmap_GLMapEngine_InitParam_Handler ()
		{
			if (cb_createAMapInstance_Lcom_renlera_base_ae_gmap_GLMapEngine_InitParam_ == null)
				cb_createAMapInstance_Lcom_renlera_base_ae_gmap_GLMapEngine_InitParam_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_CreateAMapInstance_Lcom_renlera_base_ae_gmap_GLMapEngine_InitParam_);
			return cb_createAMapInstance_Lcom_renlera_base_ae_gmap_GLMapEngine_InitParam_;
		}

		static bool n_CreateAMapInstance_Lcom_renlera_base_ae_gmap_GLMapEngine_InitParam_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GLMapEngine __this = global::Java.Lang.Object.GetObject<Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Renlera.Base.AE.Gmap.GLMapEngine.InitParam p0 = global::Java.Lang.Object.GetObject<Com.Renlera.Base.AE.Gmap.GLMapEngine.InitParam> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The override's result is returned unchanged as the JNI boolean.
			bool __ret = __this.CreateAMapInstance (p0);
			return __ret;
		}

#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for createOverlay(II), the one Java method here that returns long.
		/// </summary>
		static Delegate GetCreateOverlay_IIHandler ()
		{
			if (cb_createOverlay_II == null)
				cb_createOverlay_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_J) n_CreateOverlay_II);
			return cb_createOverlay_II;
		}

		static long n_CreateOverlay_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			GLMapEngine __this = global::Java.Lang.Object.GetObject<Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The 64-bit value from the override is returned as the JNI long, with no narrowing.
			return __this.CreateOverlay (p0, p1);
		}

#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for the no-argument destroyAMapEngine.
		/// </summary>
		static Delegate GetDestroyAMapEngineHandler ()
		{
			if (cb_destroyAMapEngine == null)
				cb_destroyAMapEngine = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DestroyAMapEngine);
			return cb_destroyAMapEngine;
		}

		static void n_DestroyAMapEngine (IntPtr jnienv, IntPtr native__this)
		{
			GLMapEngine __this = global::Java.Lang.Object.GetObject<Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DestroyAMapEngine ();
		}

#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for finishDownLoad(IJ), which takes an int followed by a long.
		/// </summary>
		static Delegate GetFinishDownLoad_IJHandler ()
		{
			if (cb_finishDownLoad_IJ == null)
				cb_finishDownLoad_IJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIJ_V) n_FinishDownLoad_IJ);
			return cb_finishDownLoad_IJ;
		}

		static void n_FinishDownLoad_IJ (IntPtr jnienv, IntPtr native__this, int p0, long p1)
		{
			GLMapEngine __this = global::Java.Lang.Object.GetObject<Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FinishDownLoad (p0, p1);
		}

#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for generateRequestId, which takes nothing and returns an int.
		/// </summary>
		static Delegate GetGenerateRequestIdHandler ()
		{
			if (cb_generateRequestId == null)
				cb_generateRequestId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GenerateRequestId);
			return cb_generateRequestId;
		}

		static int n_GenerateRequestId (IntPtr jnienv, IntPtr native__this)
		{
			GLMapEngine __this = global::Java.Lang.Object.GetObject<Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GenerateRequestId ();
		}

#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for getCurTileIDs, whose second parameter is a Java int[] the override may
		/// write into.
		/// </summary>
		static Delegate GetGetCurTileIDs_IarrayIHandler ()
		{
			if (cb_getCurTileIDs_IarrayI == null)
				cb_getCurTileIDs_IarrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_GetCurTileIDs_IarrayI);
			return cb_getCurTileIDs_IarrayI;
		}

		static void n_GetCurTileIDs_IarrayI (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			GLMapEngine __this = global::Java.Lang.Object.GetObject<Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java array's contents into a managed int[]. The override works on this
			// copy, not on the Java array itself.
			int[] p1 = (int[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.GetCurTileIDs (p0, p1);
			// Changes the override makes to the managed copy are copied back into the Java array,
			// so the Java caller sees them as output. The copy-back is skipped when p1 is null.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}

#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for getEngineIDWithGestureInfo, which takes an EAMapPlatformGestureInfo and
		/// returns an int.
		/// </summary>
		static Delegate GetGetEngineIDWithGestureInfo_Lcom_renlera_base_ae_gmap_gesture_EAMapPlatformGestureInfo_Handler ()
		{
			if (cb_getEngineIDWithGestureInfo_Lcom_renlera_base_ae_gmap_gesture_EAMapPlatformGestureInfo_ == null)
				cb_getEngineIDWithGestureInfo_Lcom_renlera_base_ae_gmap_gesture_EAMapPlatformGestureInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetEngineIDWithGestureInfo_Lcom_renlera_base_ae_gmap_gesture_EAMapPlatformGestureInfo_);
			return cb_getEngineIDWithGestureInfo_Lcom_renlera_base_ae_gmap_gesture_EAMapPlatformGestureInfo_;
		}

		static int n_GetEngineIDWithGestureInfo_Lcom_renlera_base_ae_gmap_gesture_EAMapPlatformGestureInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GLMapEngine __this = global::Java.Lang.Object.GetObject<Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The gesture-info handle is wrapped as its managed type without taking ownership.
			Com.Renlera.Base.AE.Gmap.Gesture.EAMapPlatformGestureInfo p0 = global::Java.Lang.Object.GetObject<Com.Renlera.Base.AE.Gmap.Gesture.EAMapPlatformGestureInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetEngineIDWithGestureInfo (p0);
			return __ret;
		}

#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for getEngineIDWithType(I), int in and int out.
		/// </summary>
		static Delegate GetGetEngineIDWithType_IHandler ()
		{
			if (cb_getEngineIDWithType_I == null)
				cb_getEngineIDWithType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetEngineIDWithType_I);
			return cb_getEngineIDWithType_I;
		}

		static int n_GetEngineIDWithType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			GLMapEngine __this = global::Java.Lang.Object.GetObject<Com.Renlera.Base.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetEngineIDWithType (p0);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap']/class[@name='GLMapEngine']/method[@name='addMessage' and count(parameter)=2 and parameter[1][@type='com.renlera.amap.mapcore.AbstractCameraUpdateMessage'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("addMessage", "(Lcom/renlera/amap/mapcore/AbstractCameraUpdateMessage;Z)V", "GetAddMessage_Lcom_renlera_amap_mapcore_AbstractCameraUpdateMessage_ZHandler")]
		public virtual unsafe void AddMessage (global::Com.Renlera.Amap.Mapcore.AbstractCameraUpdateMessage p0, bool p1)
		{
			// The try/finally keeps p0 alive until the Java call ends, even if that call throws.
			try {
				// Two slots, one per parameter in the JNI signature. They live on the stack only
				// for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null message is sent as a zero handle, which Java receives as null. Otherwise
				// the wrapper's JNI handle is passed.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				// The key joins the Java method name and its JNI signature, so it has to match the
				// Java declaration exactly. When this is a managed subclass, Java.Interop makes
				// the call non-virtually, so Java dispatch does not loop back into the managed
				// override.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addMessage.(Lcom/renlera/amap/mapcore/AbstractCameraUpdateMessage;Z)V", this, __args);
			} finally {
				// Keeps p0 reachable until the Java call returns. Without this, the wrapper whose
				// Handle was read above could be collected during the call.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap']/class[@name='GLMapEngine']/method[@name='addNativeOverlay' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("addNativeOverlay", "(III)Ljava/lang/String;", "GetAddNativeOverlay_IIIHandler")]
		public virtual unsafe string AddNativeOverlay (int p0, int p1, int p2)
		{
			// Only ints are passed, so the finally block has nothing to release or keep alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// The Java String result comes back as a local JNI reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addNativeOverlay.(III)Ljava/lang/String;", this, __args);
				// TransferLocalRef hands that reference to GetString, which converts it to a
				// managed string and releases the reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap']/class[@name='GLMapEngine']/method[@name='addOverlayTexture' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='android.graphics.Bitmap'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("addOverlayTexture", "(ILandroid/graphics/Bitmap;II)V", "GetAddOverlayTexture_ILandroid_graphics_Bitmap_IIHandler")]
		public virtual unsafe void AddOverlayTexture (int p0, global::Android.Graphics.Bitmap p1, int p2, int p3)
		{
			try {
				// Four slots in the order of (ILandroid/graphics/Bitmap;II)V: int, Bitmap handle,
				// int, int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addOverlayTexture.(ILandroid/graphics/Bitmap;II)V", this, __args);
			} finally {
				// The Bitmap is the only reference argument, so it is the only one kept alive.
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap']/class[@name='GLMapEngine']/method[@name='addOverlayTexture' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.renlera.base.ae.gmap.gloverlay.GLTextureProperty']]"
		[global::Android.Runtime.Register ("addOverlayTexture", "(ILcom/renlera/base/ae/gmap/gloverlay/GLTextureProperty;)V", "GetAddOverlayTexture_ILcom_renlera_base_ae_gmap_gloverlay_GLTextureProperty_Handler")]
		public virtual unsafe void AddOverlayTexture (int p0, global::Com.Renlera.Base.AE.Gmap.Gloverlay.GLTextureProperty p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// A null property is sent as a zero handle.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addOverlayTexture.(ILcom/renlera/base/ae/gmap/gloverlay/GLTextureProperty;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap']/class[@name='GLMapEngine']/method[@name='canStopMapRender' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("canStopMapRender", "(I)Z", "GetCanStopMapRender_IHandler")]
		public virtual unsafe bool CanStopMapRender (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// InvokeVirtualBooleanMethod returns the Java boolean already converted to bool.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("canStopMapRender.(I)Z", this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap']/class[@name='GLMapEngine']/method[@name='cancelAllAMapDownload' and count(parameter)=0]"
		[global::Android.Runtime.Register ("cancelAllAMapDownload", "()V", "GetCancelAllAMapDownloadHandler")]
		public virtual unsafe void CancelAllAMapDownload ()
		{
			try {
				// A null argument array is passed because the ()V signature has no parameters.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("cancelAllAMapDownload.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap']/class[@name='GLMapEngine']/method[@name='cancelRequireMapData' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("cancelRequireMapData", "(Ljava/lang/Object;)V", "GetCancelRequireMapData_Ljava_lang_Object_Handler")]
		public virtual unsafe void CancelRequireMapData (global::Java.Lang.Object p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Any Java.Lang.Object instance can be passed. null becomes a zero handle.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("cancelRequireMapData.(Ljava/lang/Object;)V", this, __args);
			} finally {
				// Keeps the argument's wrapper reachable until cancelRequireMapData returns.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap']/class[@name='GLMapEngine']/method[@name='changeSurface' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("changeSurface", "(II)V", "GetChangeSurface_IIHandler")]
		public virtual unsafe void ChangeSurface (int p0, int p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// Both ints go to Java by value in the order given, matching (II)V.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("changeSurface.(II)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap']/class[@name='GLMapEngine']/method[@name='clearAllMessages' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("clearAllMessages", "(I)V", "GetClearAllMessages_IHandler")]
		public virtual unsafe void ClearAllMessages (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("clearAllMessages.(I)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap']/class[@name='GLMapEngine']/method[@name='clearAnimations' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("clearAnimations", "(IZ)V", "GetClearAnimations_IZHandler")]
		public virtual unsafe void ClearAnimations (int p0, bool p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// The bool is marshalled as a JNI boolean, matching Z in the signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("clearAnimations.(IZ)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap']/class[@name='GLMapEngine']/method[@name='clearAnimations' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("clearAnimations", "(IZI)V", "GetClearAnimations_IZIHandler")]
		public virtual unsafe void ClearAnimations (int p0, bool p1, int p2)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// The (IZI)V key selects the three-argument overload on the Java side. The (IZ)V
				// key would call the other overload.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("clearAnimations.(IZI)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap']/class[@name='GLMapEngine']/method[@name='createAMapEngineWithFrame' and count(parameter)=1 and parameter[1][@type='com.renlera.base.ae.gmap.GLMapEngine.MapViewInitParam']]"
		[global::Android.Runtime.Register ("createAMapEngineWithFrame", "(Lcom/renlera/base/ae/gmap/GLMapEngine$MapViewInitParam;)V", "GetCreateAMapEngineWithFrame_Lcom_renlera_base_ae_gmap_GLMapEngine_MapViewInitParam_Handler")]
		public virtual unsafe void CreateAMapEngineWithFrame (global::Com.Renlera.Base.AE.Gmap.GLMapEngine.MapViewInitParam p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The signature uses '$' for the nested class, the JNI form of
				// GLMapEngine.MapViewInitParam.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("createAMapEngineWithFrame.(Lcom/renlera/base/ae/gmap/GLMapEngine$MapViewInitParam;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap']/class[@name='GLMapEngine']/method[@name='createAMapInstance' and count(parameter)=1 and parameter[1][@type='com.renlera.base.ae.gmap.GLMapEngine.InitParam']]"
		[global::Android.Runtime.Register ("createAMapInstance", "(Lcom/renlera/base/ae/gmap/GLMapEngine$InitParam;)Z", "GetCreateAMapInstance_Lcom_renlera_base_ae_gmap_GLMapEngine_InitParam_Handler")]
		public virtual unsafe bool CreateAMapInstance (global::Com.Renlera.Base.AE.Gmap.GLMapEngine.InitParam p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("createAMapInstance.(Lcom/renlera/base/ae/gmap/GLMapEngine$InitParam;)Z", this, __args);
				// Returns the boolean result of the Java createAMapInstance unchanged.
				return __rm;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap']/class[@name='GLMapEngine']/method[@name='createOverlay' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("createOverlay", "(II)J", "GetCreateOverlay_IIHandler")]
		public virtual unsafe long CreateOverlay (int p0, int p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// InvokeVirtualInt64Method matches the J return in the signature, so the full
				// 64-bit value is returned.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("createOverlay.(II)J", this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap']/class[@name='GLMapEngine']/method[@name='destroyAMapEngine' and count(parameter)=0]"
		[global::Android.Runtime.Register ("destroyAMapEngine", "()V", "GetDestroyAMapEngineHandler")]
		public virtual unsafe void DestroyAMapEngine ()
		{
			try {
				// No arguments, so a null argument array is passed.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("destroyAMapEngine.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap']/class[@name='GLMapEngine']/method[@name='destroyOverlay' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("destroyOverlay", "(IJ)V", "")]
		public static unsafe void DestroyOverlay (int p0, long p1)
		{
			// The Java method is static, so it is called through StaticMethods with no receiver.
			// Its Register connector is empty because there is no managed override to route back
			// to.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// Invoked on the Java class itself, not on an instance.
				_members.StaticMethods.InvokeVoidMethod ("destroyOverlay.(IJ)V", __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap']/class[@name='GLMapEngine']/method[@name='finishDownLoad' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("finishDownLoad", "(IJ)V", "GetFinishDownLoad_IJHandler")]
		public virtual unsafe void FinishDownLoad (int p0, long p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// The long is passed as a 64-bit JNI argument, matching J in (IJ)V.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("finishDownLoad.(IJ)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap']/class[@name='GLMapEngine']/method[@name='generateRequestId' and count(parameter)=0]"
		[global::Android.Runtime.Register ("generateRequestId", "()I", "GetGenerateRequestIdHandler")]
		public virtual unsafe int GenerateRequestId ()
		{
			try {
				// Returns the int produced on the Java side.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("generateRequestId.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap']/class[@name='GLMapEngine']/method[@name='getCurTileIDs' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int[]']]"
		[global::Android.Runtime.Register ("getCurTileIDs", "(I[I)V", "GetGetCurTileIDs_IarrayIHandler")]
		public virtual unsafe void GetCurTileIDs (int p0, int[] p1)
		{
			// Creates a Java int[] holding a copy of p1's contents before the call, because the
			// Java method works on a Java array, not on the managed one.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("getCurTileIDs.(I[I)V", this, __args);
			} finally {
				// After the call, even when it throws, the Java array is copied back into p1 so
				// the caller's managed array holds what the Java method wrote. For example, if p1
				// has four elements and Java sets slots 0 and 1, those two come back changed and
				// slots 2 and 3 keep their old values.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					// Deletes the local reference created by NewArray so it does not stay in the
					// JNI local reference table.
					JNIEnv.DeleteLocalRef (native_p1);
				}

				// Keeps p1 reachable through the call and the copy-back.
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap']/class[@name='GLMapEngine']/method[@name='getEngineIDWithGestureInfo' and count(parameter)=1 and parameter[1][@type='com.renlera.base.ae.gmap.gesture.EAMapPlatformGestureInfo']]"
		[global::Android.Runtime.Register ("getEngineIDWithGestureInfo", "(Lcom/renlera/base/ae/gmap/gesture/EAMapPlatformGestureInfo;)I", "GetGetEngineIDWithGestureInfo_Lcom_renlera_base_ae_gmap_gesture_EAMapPlatformGestureInfo_Handler")]
		public virtual unsafe int GetEngineIDWithGestureInfo (global::Com.Renlera.Base.AE.Gmap.Gesture.EAMapPlatformGestureInfo p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null gesture info is sent as a zero handle.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getEngineIDWithGestureInfo.(Lcom/renlera/base/ae/gmap/gesture/EAMapPlatformGestureInfo;)I", this, __args);
				// Returns the Java int result directly.
				return __rm;
			} finally {
				// Keeps the gesture-info wrapper reachable until the Java call has returned.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
