/*
 * Connects a Java object that implements the map interface to managed code in both directions.
 * Each public method sends a managed call to the Java object. On first use it looks up the JNI
 * method ID against class_ref and caches it. It then packs any arguments into a stack-allocated
 * JValue array and calls the method on Handle. Each static n_ method runs the reverse path: Java
 * reaches it through a delegate built by a Get...Handler method. It wraps the raw handles as
 * managed objects without taking ownership and calls the interface member. The static id_ and cb_
 * fields hold these caches, shared by every instance.
 */
using System;
using Android.Runtime;

namespace Com.Renlera.Amap.Mapcore.Interfaces {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']"
	internal partial class IAMapInvoker : global::Java.Lang.Object, global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap {


		//  Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getZoomToSpanLevel' and count(parameter)=2 and parameter[1][@type='com.amap.api.maps.model.LatLng'] and parameter[2][@type='com.amap.api.maps.model.LatLng']]"
		static float n_GetZoomToSpanLevel_Lcom_amap_api_maps_model_LatLng_Lcom_amap_api_maps_model_LatLng_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Java calls in with its own env pointer and a local reference to the receiver.
			// DoNotTransfer leaves that reference owned by the Java caller, so the managed wrapper
			// must not release it.
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each LatLng argument gets a managed wrapper the same way, with the same no-ownership
			// rule. A null Java reference (IntPtr.Zero) reaches the managed implementation as a
			// null argument.
			global::Com.Amap.Api.Maps.Model.LatLng p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.LatLng> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Maps.Model.LatLng p1 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.LatLng> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The float goes back to Java unchanged as the jfloat result. Any exception thrown by
			// the implementation surfaces inside this callback.
			float __ret = __this.GetZoomToSpanLevel (p0, p1);
			return __ret;
		}

		/// <summary>
		/// Asks the Java object for a zoom level, given two LatLng points. It caches the method ID,
		/// marshals both points by handle, and returns the float produced by the Java method.
		/// </summary>
		public unsafe float GetZoomToSpanLevel (global::Com.Amap.Api.Maps.Model.LatLng p0, global::Com.Amap.Api.Maps.Model.LatLng p1)
		{
			// The ID is looked up only while the cached field is still IntPtr.Zero, so later calls
			// skip the reflective lookup. The signature string must match the Java declaration
			// exactly: two LatLng objects in, F meaning a float out.
			if (id_getZoomToSpanLevel_Lcom_amap_api_maps_model_LatLng_Lcom_amap_api_maps_model_LatLng_ == IntPtr.Zero)
				id_getZoomToSpanLevel_Lcom_amap_api_maps_model_LatLng_Lcom_amap_api_maps_model_LatLng_ = JNIEnv.GetMethodID (class_ref, "getZoomToSpanLevel", "(Lcom/amap/api/maps/model/LatLng;Lcom/amap/api/maps/model/LatLng;)F");
			// stackalloc places the two-slot argument array on the stack for this call only. No
			// heap allocation or cleanup is needed, but the method has to be unsafe.
			JValue* __args = stackalloc JValue [2];
			// A null managed argument is sent as IntPtr.Zero, which Java receives as null.
			// Otherwise the wrapper's existing JNI handle is passed through, with no copy of the
			// object.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : p1.Handle);
			// CallFloatMethod is chosen to match the F return type in the signature. Using a call
			// variant whose return type differs from the Java method's would read the result
			// wrongly.
			float __ret = JNIEnv.CallFloatMethod  (Handle, id_getZoomToSpanLevel_Lcom_amap_api_maps_model_LatLng_Lcom_amap_api_maps_model_LatLng_, __args);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='loadWorldVectorMap' and count(parameter)=1 and parameter[1][@type='boolean']]"
		static Delegate GetLoadWorldVectorMap_ZHandler ()
		{
			// The delegate is built once and kept in a static field. Every registration then
			// reuses the same instance, and the field keeps that instance alive for as long as
			// native code may call through it.
			if (cb_loadWorldVectorMap_Z == null)
				cb_loadWorldVectorMap_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_LoadWorldVectorMap_Z));
			return cb_loadWorldVectorMap_Z;
		}

		/// <summary>
		/// The marshal type _JniMarshal_PPZ_V encodes this shape: P, P are the env and receiver
		/// pointers, Z is a boolean, and V is a void return. The Java boolean therefore arrives as
		/// a plain bool, with no wrapping step.
		/// </summary>
		static void n_LoadWorldVectorMap_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadWorldVectorMap (p0);
		}

		/// <summary>
		/// Calls the Java loadWorldVectorMap method. It passes the flag as a JNI boolean and
		/// expects no result.
		/// </summary>
		public unsafe void LoadWorldVectorMap (bool p0)
		{
			if (id_loadWorldVectorMap_Z == IntPtr.Zero)
				id_loadWorldVectorMap_Z = JNIEnv.GetMethodID (class_ref, "loadWorldVectorMap", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// A bool goes straight into a JValue. Only reference-typed arguments need the
			// null-to-IntPtr.Zero handle step.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_loadWorldVectorMap_Z, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='moveCamera' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.CameraUpdate']]"
		static Delegate GetMoveCamera_Lcom_amap_api_maps_CameraUpdate_Handler ()
		{
			// PPL_V means env, receiver, one object reference, and a void return. It matches the
			// single CameraUpdate argument of the callback below.
			if (cb_moveCamera_Lcom_amap_api_maps_CameraUpdate_ == null)
				cb_moveCamera_Lcom_amap_api_maps_CameraUpdate_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_MoveCamera_Lcom_amap_api_maps_CameraUpdate_));
			return cb_moveCamera_Lcom_amap_api_maps_CameraUpdate_;
		}

		static void n_MoveCamera_Lcom_amap_api_maps_CameraUpdate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The CameraUpdate handle is wrapped without taking ownership. If Java passed null,
			// the implementation receives null.
			global::Com.Amap.Api.Maps.CameraUpdate p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.CameraUpdate> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MoveCamera (p0);
		}

		/// <summary>
		/// Forwards a camera update to the Java object. Argument and method ID are handled the same
		/// way as in GetZoomToSpanLevel, but the void call returns nothing.
		/// </summary>
		public unsafe void MoveCamera (global::Com.Amap.Api.Maps.CameraUpdate p0)
		{
			if (id_moveCamera_Lcom_amap_api_maps_CameraUpdate_ == IntPtr.Zero)
				id_moveCamera_Lcom_amap_api_maps_CameraUpdate_ = JNIEnv.GetMethodID (class_ref, "moveCamera", "(Lcom/amap/api/maps/CameraUpdate;)V");
			JValue* __args = stackalloc JValue [1];
			// Only the handle crosses into Java. The managed CameraUpdate must still be valid (not
			// disposed) when this line runs.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod  (Handle, id_moveCamera_Lcom_amap_api_maps_CameraUpdate_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='onActivityPause' and count(parameter)=0]"
		static Delegate GetOnActivityPauseHandler ()
		{
			// The lifecycle and event callbacks from here on take no arguments. They share the
			// PP_V marshal shape: env and receiver only, void return.
			if (cb_onActivityPause == null)
				cb_onActivityPause = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnActivityPause));
			return cb_onActivityPause;
		}

		static void n_OnActivityPause (IntPtr jnienv, IntPtr native__this)
		{
			// With no arguments to convert, the callback only resolves the receiver before
			// dispatching.
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnActivityPause ();
		}

		/// <summary>
		/// Parameterless methods use the CallVoidMethod overload that takes no argument array. That
		/// is why this method, unlike the ones above, needs no unsafe block.
		/// </summary>
		public void OnActivityPause ()
		{
			if (id_onActivityPause == IntPtr.Zero)
				id_onActivityPause = JNIEnv.GetMethodID (class_ref, "onActivityPause", "()V");
			// The signature "()V" is bound to this ID, so calling through it with arguments would
			// not match the Java method.
			JNIEnv.CallVoidMethod  (Handle, id_onActivityPause);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='onActivityResume' and count(parameter)=0]"
		static Delegate GetOnActivityResumeHandler ()
		{
			if (cb_onActivityResume == null)
				cb_onActivityResume = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnActivityResume));
			return cb_onActivityResume;
		}

		static void n_OnActivityResume (IntPtr jnienv, IntPtr native__this)
		{
			// Same receiver lookup as the pause callback. The pause and resume paths do not depend
			// on each other in this class.
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnActivityResume ();
		}

		/// <summary>
		/// Forwards the resume notification to the Java object. The method ID is cached in its own
		/// field, separate from the pause ID.
		/// </summary>
		public void OnActivityResume ()
		{
			if (id_onActivityResume == IntPtr.Zero)
				id_onActivityResume = JNIEnv.GetMethodID (class_ref, "onActivityResume", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onActivityResume);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='onChangeFinish' and count(parameter)=0]"
		static Delegate GetOnChangeFinishHandler ()
		{
			if (cb_onChangeFinish == null)
				cb_onChangeFinish = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnChangeFinish));
			return cb_onChangeFinish;
		}

		static void n_OnChangeFinish (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the receiver and dispatches the change-finish notification to the managed
			// implementation.
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnChangeFinish ();
		}

		/// <summary>
		/// Forwards onChangeFinish with no arguments. The first call pays for the method lookup,
		/// and later calls reuse the cached ID.
		/// </summary>
		public void OnChangeFinish ()
		{
			if (id_onChangeFinish == IntPtr.Zero)
				id_onChangeFinish = JNIEnv.GetMethodID (class_ref, "onChangeFinish", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onChangeFinish);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='onFling' and count(parameter)=0]"
		static Delegate GetOnFlingHandler ()
		{
			if (cb_onFling == null)
				cb_onFling = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnFling));
			return cb_onFling;
		}

		static void n_OnFling (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the receiver, then dispatches the fling notification.
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnFling ();
		}

		/// <summary>
		/// Forwards onFling to the Java object. It has the same lazy-ID, no-argument pattern as the
		/// other notification methods.
		/// </summary>
		public void OnFling ()
		{
			if (id_onFling == IntPtr.Zero)
				id_onFling = JNIEnv.GetMethodID (class_ref, "onFling", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onFling);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='onIndoorBuildingActivity' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		static Delegate GetOnIndoorBuildingActivity_IarrayBHandler ()
		{
			// PPIL_V adds an int (I) and an object reference (L) after the env and receiver
			// pointers. The byte array arrives as a reference, because JNI passes arrays as
			// objects.
			if (cb_onIndoorBuildingActivity_IarrayB == null)
				cb_onIndoorBuildingActivity_IarrayB = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPIL_V (n_OnIndoorBuildingActivity_IarrayB));
			return cb_onIndoorBuildingActivity_IarrayB;
		}

		static void n_OnIndoorBuildingActivity_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java byte array's contents into a new managed byte[]. The
			// implementation works on that copy, not on Java memory.
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnIndoorBuildingActivity (p0, p1);
			// After the call, the copy is written back into the Java array. Changes the managed
			// implementation made to the bytes are then visible to the Java caller. The copy-back
			// is skipped when the managed array is null.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}

		public unsafe void OnIndoorBuildingActivity (int p0, byte[] p1)
		{
			if (id_onIndoorBuildingActivity_IarrayB == IntPtr.Zero)
				id_onIndoorBuildingActivity_IarrayB = JNIEnv.GetMethodID (class_ref, "onIndoorBuildingActivity", "(I[B)V");
			// NewArray creates a Java byte array holding a copy of p1. Java works on that copy, so
			// p1 does not change during the call.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_onIndoorBuildingActivity_IarrayB, __args);
			// Once Java returns, its array is copied back into p1, so changes made on the Java
			// side show up in the caller's buffer. The local reference created by NewArray is
			// deleted afterwards; this copy-and-release step runs only when p1 is non-null.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='onTouchEvent' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		static Delegate GetOnTouchEvent_Landroid_view_MotionEvent_Handler ()
		{
			// PPL_Z means one object-reference argument and a boolean (Z) return, which matches
			// the MotionEvent callback below.
			if (cb_onTouchEvent_Landroid_view_MotionEvent_ == null)
				cb_onTouchEvent_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_OnTouchEvent_Landroid_view_MotionEvent_));
			return cb_onTouchEvent_Landroid_view_MotionEvent_;
		}

		static bool n_OnTouchEvent_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The bool result goes back to Java as the callback's return value.
			bool __ret = __this.OnTouchEvent (p0);
			return __ret;
		}

		/// <summary>
		/// Passes a MotionEvent to the Java object and returns the boolean its onTouchEvent
		/// produces.
		/// </summary>
		public unsafe bool OnTouchEvent (global::Android.Views.MotionEvent p0)
		{
			if (id_onTouchEvent_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_onTouchEvent_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onTouchEvent", "(Landroid/view/MotionEvent;)Z");
			JValue* __args = stackalloc JValue [1];
			// The cast needs the argument to be a Java.Lang.Object instance. Any other type
			// implementing the same shape would throw InvalidCastException here before Java is
			// called.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// CallBooleanMethod matches the Z return in the signature above.
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_onTouchEvent_Landroid_view_MotionEvent_, __args);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='queueEvent' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
		static Delegate GetQueueEvent_Ljava_lang_Runnable_Handler ()
		{
			if (cb_queueEvent_Ljava_lang_Runnable_ == null)
				cb_queueEvent_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_QueueEvent_Ljava_lang_Runnable_));
			return cb_queueEvent_Ljava_lang_Runnable_;
		}

		static void n_QueueEvent_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject also works for an interface type such as IRunnable. It yields a managed
			// view of the Java Runnable without taking ownership of its reference.
			global::Java.Lang.IRunnable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.QueueEvent (p0);
		}

		/// <summary>
		/// Hands a Runnable to the Java object's queueEvent method. Only the reference is passed;
		/// this method does not run the Runnable.
		/// </summary>
		public unsafe void QueueEvent (global::Java.Lang.IRunnable p0)
		{
			if (id_queueEvent_Ljava_lang_Runnable_ == IntPtr.Zero)
				id_queueEvent_Ljava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "queueEvent", "(Ljava/lang/Runnable;)V");
			JValue* __args = stackalloc JValue [1];
			// The argument must be a Java.Lang.Object subclass for this cast to succeed; a null
			// argument becomes IntPtr.Zero.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_queueEvent_Ljava_lang_Runnable_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='reloadMap' and count(parameter)=0]"
		static Delegate GetReloadMapHandler ()
		{
			if (cb_reloadMap == null)
				cb_reloadMap = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_ReloadMap));
			return cb_reloadMap;
		}

		static void n_ReloadMap (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the receiver and dispatches the reload request.
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReloadMap ();
		}

		/// <summary>
		/// Forwards reloadMap with no arguments and no result, using its own cached method ID.
		/// </summary>
		public void ReloadMap ()
		{
			if (id_reloadMap == IntPtr.Zero)
				id_reloadMap = JNIEnv.GetMethodID (class_ref, "reloadMap", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_reloadMap);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='removeOnCameraChangeListener' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.AMap.OnCameraChangeListener']]"
		static Delegate GetRemoveOnCameraChangeListener_Lcom_amap_api_maps_AMap_OnCameraChangeListener_Handler ()
		{
			// The listener-removal callbacks that follow all use PPL_V: one reference argument and
			// a void return.
			if (cb_removeOnCameraChangeListener_Lcom_amap_api_maps_AMap_OnCameraChangeListener_ == null)
				cb_removeOnCameraChangeListener_Lcom_amap_api_maps_AMap_OnCameraChangeListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RemoveOnCameraChangeListener_Lcom_amap_api_maps_AMap_OnCameraChangeListener_));
			return cb_removeOnCameraChangeListener_Lcom_amap_api_maps_AMap_OnCameraChangeListener_;
		}

		static void n_RemoveOnCameraChangeListener_Lcom_amap_api_maps_AMap_OnCameraChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener handle is wrapped as the interface type. The implementation receives
			// whatever object Java passed, or null.
			global::Com.Amap.Api.Maps.AMap.IOnCameraChangeListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.AMap.IOnCameraChangeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveOnCameraChangeListener (p0);
		}

		/// <summary>
		/// Removes a camera-change listener on the Java side. Only the handle is passed, so the
		/// Java object sees the same listener instance that was registered.
		/// </summary>
		public unsafe void RemoveOnCameraChangeListener (global::Com.Amap.Api.Maps.AMap.IOnCameraChangeListener p0)
		{
			if (id_removeOnCameraChangeListener_Lcom_amap_api_maps_AMap_OnCameraChangeListener_ == IntPtr.Zero)
				id_removeOnCameraChangeListener_Lcom_amap_api_maps_AMap_OnCameraChangeListener_ = JNIEnv.GetMethodID (class_ref, "removeOnCameraChangeListener", "(Lcom/amap/api/maps/AMap$OnCameraChangeListener;)V");
			JValue* __args = stackalloc JValue [1];
			// As with the other interface arguments, the listener must derive from
			// Java.Lang.Object to be cast. A null listener is sent as IntPtr.Zero.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_removeOnCameraChangeListener_Lcom_amap_api_maps_AMap_OnCameraChangeListener_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='removeOnIndoorBuildingActiveListener' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.AMap.OnIndoorBuildingActiveListener']]"
		static Delegate GetRemoveOnIndoorBuildingActiveListener_Lcom_amap_api_maps_AMap_OnIndoorBuildingActiveListener_Handler ()
		{
			if (cb_removeOnIndoorBuildingActiveListener_Lcom_amap_api_maps_AMap_OnIndoorBuildingActiveListener_ == null)
				cb_removeOnIndoorBuildingActiveListener_Lcom_amap_api_maps_AMap_OnIndoorBuildingActiveListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RemoveOnIndoorBuildingActiveListener_Lcom_amap_api_maps_AMap_OnIndoorBuildingActiveListener_));
			return cb_removeOnIndoorBuildingActiveListener_Lcom_amap_api_maps_AMap_OnIndoorBuildingActiveListener_;
		}

		static void n_RemoveOnIndoorBuildingActiveListener_Lcom_amap_api_maps_AMap_OnIndoorBuildingActiveListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same pattern for the indoor-building listener: wrap the handle without ownership,
			// then dispatch.
			global::Com.Amap.Api.Maps.AMap.IOnIndoorBuildingActiveListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.AMap.IOnIndoorBuildingActiveListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveOnIndoorBuildingActiveListener (p0);
		}

		/// <summary>
		/// Forwards removal of an indoor-building listener. It caches the method ID on first use
		/// and passes the listener by handle.
		/// </summary>
		public unsafe void RemoveOnIndoorBuildingActiveListener (global::Com.Amap.Api.Maps.AMap.IOnIndoorBuildingActiveListener p0)
		{
			if (id_removeOnIndoorBuildingActiveListener_Lcom_amap_api_maps_AMap_OnIndoorBuildingActiveListener_ == IntPtr.Zero)
				id_removeOnIndoorBuildingActiveListener_Lcom_amap_api_maps_AMap_OnIndoorBuildingActiveListener_ = JNIEnv.GetMethodID (class_ref, "removeOnIndoorBuildingActiveListener", "(Lcom/amap/api/maps/AMap$OnIndoorBuildingActiveListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_removeOnIndoorBuildingActiveListener_Lcom_amap_api_maps_AMap_OnIndoorBuildingActiveListener_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='removeOnInfoWindowClickListener' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.AMap.OnInfoWindowClickListener']]"
		static Delegate GetRemoveOnInfoWindowClickListener_Lcom_amap_api_maps_AMap_OnInfoWindowClickListener_Handler ()
		{
			if (cb_removeOnInfoWindowClickListener_Lcom_amap_api_maps_AMap_OnInfoWindowClickListener_ == null)
				cb_removeOnInfoWindowClickListener_Lcom_amap_api_maps_AMap_OnInfoWindowClickListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RemoveOnInfoWindowClickListener_Lcom_amap_api_maps_AMap_OnInfoWindowClickListener_));
			return cb_removeOnInfoWindowClickListener_Lcom_amap_api_maps_AMap_OnInfoWindowClickListener_;
		}

		static void n_RemoveOnInfoWindowClickListener_Lcom_amap_api_maps_AMap_OnInfoWindowClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the info-window listener handle without taking ownership of the Java
			// reference.
			global::Com.Amap.Api.Maps.AMap.IOnInfoWindowClickListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.AMap.IOnInfoWindowClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveOnInfoWindowClickListener (p0);
		}

		/// <summary>
		/// Forwards removal of an info-window click listener, with the same handle and null rules
		/// as the other removal methods.
		/// </summary>
		public unsafe void RemoveOnInfoWindowClickListener (global::Com.Amap.Api.Maps.AMap.IOnInfoWindowClickListener p0)
		{
			if (id_removeOnInfoWindowClickListener_Lcom_amap_api_maps_AMap_OnInfoWindowClickListener_ == IntPtr.Zero)
				id_removeOnInfoWindowClickListener_Lcom_amap_api_maps_AMap_OnInfoWindowClickListener_ = JNIEnv.GetMethodID (class_ref, "removeOnInfoWindowClickListener", "(Lcom/amap/api/maps/AMap$OnInfoWindowClickListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_removeOnInfoWindowClickListener_Lcom_amap_api_maps_AMap_OnInfoWindowClickListener_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='removeOnMapClickListener' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.AMap.OnMapClickListener']]"
		static Delegate GetRemoveOnMapClickListener_Lcom_amap_api_maps_AMap_OnMapClickListener_Handler ()
		{
			if (cb_removeOnMapClickListener_Lcom_amap_api_maps_AMap_OnMapClickListener_ == null)
				cb_removeOnMapClickListener_Lcom_amap_api_maps_AMap_OnMapClickListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RemoveOnMapClickListener_Lcom_amap_api_maps_AMap_OnMapClickListener_));
			return cb_removeOnMapClickListener_Lcom_amap_api_maps_AMap_OnMapClickListener_;
		}

		static void n_RemoveOnMapClickListener_Lcom_amap_api_maps_AMap_OnMapClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the map-click listener handle for the managed implementation.
			global::Com.Amap.Api.Maps.AMap.IOnMapClickListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.AMap.IOnMapClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveOnMapClickListener (p0);
		}

		/// <summary>
		/// Forwards removal of a map-click listener. The lookup in the next line runs only once per
		/// process, because the ID field is static.
		/// </summary>
		public unsafe void RemoveOnMapClickListener (global::Com.Amap.Api.Maps.AMap.IOnMapClickListener p0)
		{
			if (id_removeOnMapClickListener_Lcom_amap_api_maps_AMap_OnMapClickListener_ == IntPtr.Zero)
				id_removeOnMapClickListener_Lcom_amap_api_maps_AMap_OnMapClickListener_ = JNIEnv.GetMethodID (class_ref, "removeOnMapClickListener", "(Lcom/amap/api/maps/AMap$OnMapClickListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_removeOnMapClickListener_Lcom_amap_api_maps_AMap_OnMapClickListener_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='removeOnMapLoadedListener' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.AMap.OnMapLoadedListener']]"
		static Delegate GetRemoveOnMapLoadedListener_Lcom_amap_api_maps_AMap_OnMapLoadedListener_Handler ()
		{
			if (cb_removeOnMapLoadedListener_Lcom_amap_api_maps_AMap_OnMapLoadedListener_ == null)
				cb_removeOnMapLoadedListener_Lcom_amap_api_maps_AMap_OnMapLoadedListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RemoveOnMapLoadedListener_Lcom_amap_api_maps_AMap_OnMapLoadedListener_));
			return cb_removeOnMapLoadedListener_Lcom_amap_api_maps_AMap_OnMapLoadedListener_;
		}

		static void n_RemoveOnMapLoadedListener_Lcom_amap_api_maps_AMap_OnMapLoadedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the map-loaded listener handle without taking ownership.
			global::Com.Amap.Api.Maps.AMap.IOnMapLoadedListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.AMap.IOnMapLoadedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveOnMapLoadedListener (p0);
		}

		/// <summary>
		/// Forwards removal of a map-loaded listener to the Java object.
		/// </summary>
		public unsafe void RemoveOnMapLoadedListener (global::Com.Amap.Api.Maps.AMap.IOnMapLoadedListener p0)
		{
			if (id_removeOnMapLoadedListener_Lcom_amap_api_maps_AMap_OnMapLoadedListener_ == IntPtr.Zero)
				id_removeOnMapLoadedListener_Lcom_amap_api_maps_AMap_OnMapLoadedListener_ = JNIEnv.GetMethodID (class_ref, "removeOnMapLoadedListener", "(Lcom/amap/api/maps/AMap$OnMapLoadedListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_removeOnMapLoadedListener_Lcom_amap_api_maps_AMap_OnMapLoadedListener_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='removeOnMapLongClickListener' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.AMap.OnMapLongClickListener']]"
		static Delegate GetRemoveOnMapLongClickListener_Lcom_amap_api_maps_AMap_OnMapLongClickListener_Handler ()
		{
			if (cb_removeOnMapLongClickListener_Lcom_amap_api_maps_AMap_OnMapLongClickListener_ == null)
				cb_removeOnMapLongClickListener_Lcom_amap_api_maps_AMap_OnMapLongClickListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RemoveOnMapLongClickListener_Lcom_amap_api_maps_AMap_OnMapLongClickListener_));
			return cb_removeOnMapLongClickListener_Lcom_amap_api_maps_AMap_OnMapLongClickListener_;
		}

		static void n_RemoveOnMapLongClickListener_Lcom_amap_api_maps_AMap_OnMapLongClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the long-click listener handle without taking ownership.
			global::Com.Amap.Api.Maps.AMap.IOnMapLongClickListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.AMap.IOnMapLongClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveOnMapLongClickListener (p0);
		}

		/// <summary>
		/// Forwards removal of a long-click listener. The argument and ID handling match the other
		/// removal methods.
		/// </summary>
		public unsafe void RemoveOnMapLongClickListener (global::Com.Amap.Api.Maps.AMap.IOnMapLongClickListener p0)
		{
			if (id_removeOnMapLongClickListener_Lcom_amap_api_maps_AMap_OnMapLongClickListener_ == IntPtr.Zero)
				id_removeOnMapLongClickListener_Lcom_amap_api_maps_AMap_OnMapLongClickListener_ = JNIEnv.GetMethodID (class_ref, "removeOnMapLongClickListener", "(Lcom/amap/api/maps/AMap$OnMapLongClickListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_removeOnMapLongClickListener_Lcom_amap_api_maps_AMap_OnMapLongClickListener_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='removeOnMapTouchListener' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.AMap.OnMapTouchListener']]"
		static Delegate GetRemoveOnMapTouchListener_Lcom_amap_api_maps_AMap_OnMapTouchListener_Handler ()
		{
			// Builds and caches the delegate for the touch-listener removal callback, reusing the
			// PPL_V shape.
			if (cb_removeOnMapTouchListener_Lcom_amap_api_maps_AMap_OnMapTouchListener_ == null)
				cb_removeOnMapTouchListener_Lcom_amap_api_maps_AMap_OnMapTouchListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RemoveOnMapTouchListener_Lcom_amap_api_maps_AMap_OnMapTouchListener_));
			return cb_removeOnMapTouchListener_Lcom_amap_api_maps_AMap_OnMapTouchListener_;
		}

		static void n_RemoveOnMapTouchListener_Lcom_amap_api_maps_AMap_OnMapTouchListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the receiver in the same way as every other callback, leaving the reference
			// owned by Java.
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The touch listener is wrapped as its interface type before dispatch. A null Java
			// reference arrives as null.
			global::Com.Amap.Api.Maps.AMap.IOnMapTouchListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.AMap.IOnMapTouchListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveOnMapTouchListener (p0);
		}

	}
}
