/*
 * Exposes a Java map-controller interface to C# by wrapping a Java object that implements it, and
 * lets Java call back into C# implementations of the same interface. Each C# property getter or
 * setter looks up its Java method ID on first use, caches it in a static field, and then invokes
 * the method on the wrapped instance through JNIEnv. Values cross the boundary in one of three
 * ways: primitives pass directly, strings are copied, and Java objects or lists are wrapped as
 * managed proxies. For the reverse direction, each Java method has a static n_ callback and a
 * lazily built delegate, which the Register attribute finds through a handler name. All method IDs
 * and delegates are static, so every wrapper instance shares them.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;
namespace Com.Renlera.Amap.Mapcore.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']"
	internal partial class IAMapInvoker : global::Java.Lang.Object, global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap {


		/// <summary>
		/// Stays IntPtr.Zero until the first read of AMapUiSettings. After that it holds the JNI
		/// method ID, which every instance reuses because the ID belongs to the Java class, not to
		/// one object.
		/// </summary>
		static IntPtr id_getAMapUiSettings;
		/// <summary>
		/// Read-only, and no n_ callback is registered for it: the Register attribute's third
		/// argument is empty, so only the C#-to-Java direction works for this member.
		/// </summary>
		public global::Com.Amap.Api.Maps.UiSettings AMapUiSettings {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getAMapUiSettings' and count(parameter)=0]"
			[Register ("getAMapUiSettings", "()Lcom/amap/api/maps/UiSettings;", "")]
			get {
				// The lookup happens lazily and only once. Each later call skips the GetMethodID
				// search by name and descriptor, which is the costly part of a JNI call.
				if (id_getAMapUiSettings == IntPtr.Zero)
					id_getAMapUiSettings = JNIEnv.GetMethodID (class_ref, "getAMapUiSettings", "()Lcom/amap/api/maps/UiSettings;");

				// CallObjectMethod returns a fresh local reference. TransferLocalRef gives that
				// reference to the wrapper that GetObject produces, so the wrapper releases it and
				// the local reference table does not fill up across repeated calls.
				global::Com.Amap.Api.Maps.UiSettings __ret = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.UiSettings> (JNIEnv.CallObjectMethod  (Handle, id_getAMapUiSettings), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		/// <summary>
		/// Caches the delegate that Java invokes for getCamerInfo on a C#-implemented map. Keeping
		/// it in a static field gives it a lasting managed reference while native code can still
		/// call it.
		/// </summary>
		static Delegate cb_getCamerInfo;
#pragma warning disable 0169
		/// <summary>
		/// Nothing in this class calls this directly. The Register attribute on CamerInfo names it
		/// as a string, and it is looked up by that name when Java-side methods are bound to C#
		/// code.
		/// </summary>
		static Delegate GetGetCamerInfoHandler ()
		{
			// Builds the delegate only on the first request. JNINativeWrapper.CreateDelegate wraps
			// n_GetCamerInfo so that a managed exception thrown inside it is handled at the
			// boundary instead of unwinding through native frames.
			if (cb_getCamerInfo == null)
				cb_getCamerInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCamerInfo);
			return cb_getCamerInfo;
		}

		/// <summary>
		/// Runs when Java calls getCamerInfo on an object whose implementation lives in C#: jnienv
		/// is the calling thread's environment and native__this is the Java receiver.
		/// </summary>
		static IntPtr n_GetCamerInfo (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this is borrowed from the JNI call frame; the
			// callback does not own it and must not delete it.
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result back into a local JNI reference that Java receives as
			// the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.CamerInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy-ID scheme as the other getters; it is filled the first time CamerInfo is read
		/// from C#.
		/// </summary>
		static IntPtr id_getCamerInfo;
		/// <summary>
		/// The property name keeps the Java spelling getCamerInfo, and the string given to
		/// GetMethodID must match the Java method exactly for the lookup to succeed.
		/// </summary>
		public global::Com.Amap.Api.Maps.Model.AMapCameraInfo CamerInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getCamerInfo' and count(parameter)=0]"
			[Register ("getCamerInfo", "()Lcom/amap/api/maps/model/AMapCameraInfo;", "GetGetCamerInfoHandler")]
			get {
				if (id_getCamerInfo == IntPtr.Zero)
					id_getCamerInfo = JNIEnv.GetMethodID (class_ref, "getCamerInfo", "()Lcom/amap/api/maps/model/AMapCameraInfo;");

				// The returned Java camera-info object becomes a managed proxy that owns the local
				// reference.
				global::Com.Amap.Api.Maps.Model.AMapCameraInfo __ret = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.AMapCameraInfo> (JNIEnv.CallObjectMethod  (Handle, id_getCamerInfo), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		/// <summary>
		/// Delegate cache for the float-returning getCameraAngle callback; the marshal delegate
		/// type matches n_GetCameraAngle's signature of two pointers in and a float out.
		/// </summary>
		static Delegate cb_getCameraAngle;
#pragma warning disable 0169
		static Delegate GetGetCameraAngleHandler ()
		{
			if (cb_getCameraAngle == null)
				cb_getCameraAngle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetCameraAngle);
			return cb_getCameraAngle;
		}

		/// <summary>
		/// Primitive results need no wrapping, so the float value from the C# implementation goes
		/// straight back to Java.
		/// </summary>
		static float n_GetCameraAngle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CameraAngle;
		}
#pragma warning restore 0169

		static IntPtr id_getCameraAngle;
		public float CameraAngle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getCameraAngle' and count(parameter)=0]"
			[Register ("getCameraAngle", "()F", "GetGetCameraAngleHandler")]
			get {
				if (id_getCameraAngle == IntPtr.Zero)
					id_getCameraAngle = JNIEnv.GetMethodID (class_ref, "getCameraAngle", "()F");

				// CallFloatMethod returns the Java float directly, so there is no reference to own
				// or release here, unlike the object-returning getters.
				float __ret = JNIEnv.CallFloatMethod  (Handle, id_getCameraAngle);
				return __ret;
			}
		}

		/// <summary>
		/// Delegate cache for the getCameraPosition callback, built on first request by
		/// GetGetCameraPositionHandler.
		/// </summary>
		static Delegate cb_getCameraPosition;
#pragma warning disable 0169
		static Delegate GetGetCameraPositionHandler ()
		{
			if (cb_getCameraPosition == null)
				cb_getCameraPosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCameraPosition);
			return cb_getCameraPosition;
		}

		static IntPtr n_GetCameraPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a new local reference to the Java peer behind the managed CameraPosition.
			return JNIEnv.ToLocalJniHandle (__this.CameraPosition);
		}
#pragma warning restore 0169

		static IntPtr id_getCameraPosition;
		public global::Com.Amap.Api.Maps.Model.CameraPosition CameraPosition {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getCameraPosition' and count(parameter)=0]"
			[Register ("getCameraPosition", "()Lcom/amap/api/maps/model/CameraPosition;", "GetGetCameraPositionHandler")]
			get {
				if (id_getCameraPosition == IntPtr.Zero)
					id_getCameraPosition = JNIEnv.GetMethodID (class_ref, "getCameraPosition", "()Lcom/amap/api/maps/model/CameraPosition;");

				// The descriptor "()Lcom/amap/api/maps/model/CameraPosition;" means no arguments
				// and an object result of that Java class; GetObject wraps the result with
				// ownership of the local reference.
				global::Com.Amap.Api.Maps.Model.CameraPosition __ret = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.CameraPosition> (JNIEnv.CallObjectMethod  (Handle, id_getCameraPosition), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		/// <summary>
		/// Delegate cache for the string-returning style callback; strings use a separate
		/// conversion path from other objects.
		/// </summary>
		static Delegate cb_getCurrentWorldVectorMapStyle;
#pragma warning disable 0169
		static Delegate GetGetCurrentWorldVectorMapStyleHandler ()
		{
			if (cb_getCurrentWorldVectorMapStyle == null)
				cb_getCurrentWorldVectorMapStyle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentWorldVectorMapStyle);
			return cb_getCurrentWorldVectorMapStyle;
		}

		static IntPtr n_GetCurrentWorldVectorMapStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A managed string has no Java peer, so JNIEnv.NewString creates a new Java string
			// from it for the return value.
			return JNIEnv.NewString (__this.CurrentWorldVectorMapStyle);
		}
#pragma warning restore 0169

		static IntPtr id_getCurrentWorldVectorMapStyle;
		public string CurrentWorldVectorMapStyle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getCurrentWorldVectorMapStyle' and count(parameter)=0]"
			[Register ("getCurrentWorldVectorMapStyle", "()Ljava/lang/String;", "GetGetCurrentWorldVectorMapStyleHandler")]
			get {
				if (id_getCurrentWorldVectorMapStyle == IntPtr.Zero)
					id_getCurrentWorldVectorMapStyle = JNIEnv.GetMethodID (class_ref, "getCurrentWorldVectorMapStyle", "()Ljava/lang/String;");

				// GetString copies the Java string's characters into a managed string and, because
				// of TransferLocalRef, releases the local reference afterwards.
				string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCurrentWorldVectorMapStyle), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		/// <summary>
		/// Delegate cache for getGlOverlayMgrPtr; the descriptor "()J" in the Register attribute
		/// marks a Java long result.
		/// </summary>
		static Delegate cb_getGlOverlayMgrPtr;
#pragma warning disable 0169
		static Delegate GetGetGlOverlayMgrPtrHandler ()
		{
			if (cb_getGlOverlayMgrPtr == null)
				cb_getGlOverlayMgrPtr = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetGlOverlayMgrPtr);
			return cb_getGlOverlayMgrPtr;
		}

		static long n_GetGlOverlayMgrPtr (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The C# long passes through unchanged as the Java long; this code does not interpret
			// or check the value.
			return __this.GlOverlayMgrPtr;
		}
#pragma warning restore 0169

		static IntPtr id_getGlOverlayMgrPtr;
		public long GlOverlayMgrPtr {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getGlOverlayMgrPtr' and count(parameter)=0]"
			[Register ("getGlOverlayMgrPtr", "()J", "GetGetGlOverlayMgrPtrHandler")]
			get {
				if (id_getGlOverlayMgrPtr == IntPtr.Zero)
					id_getGlOverlayMgrPtr = JNIEnv.GetMethodID (class_ref, "getGlOverlayMgrPtr", "()J");

				// CallLongMethod returns the 64-bit Java long exactly as the Java side produced
				// it.
				long __ret = JNIEnv.CallLongMethod  (Handle, id_getGlOverlayMgrPtr);
				return __ret;
			}
		}

		/// <summary>
		/// Getter-side delegate cache for isIndoorEnabled. The setter has its own cache below
		/// because Java sees the getter and setter as two separate methods.
		/// </summary>
		static Delegate cb_isIndoorEnabled;
#pragma warning disable 0169
		static Delegate GetIsIndoorEnabledHandler ()
		{
			if (cb_isIndoorEnabled == null)
				cb_isIndoorEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsIndoorEnabled);
			return cb_isIndoorEnabled;
		}

		/// <summary>
		/// Java boolean arrives as a C# bool; the value read from the C# implementation is returned
		/// to Java unchanged.
		/// </summary>
		static bool n_IsIndoorEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IndoorEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setIndoorEnabled; the _Z suffix matches the "(Z)V" descriptor, a
		/// single boolean argument and no result.
		/// </summary>
		static Delegate cb_setIndoorEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetIndoorEnabled_ZHandler ()
		{
			if (cb_setIndoorEnabled_Z == null)
				cb_setIndoorEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetIndoorEnabled_Z);
			return cb_setIndoorEnabled_Z;
		}

		/// <summary>
		/// p0 is the boolean that Java passed; it is forwarded to the C# implementation's setter.
		/// </summary>
		static void n_SetIndoorEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IndoorEnabled = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter are distinct Java methods, so each needs its own cached method ID.
		/// </summary>
		static IntPtr id_isIndoorEnabled;
		static IntPtr id_setIndoorEnabled_Z;
		/// <summary>
		/// Marked unsafe only because the setter builds its argument array with stackalloc and a
		/// pointer.
		/// </summary>
		public unsafe bool IndoorEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='isIndoorEnabled' and count(parameter)=0]"
			[Register ("isIndoorEnabled", "()Z", "GetIsIndoorEnabledHandler")]
			get {
				if (id_isIndoorEnabled == IntPtr.Zero)
					id_isIndoorEnabled = JNIEnv.GetMethodID (class_ref, "isIndoorEnabled", "()Z");

				bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_isIndoorEnabled);
				return __ret;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='setIndoorEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setIndoorEnabled", "(Z)V", "GetSetIndoorEnabled_ZHandler")]
			set {
				// Same lazy lookup, keyed on the setter's name and "(Z)V" descriptor; a mismatch
				// in either would make the lookup fail.
				if (id_setIndoorEnabled_Z == IntPtr.Zero)
					id_setIndoorEnabled_Z = JNIEnv.GetMethodID (class_ref, "setIndoorEnabled", "(Z)V");
				// One JValue slot for the single argument. Stack allocation avoids a heap array,
				// and the slot lives only until the call returns.
				JValue* __args = stackalloc JValue [1];
				// JValue packs the bool into the JNI argument union that CallVoidMethod expects.
				__args [0] = new JValue (value);
				// The setter returns nothing, so CallVoidMethod is used and no result is read
				// back.
				JNIEnv.CallVoidMethod  (Handle, id_setIndoorEnabled_Z, __args);
			}
		}

		/// <summary>
		/// Delegate cache for getInfoWindowAnimationManager, created on demand like the other
		/// handlers.
		/// </summary>
		static Delegate cb_getInfoWindowAnimationManager;
#pragma warning disable 0169
		static Delegate GetGetInfoWindowAnimationManagerHandler ()
		{
			if (cb_getInfoWindowAnimationManager == null)
				cb_getInfoWindowAnimationManager = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInfoWindowAnimationManager);
			return cb_getInfoWindowAnimationManager;
		}

		static IntPtr n_GetInfoWindowAnimationManager (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a local reference to the manager's Java peer so Java can use the object the
			// C# side supplied.
			return JNIEnv.ToLocalJniHandle (__this.InfoWindowAnimationManager);
		}
#pragma warning restore 0169

		static IntPtr id_getInfoWindowAnimationManager;
		public global::Com.Amap.Api.Maps.InfoWindowAnimationManager InfoWindowAnimationManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getInfoWindowAnimationManager' and count(parameter)=0]"
			[Register ("getInfoWindowAnimationManager", "()Lcom/amap/api/maps/InfoWindowAnimationManager;", "GetGetInfoWindowAnimationManagerHandler")]
			get {
				if (id_getInfoWindowAnimationManager == IntPtr.Zero)
					id_getInfoWindowAnimationManager = JNIEnv.GetMethodID (class_ref, "getInfoWindowAnimationManager", "()Lcom/amap/api/maps/InfoWindowAnimationManager;");

				// Wraps the Java manager in a managed proxy that owns the local reference, so C#
				// callers never handle raw handles.
				global::Com.Amap.Api.Maps.InfoWindowAnimationManager __ret = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.InfoWindowAnimationManager> (JNIEnv.CallObjectMethod  (Handle, id_getInfoWindowAnimationManager), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		/// <summary>
		/// Delegate cache for the isMaploaded callback.
		/// </summary>
		static Delegate cb_isMaploaded;
#pragma warning disable 0169
		static Delegate GetIsMaploadedHandler ()
		{
			if (cb_isMaploaded == null)
				cb_isMaploaded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsMaploaded);
			return cb_isMaploaded;
		}

		static bool n_IsMaploaded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The C# property is named IsMaploaded, but it maps to the Java method isMaploaded
			// given in the Register attribute.
			return __this.IsMaploaded;
		}
#pragma warning restore 0169

		static IntPtr id_isMaploaded;
		public bool IsMaploaded {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='isMaploaded' and count(parameter)=0]"
			[Register ("isMaploaded", "()Z", "GetIsMaploadedHandler")]
			get {
				if (id_isMaploaded == IntPtr.Zero)
					id_isMaploaded = JNIEnv.GetMethodID (class_ref, "isMaploaded", "()Z");

				// The answer is whatever the Java object reports at the moment of the call;
				// nothing is cached on the C# side.
				bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_isMaploaded);
				return __ret;
			}
		}

		/// <summary>
		/// Delegate cache for getMainHandler, which returns an Android Handler object.
		/// </summary>
		static Delegate cb_getMainHandler;
#pragma warning disable 0169
		static Delegate GetGetMainHandlerHandler ()
		{
			if (cb_getMainHandler == null)
				cb_getMainHandler = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMainHandler);
			return cb_getMainHandler;
		}

		static IntPtr n_GetMainHandler (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Handler is a Java-backed object, so its peer is passed back as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.MainHandler);
		}
#pragma warning restore 0169

		static IntPtr id_getMainHandler;
		public global::Android.OS.Handler MainHandler {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getMainHandler' and count(parameter)=0]"
			[Register ("getMainHandler", "()Landroid/os/Handler;", "GetGetMainHandlerHandler")]
			get {
				if (id_getMainHandler == IntPtr.Zero)
					id_getMainHandler = JNIEnv.GetMethodID (class_ref, "getMainHandler", "()Landroid/os/Handler;");

				// GetObject returns a managed Android.OS.Handler bound to the Java instance,
				// taking ownership of the local reference.
				global::Android.OS.Handler __ret = global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (JNIEnv.CallObjectMethod  (Handle, id_getMainHandler), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		/// <summary>
		/// Delegate cache for getMapContentApprovalNumber, another string-returning callback.
		/// </summary>
		static Delegate cb_getMapContentApprovalNumber;
#pragma warning disable 0169
		static Delegate GetGetMapContentApprovalNumberHandler ()
		{
			if (cb_getMapContentApprovalNumber == null)
				cb_getMapContentApprovalNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMapContentApprovalNumber);
			return cb_getMapContentApprovalNumber;
		}

		static IntPtr n_GetMapContentApprovalNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A new Java string is built from the managed text, because Java cannot use a managed
			// string directly.
			return JNIEnv.NewString (__this.MapContentApprovalNumber);
		}
#pragma warning restore 0169

		static IntPtr id_getMapContentApprovalNumber;
		public string MapContentApprovalNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getMapContentApprovalNumber' and count(parameter)=0]"
			[Register ("getMapContentApprovalNumber", "()Ljava/lang/String;", "GetGetMapContentApprovalNumberHandler")]
			get {
				if (id_getMapContentApprovalNumber == IntPtr.Zero)
					id_getMapContentApprovalNumber = JNIEnv.GetMethodID (class_ref, "getMapContentApprovalNumber", "()Ljava/lang/String;");

				// The Java string is copied into managed memory and its local reference is
				// released.
				string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMapContentApprovalNumber), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		/// <summary>
		/// Delegate cache for getMapHeight; the int value passes without conversion.
		/// </summary>
		static Delegate cb_getMapHeight;
#pragma warning disable 0169
		static Delegate GetGetMapHeightHandler ()
		{
			if (cb_getMapHeight == null)
				cb_getMapHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMapHeight);
			return cb_getMapHeight;
		}

		static int n_GetMapHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MapHeight;
		}
#pragma warning restore 0169

		static IntPtr id_getMapHeight;
		public int MapHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getMapHeight' and count(parameter)=0]"
			[Register ("getMapHeight", "()I", "GetGetMapHeightHandler")]
			get {
				if (id_getMapHeight == IntPtr.Zero)
					id_getMapHeight = JNIEnv.GetMethodID (class_ref, "getMapHeight", "()I");

				// Returns the Java int unchanged; this code does not check its range or sign.
				int __ret = JNIEnv.CallIntMethod  (Handle, id_getMapHeight);
				return __ret;
			}
		}

		/// <summary>
		/// Delegate cache for getMapScreenMarkers, which returns a java.util.List.
		/// </summary>
		static Delegate cb_getMapScreenMarkers;
#pragma warning disable 0169
		static Delegate GetGetMapScreenMarkersHandler ()
		{
			if (cb_getMapScreenMarkers == null)
				cb_getMapScreenMarkers = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMapScreenMarkers);
			return cb_getMapScreenMarkers;
		}

		static IntPtr n_GetMapScreenMarkers (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList.ToLocalJniHandle produces a Java List reference from the managed IList, so
			// Java sees a real java.util.List of Marker peers.
			return global::Android.Runtime.JavaList<global::Com.Amap.Api.Maps.Model.Marker>.ToLocalJniHandle (__this.MapScreenMarkers);
		}
#pragma warning restore 0169

		static IntPtr id_getMapScreenMarkers;
		public global::System.Collections.Generic.IList<global::Com.Amap.Api.Maps.Model.Marker> MapScreenMarkers {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getMapScreenMarkers' and count(parameter)=0]"
			[Register ("getMapScreenMarkers", "()Ljava/util/List;", "GetGetMapScreenMarkersHandler")]
			get {
				if (id_getMapScreenMarkers == IntPtr.Zero)
					id_getMapScreenMarkers = JNIEnv.GetMethodID (class_ref, "getMapScreenMarkers", "()Ljava/util/List;");

				// FromJniHandle exposes the Java list as a C# IList<Marker> and owns the local
				// reference. The descriptor only promises java.util.List, so the element type
				// Marker comes from the C# declaration, not from the Java signature.
				global::System.Collections.Generic.IList<global::Com.Amap.Api.Maps.Model.Marker> __ret = global::Android.Runtime.JavaList<global::Com.Amap.Api.Maps.Model.Marker>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getMapScreenMarkers), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		/// <summary>
		/// Getter-side delegate cache for getMapTextZIndex; the setter keeps a separate cache.
		/// </summary>
		static Delegate cb_getMapTextZIndex;
#pragma warning disable 0169
		static Delegate GetGetMapTextZIndexHandler ()
		{
			if (cb_getMapTextZIndex == null)
				cb_getMapTextZIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMapTextZIndex);
			return cb_getMapTextZIndex;
		}

		static int n_GetMapTextZIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MapTextZIndex;
		}
#pragma warning restore 0169

		static Delegate cb_setMapTextZIndex_I;
#pragma warning disable 0169
		static Delegate GetSetMapTextZIndex_IHandler ()
		{
			if (cb_setMapTextZIndex_I == null)
				cb_setMapTextZIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMapTextZIndex_I);
			return cb_setMapTextZIndex_I;
		}

		/// <summary>
		/// p0 is the int that Java passed to setMapTextZIndex; it is assigned to the C#
		/// implementation unchanged.
		/// </summary>
		static void n_SetMapTextZIndex_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MapTextZIndex = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getMapTextZIndex;
		static IntPtr id_setMapTextZIndex_I;
		/// <summary>
		/// Both accessors are bound, so C# callers read with getMapTextZIndex and write with
		/// setMapTextZIndex on the same Java object.
		/// </summary>
		public unsafe int MapTextZIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getMapTextZIndex' and count(parameter)=0]"
			[Register ("getMapTextZIndex", "()I", "GetGetMapTextZIndexHandler")]
			get {
				if (id_getMapTextZIndex == IntPtr.Zero)
					id_getMapTextZIndex = JNIEnv.GetMethodID (class_ref, "getMapTextZIndex", "()I");

				int __ret = JNIEnv.CallIntMethod  (Handle, id_getMapTextZIndex);
				return __ret;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='setMapTextZIndex' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setMapTextZIndex", "(I)V", "GetSetMapTextZIndex_IHandler")]
			set {
				if (id_setMapTextZIndex_I == IntPtr.Zero)
					id_setMapTextZIndex_I = JNIEnv.GetMethodID (class_ref, "setMapTextZIndex", "(I)V");
				// A single stack-allocated argument slot carries the int to Java.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// No range check happens here; the int reaches the Java setter exactly as given.
				JNIEnv.CallVoidMethod  (Handle, id_setMapTextZIndex_I, __args);
			}
		}

		/// <summary>
		/// Delegate cache for getMapType; the setter has its own cache.
		/// </summary>
		static Delegate cb_getMapType;
#pragma warning disable 0169
		static Delegate GetGetMapTypeHandler ()
		{
			if (cb_getMapType == null)
				cb_getMapType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMapType);
			return cb_getMapType;
		}

		static int n_GetMapType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MapType;
		}
#pragma warning restore 0169

		static Delegate cb_setMapType_I;
#pragma warning disable 0169
		static Delegate GetSetMapType_IHandler ()
		{
			if (cb_setMapType_I == null)
				cb_setMapType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMapType_I);
			return cb_setMapType_I;
		}

		/// <summary>
		/// Forwards Java's int argument to the C# implementation's MapType setter.
		/// </summary>
		static void n_SetMapType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MapType = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getMapType;
		static IntPtr id_setMapType_I;
		/// <summary>
		/// The int is passed both ways without translation, so its meaning is defined only by the
		/// Java side.
		/// </summary>
		public unsafe int MapType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getMapType' and count(parameter)=0]"
			[Register ("getMapType", "()I", "GetGetMapTypeHandler")]
			get {
				if (id_getMapType == IntPtr.Zero)
					id_getMapType = JNIEnv.GetMethodID (class_ref, "getMapType", "()I");

				int __ret = JNIEnv.CallIntMethod  (Handle, id_getMapType);
				return __ret;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='setMapType' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setMapType", "(I)V", "GetSetMapType_IHandler")]
			set {
				if (id_setMapType_I == IntPtr.Zero)
					id_setMapType_I = JNIEnv.GetMethodID (class_ref, "setMapType", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Calls the Java setMapType with the single int argument packed above.
				JNIEnv.CallVoidMethod  (Handle, id_setMapType_I, __args);
			}
		}

		/// <summary>
		/// Delegate cache for getMapWidth, the companion of getMapHeight.
		/// </summary>
		static Delegate cb_getMapWidth;
#pragma warning disable 0169
		static Delegate GetGetMapWidthHandler ()
		{
			if (cb_getMapWidth == null)
				cb_getMapWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMapWidth);
			return cb_getMapWidth;
		}

		static int n_GetMapWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MapWidth;
		}
#pragma warning restore 0169

		static IntPtr id_getMapWidth;
		public int MapWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getMapWidth' and count(parameter)=0]"
			[Register ("getMapWidth", "()I", "GetGetMapWidthHandler")]
			get {
				if (id_getMapWidth == IntPtr.Zero)
					id_getMapWidth = JNIEnv.GetMethodID (class_ref, "getMapWidth", "()I");

				// Like MapHeight, this reads the Java int directly on each access; nothing is
				// cached.
				int __ret = JNIEnv.CallIntMethod  (Handle, id_getMapWidth);
				return __ret;
			}
		}

		/// <summary>
		/// Getter-side delegate cache for getMaxZoomLevel.
		/// </summary>
		static Delegate cb_getMaxZoomLevel;
#pragma warning disable 0169
		static Delegate GetGetMaxZoomLevelHandler ()
		{
			if (cb_getMaxZoomLevel == null)
				cb_getMaxZoomLevel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetMaxZoomLevel);
			return cb_getMaxZoomLevel;
		}

		static float n_GetMaxZoomLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxZoomLevel;
		}
#pragma warning restore 0169

		static Delegate cb_setMaxZoomLevel_F;
#pragma warning disable 0169
		static Delegate GetSetMaxZoomLevel_FHandler ()
		{
			if (cb_setMaxZoomLevel_F == null)
				cb_setMaxZoomLevel_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetMaxZoomLevel_F);
			return cb_setMaxZoomLevel_F;
		}

		/// <summary>
		/// The float from Java is assigned straight to the C# implementation's MaxZoomLevel.
		/// </summary>
		static void n_SetMaxZoomLevel_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxZoomLevel = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getMaxZoomLevel;
		static IntPtr id_setMaxZoomLevel_F;
		/// <summary>
		/// Neither accessor compares the maximum with MinZoomLevel or clamps it; any float reaches
		/// the other side unchanged.
		/// </summary>
		public unsafe float MaxZoomLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getMaxZoomLevel' and count(parameter)=0]"
			[Register ("getMaxZoomLevel", "()F", "GetGetMaxZoomLevelHandler")]
			get {
				if (id_getMaxZoomLevel == IntPtr.Zero)
					id_getMaxZoomLevel = JNIEnv.GetMethodID (class_ref, "getMaxZoomLevel", "()F");

				float __ret = JNIEnv.CallFloatMethod  (Handle, id_getMaxZoomLevel);
				return __ret;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='setMaxZoomLevel' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setMaxZoomLevel", "(F)V", "GetSetMaxZoomLevel_FHandler")]
			set {
				if (id_setMaxZoomLevel_F == IntPtr.Zero)
					id_setMaxZoomLevel_F = JNIEnv.GetMethodID (class_ref, "setMaxZoomLevel", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Sends the float to Java setMaxZoomLevel through the "(F)V" method ID cached
				// above.
				JNIEnv.CallVoidMethod  (Handle, id_setMaxZoomLevel_F, __args);
			}
		}

		/// <summary>
		/// Getter-side delegate cache for getMinZoomLevel.
		/// </summary>
		static Delegate cb_getMinZoomLevel;
#pragma warning disable 0169
		static Delegate GetGetMinZoomLevelHandler ()
		{
			if (cb_getMinZoomLevel == null)
				cb_getMinZoomLevel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetMinZoomLevel);
			return cb_getMinZoomLevel;
		}

		static float n_GetMinZoomLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinZoomLevel;
		}
#pragma warning restore 0169

		static Delegate cb_setMinZoomLevel_F;
#pragma warning disable 0169
		static Delegate GetSetMinZoomLevel_FHandler ()
		{
			if (cb_setMinZoomLevel_F == null)
				cb_setMinZoomLevel_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetMinZoomLevel_F);
			return cb_setMinZoomLevel_F;
		}

		/// <summary>
		/// The float from Java is assigned to the C# implementation's MinZoomLevel without
		/// validation.
		/// </summary>
		static void n_SetMinZoomLevel_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MinZoomLevel = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getMinZoomLevel;
		static IntPtr id_setMinZoomLevel_F;
		/// <summary>
		/// Mirrors MaxZoomLevel: a separate ID and a separate delegate for each direction and for
		/// each accessor.
		/// </summary>
		public unsafe float MinZoomLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getMinZoomLevel' and count(parameter)=0]"
			[Register ("getMinZoomLevel", "()F", "GetGetMinZoomLevelHandler")]
			get {
				if (id_getMinZoomLevel == IntPtr.Zero)
					id_getMinZoomLevel = JNIEnv.GetMethodID (class_ref, "getMinZoomLevel", "()F");

				float __ret = JNIEnv.CallFloatMethod  (Handle, id_getMinZoomLevel);
				return __ret;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='setMinZoomLevel' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setMinZoomLevel", "(F)V", "GetSetMinZoomLevel_FHandler")]
			set {
				if (id_setMinZoomLevel_F == IntPtr.Zero)
					id_setMinZoomLevel_F = JNIEnv.GetMethodID (class_ref, "setMinZoomLevel", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Forwards the minimum to Java; any check against the maximum is left to the Java
				// implementation.
				JNIEnv.CallVoidMethod  (Handle, id_setMinZoomLevel_F, __args);
			}
		}

		/// <summary>
		/// Delegate cache for getMyLocation, which returns an Android Location.
		/// </summary>
		static Delegate cb_getMyLocation;
#pragma warning disable 0169
		static Delegate GetGetMyLocationHandler ()
		{
			if (cb_getMyLocation == null)
				cb_getMyLocation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMyLocation);
			return cb_getMyLocation;
		}

		static IntPtr n_GetMyLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a local reference to the Location's Java peer.
			return JNIEnv.ToLocalJniHandle (__this.MyLocation);
		}
#pragma warning restore 0169

		static IntPtr id_getMyLocation;
		public global::Android.Locations.Location MyLocation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getMyLocation' and count(parameter)=0]"
			[Register ("getMyLocation", "()Landroid/location/Location;", "GetGetMyLocationHandler")]
			get {
				if (id_getMyLocation == IntPtr.Zero)
					id_getMyLocation = JNIEnv.GetMethodID (class_ref, "getMyLocation", "()Landroid/location/Location;");

				// The Java Location is wrapped as a managed Android.Locations.Location proxy that
				// owns the local reference.
				global::Android.Locations.Location __ret = global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (JNIEnv.CallObjectMethod  (Handle, id_getMyLocation), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		/// <summary>
		/// Getter-side delegate cache for isMyLocationEnabled.
		/// </summary>
		static Delegate cb_isMyLocationEnabled;
#pragma warning disable 0169
		static Delegate GetIsMyLocationEnabledHandler ()
		{
			if (cb_isMyLocationEnabled == null)
				cb_isMyLocationEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsMyLocationEnabled);
			return cb_isMyLocationEnabled;
		}

		static bool n_IsMyLocationEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MyLocationEnabled;
		}
#pragma warning restore 0169

		static Delegate cb_setMyLocationEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetMyLocationEnabled_ZHandler ()
		{
			if (cb_setMyLocationEnabled_Z == null)
				cb_setMyLocationEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetMyLocationEnabled_Z);
			return cb_setMyLocationEnabled_Z;
		}

		static void n_SetMyLocationEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The boolean from Java is assigned to the C# implementation's MyLocationEnabled.
			__this.MyLocationEnabled = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isMyLocationEnabled;
		static IntPtr id_setMyLocationEnabled_Z;
		/// <summary>
		/// Reads go through isMyLocationEnabled and writes through setMyLocationEnabled, each with
		/// its own cached ID.
		/// </summary>
		public unsafe bool MyLocationEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='isMyLocationEnabled' and count(parameter)=0]"
			[Register ("isMyLocationEnabled", "()Z", "GetIsMyLocationEnabledHandler")]
			get {
				if (id_isMyLocationEnabled == IntPtr.Zero)
					id_isMyLocationEnabled = JNIEnv.GetMethodID (class_ref, "isMyLocationEnabled", "()Z");

				bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_isMyLocationEnabled);
				return __ret;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='setMyLocationEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setMyLocationEnabled", "(Z)V", "GetSetMyLocationEnabled_ZHandler")]
			set {
				if (id_setMyLocationEnabled_Z == IntPtr.Zero)
					id_setMyLocationEnabled_Z = JNIEnv.GetMethodID (class_ref, "setMyLocationEnabled", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Calls the Java setter with the one boolean argument packed above.
				JNIEnv.CallVoidMethod  (Handle, id_setMyLocationEnabled_Z, __args);
			}
		}

		/// <summary>
		/// Getter-side delegate cache for getMyLocationStyle.
		/// </summary>
		static Delegate cb_getMyLocationStyle;
#pragma warning disable 0169
		static Delegate GetGetMyLocationStyleHandler ()
		{
			if (cb_getMyLocationStyle == null)
				cb_getMyLocationStyle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMyLocationStyle);
			return cb_getMyLocationStyle;
		}

		static IntPtr n_GetMyLocationStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MyLocationStyle);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setMyLocationStyle. The long name encodes the Java parameter type, so
		/// it cannot clash with overloads that take other parameter types.
		/// </summary>
		static Delegate cb_setMyLocationStyle_Lcom_amap_api_maps_model_MyLocationStyle_;
#pragma warning disable 0169
		static Delegate GetSetMyLocationStyle_Lcom_amap_api_maps_model_MyLocationStyle_Handler ()
		{
			if (cb_setMyLocationStyle_Lcom_amap_api_maps_model_MyLocationStyle_ == null)
				cb_setMyLocationStyle_Lcom_amap_api_maps_model_MyLocationStyle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMyLocationStyle_Lcom_amap_api_maps_model_MyLocationStyle_);
			return cb_setMyLocationStyle_Lcom_amap_api_maps_model_MyLocationStyle_;
		}

		/// <summary>
		/// native_p0 is the Java MyLocationStyle argument, received as a raw reference.
		/// </summary>
		static void n_SetMyLocationStyle_Lcom_amap_api_maps_model_MyLocationStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference belongs to the JNI frame, so it is wrapped with DoNotTransfer
			// and is not deleted here.
			global::Com.Amap.Api.Maps.Model.MyLocationStyle p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MyLocationStyle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MyLocationStyle = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getMyLocationStyle;
		static IntPtr id_setMyLocationStyle_Lcom_amap_api_maps_model_MyLocationStyle_;
		/// <summary>
		/// Unlike the primitive setters, this one passes an object, so the setter has to turn the
		/// managed wrapper into its Java handle.
		/// </summary>
		public unsafe global::Com.Amap.Api.Maps.Model.MyLocationStyle MyLocationStyle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='getMyLocationStyle' and count(parameter)=0]"
			[Register ("getMyLocationStyle", "()Lcom/amap/api/maps/model/MyLocationStyle;", "GetGetMyLocationStyleHandler")]
			get {
				if (id_getMyLocationStyle == IntPtr.Zero)
					id_getMyLocationStyle = JNIEnv.GetMethodID (class_ref, "getMyLocationStyle", "()Lcom/amap/api/maps/model/MyLocationStyle;");

				// Wraps the returned Java style object and takes ownership of its local reference.
				global::Com.Amap.Api.Maps.Model.MyLocationStyle __ret = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MyLocationStyle> (JNIEnv.CallObjectMethod  (Handle, id_getMyLocationStyle), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='setMyLocationStyle' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.MyLocationStyle']]"
			[Register ("setMyLocationStyle", "(Lcom/amap/api/maps/model/MyLocationStyle;)V", "GetSetMyLocationStyle_Lcom_amap_api_maps_model_MyLocationStyle_Handler")]
			set {
				if (id_setMyLocationStyle_Lcom_amap_api_maps_model_MyLocationStyle_ == IntPtr.Zero)
					id_setMyLocationStyle_Lcom_amap_api_maps_model_MyLocationStyle_ = JNIEnv.GetMethodID (class_ref, "setMyLocationStyle", "(Lcom/amap/api/maps/model/MyLocationStyle;)V");
				JValue* __args = stackalloc JValue [1];
				// A null style becomes IntPtr.Zero, which Java receives as null; otherwise the
				// existing Java peer's Handle is passed, and no new Java object is created.
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// Invokes setMyLocationStyle on the wrapped Java instance with the single object
				// argument.
				JNIEnv.CallVoidMethod  (Handle, id_setMyLocationStyle_Lcom_amap_api_maps_model_MyLocationStyle_, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getNativeMapController callback; like every cb_ field it is null
		/// until the handler is first requested.
		/// </summary>
		static Delegate cb_getNativeMapController;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_GetNativeMapController on its first request and returns the
		/// cached one afterwards; its marshal delegate type, like the long getter above, ends in J
		/// for a Java long result.
		/// </summary>
		static Delegate GetGetNativeMapControllerHandler ()
		{
			if (cb_getNativeMapController == null)
				cb_getNativeMapController = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetNativeMapController);
			return cb_getNativeMapController;
		}
#pragma warning restore 0169
	}
}
