/*
 * Connects the IAMap interface to a Java map object through JNI in both directions. Going out from
 * .NET, each property or method looks up its Java method ID once and caches it in an id_ field. It
 * then invokes that method on Handle and turns the Java result into a .NET value or wrapped
 * object. Coming in from Java, each static n_ callback gets a raw JNI environment and object
 * pointer, resolves the managed IAMap behind it, and forwards to the matching member. The
 * Get...Handler methods build and cache, in cb_ fields, the delegates through which Java reaches
 * those callbacks.
 */
using System;
using Android.Runtime;

namespace Com.Renlera.Amap.Mapcore.Interfaces {
	internal partial class IAMapInvoker : global::Java.Lang.Object, global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap {

		/// <summary>
		/// Java-to-.NET entry point for getNativeMapController. The object pointer is resolved to
		/// its managed IAMap with DoNotTransfer because the reference belongs to the calling Java
		/// frame and must not be released here. The long result goes back to Java as a JNI long.
		/// </summary>
		static long n_GetNativeMapController (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.NativeMapController;
		}

		/// <summary>
		/// Reads the long from Java getNativeMapController. The JNI signature "()J" means no
		/// arguments and a long result, and it must match the Java declaration exactly or the
		/// method lookup fails.
		/// </summary>
		public long NativeMapController {
			get {
				// The method ID is looked up on first access and reused afterwards. IntPtr.Zero
				// marks a field that has not been filled yet, so the cost of GetMethodID is paid
				// once per static field, not once per call.
				if (id_getNativeMapController == IntPtr.Zero)
					id_getNativeMapController = JNIEnv.GetMethodID (class_ref, "getNativeMapController", "()J");
				return JNIEnv.CallLongMethod  (Handle, id_getNativeMapController);
			}
		}

		/// <summary>
		/// Returns the delegate Java uses to reach n_GetRenderMode. It is created only on the first
		/// request and kept in cb_getRenderMode, so later requests return the same instance.
		/// JNINativeWrapper.CreateDelegate wraps the callback so it can be invoked from native
		/// code.
		/// </summary>
		static Delegate GetGetRenderModeHandler ()
		{
			// The cast to _JniMarshal_PP_I fixes the native shape: two pointer parameters
			// (environment and object) and an int result, matching n_GetRenderMode. In the other
			// handlers the letter after the underscore names the result (Z bool, F float, L object
			// reference, V void), and letters after PP name extra parameters.
			if (cb_getRenderMode == null)
				cb_getRenderMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRenderMode);
			return cb_getRenderMode;
		}

		/// <summary>
		/// Called when Java invokes getRenderMode on a managed IAMap. It returns the managed
		/// RenderMode value as a JNI int.
		/// </summary>
		static int n_GetRenderMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.RenderMode;
		}

		static Delegate GetSetRenderMode_IHandler ()
		{
			if (cb_setRenderMode_I == null)
				cb_setRenderMode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRenderMode_I);
			return cb_setRenderMode_I;
		}

		/// <summary>
		/// Incoming setter. The int from Java arrives as p0 and is assigned to the managed
		/// RenderMode, so whatever the managed setter does runs here.
		/// </summary>
		static void n_SetRenderMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.RenderMode = p0;
		}

		/// <summary>
		/// The getter and setter resolve two separate Java methods, getRenderMode "()I" and
		/// setRenderMode "(I)V", and cache each in its own field, so reading never triggers the
		/// setter's lookup.
		/// </summary>
		public unsafe int RenderMode {
			get {
				if (id_getRenderMode == IntPtr.Zero)
					id_getRenderMode = JNIEnv.GetMethodID (class_ref, "getRenderMode", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getRenderMode);
			}
			set {
				if (id_setRenderMode_I == IntPtr.Zero)
					id_setRenderMode_I = JNIEnv.GetMethodID (class_ref, "setRenderMode", "(I)V");
				// The single argument goes into a stack-allocated JValue array, which needs this
				// property's unsafe context and lives only until the setter returns. For
				// RenderMode = 2 the array holds one int JValue of 2, which is passed to
				// setRenderMode.
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setRenderMode_I, __args);
			}
		}

		/// <summary>
		/// Same lazy caching as the other handlers, here for the int-returning getSX callback.
		/// </summary>
		static Delegate GetGetSXHandler ()
		{
			if (cb_getSX == null)
				cb_getSX = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSX);
			return cb_getSX;
		}

		static int n_GetSX (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.SX;
		}

		/// <summary>
		/// SX is read-only here because only the Java getter getSX "()I" is bound; SY below follows
		/// the same shape.
		/// </summary>
		public int SX {
			get {
				if (id_getSX == IntPtr.Zero)
					id_getSX = JNIEnv.GetMethodID (class_ref, "getSX", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getSX);
			}
		}

		static Delegate GetGetSYHandler ()
		{
			if (cb_getSY == null)
				cb_getSY = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSY);
			return cb_getSY;
		}

		static int n_GetSY (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.SY;
		}

		public int SY {
			get {
				if (id_getSY == IntPtr.Zero)
					id_getSY = JNIEnv.GetMethodID (class_ref, "getSY", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getSY);
			}
		}

		static Delegate GetGetSatelliteImageApprovalNumberHandler ()
		{
			if (cb_getSatelliteImageApprovalNumber == null)
				cb_getSatelliteImageApprovalNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSatelliteImageApprovalNumber);
			return cb_getSatelliteImageApprovalNumber;
		}

		/// <summary>
		/// Returns a string to Java. JNIEnv.NewString creates a new Java string local reference
		/// from the managed value, and that reference becomes the JNI return value.
		/// </summary>
		static IntPtr n_GetSatelliteImageApprovalNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SatelliteImageApprovalNumber);
		}

		public string SatelliteImageApprovalNumber {
			get {
				if (id_getSatelliteImageApprovalNumber == IntPtr.Zero)
					id_getSatelliteImageApprovalNumber = JNIEnv.GetMethodID (class_ref, "getSatelliteImageApprovalNumber", "()Ljava/lang/String;");
				// CallObjectMethod yields a local reference to the Java string. GetString with
				// TransferLocalRef copies it into a .NET string and takes over that reference, so
				// it is released instead of staying in the JNI local reference table.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSatelliteImageApprovalNumber), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetScalePerPixelHandler ()
		{
			if (cb_getScalePerPixel == null)
				cb_getScalePerPixel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetScalePerPixel);
			return cb_getScalePerPixel;
		}

		/// <summary>
		/// The float travels as a JNI float, matching the _JniMarshal_PP_F delegate shape, with no
		/// conversion on the managed side.
		/// </summary>
		static float n_GetScalePerPixel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.ScalePerPixel;
		}

		public float ScalePerPixel {
			get {
				if (id_getScalePerPixel == IntPtr.Zero)
					id_getScalePerPixel = JNIEnv.GetMethodID (class_ref, "getScalePerPixel", "()F");
				return JNIEnv.CallFloatMethod  (Handle, id_getScalePerPixel);
			}
		}

		/// <summary>
		/// Float-returning handler for getSkyHeight, cached in cb_getSkyHeight like the rest.
		/// </summary>
		static Delegate GetGetSkyHeightHandler ()
		{
			if (cb_getSkyHeight == null)
				cb_getSkyHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetSkyHeight);
			return cb_getSkyHeight;
		}

		static float n_GetSkyHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.SkyHeight;
		}

		public float SkyHeight {
			get {
				if (id_getSkyHeight == IntPtr.Zero)
					id_getSkyHeight = JNIEnv.GetMethodID (class_ref, "getSkyHeight", "()F");
				return JNIEnv.CallFloatMethod  (Handle, id_getSkyHeight);
			}
		}

		/// <summary>
		/// The Java getter is named isTouchPoiEnable and the setter setTouchPoiEnable. Both map
		/// onto the one TouchPoiEnable property, so handler and field names follow the Java method
		/// names rather than the property name.
		/// </summary>
		static Delegate GetIsTouchPoiEnableHandler ()
		{
			if (cb_isTouchPoiEnable == null)
				cb_isTouchPoiEnable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsTouchPoiEnable);
			return cb_isTouchPoiEnable;
		}

		static bool n_IsTouchPoiEnable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.TouchPoiEnable;
		}

		static Delegate GetSetTouchPoiEnable_ZHandler ()
		{
			if (cb_setTouchPoiEnable_Z == null)
				cb_setTouchPoiEnable_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetTouchPoiEnable_Z);
			return cb_setTouchPoiEnable_Z;
		}

		/// <summary>
		/// The JNI boolean arrives already converted to a .NET bool through the _JniMarshal_PPZ_V
		/// shape.
		/// </summary>
		static void n_SetTouchPoiEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.TouchPoiEnable = p0;
		}

		public unsafe bool TouchPoiEnable {
			get {
				if (id_isTouchPoiEnable == IntPtr.Zero)
					id_isTouchPoiEnable = JNIEnv.GetMethodID (class_ref, "isTouchPoiEnable", "()Z");
				// CallBooleanMethod turns the JNI boolean result into a .NET bool.
				return JNIEnv.CallBooleanMethod  (Handle, id_isTouchPoiEnable);
			}
			set {
				if (id_setTouchPoiEnable_Z == IntPtr.Zero)
					id_setTouchPoiEnable_Z = JNIEnv.GetMethodID (class_ref, "setTouchPoiEnable", "(Z)V");
				// A bool is packed into the one-element JValue array the same way the int setter
				// packs its value.
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setTouchPoiEnable_Z, __args);
			}
		}

		/// <summary>
		/// TrafficEnabled follows the isX/setX pairing: isTrafficEnabled "()Z" for reading and
		/// setTrafficEnabled "(Z)V" for writing.
		/// </summary>
		static Delegate GetIsTrafficEnabledHandler ()
		{
			if (cb_isTrafficEnabled == null)
				cb_isTrafficEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsTrafficEnabled);
			return cb_isTrafficEnabled;
		}

		static bool n_IsTrafficEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.TrafficEnabled;
		}

		static Delegate GetSetTrafficEnabled_ZHandler ()
		{
			if (cb_setTrafficEnabled_Z == null)
				cb_setTrafficEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetTrafficEnabled_Z);
			return cb_setTrafficEnabled_Z;
		}

		static void n_SetTrafficEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.TrafficEnabled = p0;
		}

		/// <summary>
		/// Each accessor checks and fills only its own ID field, so setting TrafficEnabled before
		/// ever reading it still works.
		/// </summary>
		public unsafe bool TrafficEnabled {
			get {
				if (id_isTrafficEnabled == IntPtr.Zero)
					id_isTrafficEnabled = JNIEnv.GetMethodID (class_ref, "isTrafficEnabled", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isTrafficEnabled);
			}
			set {
				if (id_setTrafficEnabled_Z == IntPtr.Zero)
					id_setTrafficEnabled_Z = JNIEnv.GetMethodID (class_ref, "setTrafficEnabled", "(Z)V");
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setTrafficEnabled_Z, __args);
			}
		}

		static Delegate GetGetViewHandler ()
		{
			if (cb_getView == null)
				cb_getView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetView);
			return cb_getView;
		}

		/// <summary>
		/// Hands the managed View back to Java as a new local reference created by ToLocalJniHandle
		/// from the view's Java handle.
		/// </summary>
		static IntPtr n_GetView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.View);
		}

		public global::Android.Views.View View {
			get {
				if (id_getView == IntPtr.Zero)
					id_getView = JNIEnv.GetMethodID (class_ref, "getView", "()Landroid/view/View;");
				// GetObject with TransferLocalRef wraps the returned Java View as
				// Android.Views.View and takes ownership of the local reference from
				// CallObjectMethod.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getView), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetWorldVectorMapLanguageHandler ()
		{
			if (cb_getWorldVectorMapLanguage == null)
				cb_getWorldVectorMapLanguage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWorldVectorMapLanguage);
			return cb_getWorldVectorMapLanguage;
		}

		/// <summary>
		/// Converts the managed WorldVectorMapLanguage string into a fresh Java string for the
		/// caller.
		/// </summary>
		static IntPtr n_GetWorldVectorMapLanguage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.WorldVectorMapLanguage);
		}

		/// <summary>
		/// Only a getter exists for the language, so it cannot be changed through this class,
		/// unlike WorldVectorMapStyle below.
		/// </summary>
		public string WorldVectorMapLanguage {
			get {
				if (id_getWorldVectorMapLanguage == IntPtr.Zero)
					id_getWorldVectorMapLanguage = JNIEnv.GetMethodID (class_ref, "getWorldVectorMapLanguage", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getWorldVectorMapLanguage), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetWorldVectorMapStyleHandler ()
		{
			if (cb_getWorldVectorMapStyle == null)
				cb_getWorldVectorMapStyle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWorldVectorMapStyle);
			return cb_getWorldVectorMapStyle;
		}

		static IntPtr n_GetWorldVectorMapStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.WorldVectorMapStyle);
		}

		/// <summary>
		/// Handler for the string setter. Its _JniMarshal_PPL_V shape has one object-reference
		/// parameter and no result.
		/// </summary>
		static Delegate GetSetWorldVectorMapStyle_Ljava_lang_String_Handler ()
		{
			if (cb_setWorldVectorMapStyle_Ljava_lang_String_ == null)
				cb_setWorldVectorMapStyle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetWorldVectorMapStyle_Ljava_lang_String_);
			return cb_setWorldVectorMapStyle_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for setWorldVectorMapStyle called from Java; it converts the Java string and
		/// assigns it to the managed property.
		/// </summary>
		static void n_SetWorldVectorMapStyle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The Java string argument is read with DoNotTransfer because the caller owns that
			// reference; only the converted .NET copy is passed on.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WorldVectorMapStyle = p0;
		}

		public unsafe string WorldVectorMapStyle {
			get {
				if (id_getWorldVectorMapStyle == IntPtr.Zero)
					id_getWorldVectorMapStyle = JNIEnv.GetMethodID (class_ref, "getWorldVectorMapStyle", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getWorldVectorMapStyle), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setWorldVectorMapStyle_Ljava_lang_String_ == IntPtr.Zero)
					id_setWorldVectorMapStyle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setWorldVectorMapStyle", "(Ljava/lang/String;)V");
				// NewString makes a local reference that this setter owns, so DeleteLocalRef
				// releases it after the call. Without that release, each assignment would leave
				// another local reference behind in the JNI local reference table, which has a
				// limited capacity.
				IntPtr native_value = JNIEnv.NewString (value);
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (Handle, id_setWorldVectorMapStyle_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Handler for a plain void method with one bool parameter, shape _JniMarshal_PPZ_V.
		/// </summary>
		static Delegate GetAccelerateNetworkInChinese_ZHandler ()
		{
			if (cb_accelerateNetworkInChinese_Z == null)
				cb_accelerateNetworkInChinese_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_AccelerateNetworkInChinese_Z);
			return cb_accelerateNetworkInChinese_Z;
		}

		static void n_AccelerateNetworkInChinese_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.AccelerateNetworkInChinese (p0);
		}

		/// <summary>
		/// Passes the bool to Java accelerateNetworkInChinese "(Z)V". Nothing is returned, so the
		/// call ends once Java returns.
		/// </summary>
		public unsafe void AccelerateNetworkInChinese (bool p0)
		{
			if (id_accelerateNetworkInChinese_Z == IntPtr.Zero)
				id_accelerateNetworkInChinese_Z = JNIEnv.GetMethodID (class_ref, "accelerateNetworkInChinese", "(Z)V");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_accelerateNetworkInChinese_Z, __args);
		}

		/// <summary>
		/// _JniMarshal_PPL_L describes one object-reference parameter and an object-reference
		/// result, the shape shared by every Add callback that takes an options object.
		/// </summary>
		static Delegate GetAddArc_Lcom_amap_api_maps_model_ArcOptions_Handler ()
		{
			if (cb_addArc_Lcom_amap_api_maps_model_ArcOptions_ == null)
				cb_addArc_Lcom_amap_api_maps_model_ArcOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddArc_Lcom_amap_api_maps_model_ArcOptions_);
			return cb_addArc_Lcom_amap_api_maps_model_ArcOptions_;
		}

		/// <summary>
		/// Resolves the ArcOptions argument without taking ownership, calls the managed AddArc, and
		/// returns the resulting Arc to Java as a new local reference.
		/// </summary>
		static IntPtr n_AddArc_Lcom_amap_api_maps_model_ArcOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The ! only suppresses the nullable warning and performs no check, so a null Java
			// argument reaches AddArc as null, which its ArcOptions? parameter allows.
			global::Com.Amap.Api.Maps.Model.ArcOptions p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.ArcOptions> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.AddArc (p0));
			return __ret;
		}

		/// <summary>
		/// Sends the options object to Java addArc and wraps the Java Arc it returns. The signature
		/// names both classes fully, so the lookup succeeds only against that exact parameter and
		/// return type.
		/// </summary>
		public unsafe global::Com.Amap.Api.Maps.Model.Arc AddArc (global::Com.Amap.Api.Maps.Model.ArcOptions? p0)
		{
			if (id_addArc_Lcom_amap_api_maps_model_ArcOptions_ == IntPtr.Zero)
				id_addArc_Lcom_amap_api_maps_model_ArcOptions_ = JNIEnv.GetMethodID (class_ref, "addArc", "(Lcom/amap/api/maps/model/ArcOptions;)Lcom/amap/api/maps/model/Arc;");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef gives the wrapper ownership of the returned local reference, so no
			// separate DeleteLocalRef is needed here.
			global::Com.Amap.Api.Maps.Model.Arc __ret = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.Arc> (JNIEnv.CallObjectMethod  (Handle, id_addArc_Lcom_amap_api_maps_model_ArcOptions_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate GetAddBuildingOverlayHandler ()
		{
			if (cb_addBuildingOverlay == null)
				cb_addBuildingOverlay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AddBuildingOverlay);
			return cb_addBuildingOverlay;
		}

		/// <summary>
		/// No argument has to be resolved, so the callback only finds the managed map and turns the
		/// returned BuildingOverlay into a local reference for Java.
		/// </summary>
		static IntPtr n_AddBuildingOverlay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.AddBuildingOverlay ());
		}

		/// <summary>
		/// With no arguments there is no JValue array, which is why this method does not need the
		/// unsafe context the other Add methods use.
		/// </summary>
		public global::Com.Amap.Api.Maps.Model.BuildingOverlay AddBuildingOverlay ()
		{
			if (id_addBuildingOverlay == IntPtr.Zero)
				id_addBuildingOverlay = JNIEnv.GetMethodID (class_ref, "addBuildingOverlay", "()Lcom/amap/api/maps/model/BuildingOverlay;");
			return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.BuildingOverlay> (JNIEnv.CallObjectMethod  (Handle, id_addBuildingOverlay), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetAddCircle_Lcom_amap_api_maps_model_CircleOptions_Handler ()
		{
			if (cb_addCircle_Lcom_amap_api_maps_model_CircleOptions_ == null)
				cb_addCircle_Lcom_amap_api_maps_model_CircleOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddCircle_Lcom_amap_api_maps_model_CircleOptions_);
			return cb_addCircle_Lcom_amap_api_maps_model_CircleOptions_;
		}

		/// <summary>
		/// Same incoming steps as the arc callback: borrow both references, call the managed
		/// AddCircle, and return a fresh local reference to its result.
		/// </summary>
		static IntPtr n_AddCircle_Lcom_amap_api_maps_model_CircleOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Maps.Model.CircleOptions p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.CircleOptions> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.AddCircle (p0));
			return __ret;
		}

		/// <summary>
		/// Forwards CircleOptions to Java addCircle and wraps the returned Circle, owning its local
		/// reference through TransferLocalRef.
		/// </summary>
		public unsafe global::Com.Amap.Api.Maps.Model.Circle AddCircle (global::Com.Amap.Api.Maps.Model.CircleOptions? p0)
		{
			if (id_addCircle_Lcom_amap_api_maps_model_CircleOptions_ == IntPtr.Zero)
				id_addCircle_Lcom_amap_api_maps_model_CircleOptions_ = JNIEnv.GetMethodID (class_ref, "addCircle", "(Lcom/amap/api/maps/model/CircleOptions;)Lcom/amap/api/maps/model/Circle;");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Amap.Api.Maps.Model.Circle __ret = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.Circle> (JNIEnv.CallObjectMethod  (Handle, id_addCircle_Lcom_amap_api_maps_model_CircleOptions_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate GetAddCrossVector_Lcom_amap_api_maps_model_CrossOverlayOptions_Handler ()
		{
			if (cb_addCrossVector_Lcom_amap_api_maps_model_CrossOverlayOptions_ == null)
				cb_addCrossVector_Lcom_amap_api_maps_model_CrossOverlayOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddCrossVector_Lcom_amap_api_maps_model_CrossOverlayOptions_);
			return cb_addCrossVector_Lcom_amap_api_maps_model_CrossOverlayOptions_;
		}

		/// <summary>
		/// Incoming path for addCrossVector. The CrossOverlayOptions argument is borrowed with
		/// DoNotTransfer and is not released here.
		/// </summary>
		static IntPtr n_AddCrossVector_Lcom_amap_api_maps_model_CrossOverlayOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Maps.Model.CrossOverlayOptions p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.CrossOverlayOptions> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.AddCrossVector (p0));
			return __ret;
		}

		/// <summary>
		/// The Java method is addCrossVector, while its parameter and result types are
		/// CrossOverlayOptions and CrossOverlay; the signature string must keep those exact class
		/// paths for GetMethodID to succeed.
		/// </summary>
		public unsafe global::Com.Amap.Api.Maps.Model.CrossOverlay AddCrossVector (global::Com.Amap.Api.Maps.Model.CrossOverlayOptions? p0)
		{
			if (id_addCrossVector_Lcom_amap_api_maps_model_CrossOverlayOptions_ == IntPtr.Zero)
				id_addCrossVector_Lcom_amap_api_maps_model_CrossOverlayOptions_ = JNIEnv.GetMethodID (class_ref, "addCrossVector", "(Lcom/amap/api/maps/model/CrossOverlayOptions;)Lcom/amap/api/maps/model/CrossOverlay;");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Amap.Api.Maps.Model.CrossOverlay __ret = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.CrossOverlay> (JNIEnv.CallObjectMethod  (Handle, id_addCrossVector_Lcom_amap_api_maps_model_CrossOverlayOptions_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate GetAddGLModel_Lcom_amap_api_maps_model_GL3DModelOptions_Handler ()
		{
			if (cb_addGLModel_Lcom_amap_api_maps_model_GL3DModelOptions_ == null)
				cb_addGLModel_Lcom_amap_api_maps_model_GL3DModelOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddGLModel_Lcom_amap_api_maps_model_GL3DModelOptions_);
			return cb_addGLModel_Lcom_amap_api_maps_model_GL3DModelOptions_;
		}

		/// <summary>
		/// Incoming path for addGLModel, taking GL3DModelOptions and returning the GL3DModel from
		/// the managed implementation as a new local reference.
		/// </summary>
		static IntPtr n_AddGLModel_Lcom_amap_api_maps_model_GL3DModelOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Maps.Model.GL3DModelOptions p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.GL3DModelOptions> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.AddGLModel (p0));
			return __ret;
		}

		/// <summary>
		/// Forwards the 3D model options to Java addGLModel. As with the other Add methods, the
		/// method ID is resolved on first call and reused afterwards.
		/// </summary>
		public unsafe global::Com.Amap.Api.Maps.Model.GL3DModel AddGLModel (global::Com.Amap.Api.Maps.Model.GL3DModelOptions? p0)
		{
			if (id_addGLModel_Lcom_amap_api_maps_model_GL3DModelOptions_ == IntPtr.Zero)
				id_addGLModel_Lcom_amap_api_maps_model_GL3DModelOptions_ = JNIEnv.GetMethodID (class_ref, "addGLModel", "(Lcom/amap/api/maps/model/GL3DModelOptions;)Lcom/amap/api/maps/model/GL3DModel;");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Amap.Api.Maps.Model.GL3DModel __ret = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.GL3DModel> (JNIEnv.CallObjectMethod  (Handle, id_addGLModel_Lcom_amap_api_maps_model_GL3DModelOptions_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Lazily creates the addGroundOverlay delegate with the same _JniMarshal_PPL_L shape and
		/// caches it for every later request.
		/// </summary>
		static Delegate GetAddGroundOverlay_Lcom_amap_api_maps_model_GroundOverlayOptions_Handler ()
		{
			if (cb_addGroundOverlay_Lcom_amap_api_maps_model_GroundOverlayOptions_ == null)
				cb_addGroundOverlay_Lcom_amap_api_maps_model_GroundOverlayOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddGroundOverlay_Lcom_amap_api_maps_model_GroundOverlayOptions_);
			return cb_addGroundOverlay_Lcom_amap_api_maps_model_GroundOverlayOptions_;
		}

		/// <summary>
		/// Incoming path for addGroundOverlay, following the same order as the other Add callbacks:
		/// resolve the map, resolve the options without ownership, call AddGroundOverlay, and
		/// return its result as a fresh local reference.
		/// </summary>
		static IntPtr n_AddGroundOverlay_Lcom_amap_api_maps_model_GroundOverlayOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Maps.Model.GroundOverlayOptions p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.GroundOverlayOptions> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.AddGroundOverlay (p0));
			return __ret;
		}

	}
}
