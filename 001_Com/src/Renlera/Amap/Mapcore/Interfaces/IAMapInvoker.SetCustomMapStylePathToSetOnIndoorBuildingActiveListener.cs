/*
 * Carries IAMap calls in both directions across JNI. In the outbound direction, each setter looks
 * up its Java method ID once, packs its arguments into a stack JValue array, and calls
 * CallVoidMethod on Handle; any local string reference it made is released afterwards. In the
 * inbound direction, each Get...Handler builds and caches one delegate over an n_ method. That
 * method recovers the managed IAMap for the Java receiver, converts the argument and calls the
 * matching interface method. Callback delegates are static and shared by all instances, while
 * method IDs live in per-invoker fields that start at IntPtr.Zero.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Amap.Api.Maps;
using Com.Renlera.Amap.Mapcore.Interfaces;
using Java.Interop;
using Java.Lang;
using Java.Util;
using System;

namespace Com.Renlera.Amap.Mapcore.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']"
	internal partial class IAMapInvoker : global::Java.Lang.Object, global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='setCustomMapStylePath' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public unsafe void SetCustomMapStylePath (string? p0)
		{
			// The method ID is looked up by name and JNI signature only on the first call through
			// this invoker and then kept, so later calls skip the lookup. A wrong name or
			// signature fails here, on that first call.
			if (id_setCustomMapStylePath_Ljava_lang_String_ == IntPtr.Zero)
				id_setCustomMapStylePath_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCustomMapStylePath", "(Ljava/lang/String;)V");
			// NewString makes a new Java string from p0 and returns a local reference that this
			// method owns and must release.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// One stack slot is enough for the single argument; stackalloc memory goes away when
			// the method returns, so nothing here needs freeing.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The call runs on the Java object behind Handle; the string reference must stay alive
			// until this returns, which is why the release comes after it.
			JNIEnv.CallVoidMethod (Handle, id_setCustomMapStylePath_Ljava_lang_String_, __args);
			// Without this release, each call would leave one more live JNI local reference
			// behind.
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Static cache for the Java-to-managed direction of setCustomRenderer. A single delegate
		/// serves every IAMap peer, and the field stays null until the getter below first runs.
		/// </summary>
		static Delegate? cb_setCustomRenderer_Lcom_amap_api_maps_CustomRenderer_;
		/// <summary>
		/// Builds the callback at most once: the first call wraps n_SetCustomRenderer_... in a
		/// delegate of the matching marshal type and stores it, and later calls return the stored
		/// delegate.
		/// </summary>
		static Delegate GetSetCustomRenderer_Lcom_amap_api_maps_CustomRenderer_Handler ()
		{
			if (cb_setCustomRenderer_Lcom_amap_api_maps_CustomRenderer_ == null)
				cb_setCustomRenderer_Lcom_amap_api_maps_CustomRenderer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCustomRenderer_Lcom_amap_api_maps_CustomRenderer_);
			return cb_setCustomRenderer_Lcom_amap_api_maps_CustomRenderer_;
		}

		/// <summary>
		/// Entry point that Java calls with its environment pointer, its receiver and the renderer
		/// reference. DoNotTransfer means neither reference is taken over, because both belong to
		/// the calling JNI frame.
		/// </summary>
		static void n_SetCustomRenderer_Lcom_amap_api_maps_CustomRenderer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds or creates the managed object for the Java receiver; the ! only silences the
			// nullable check and does not test for null.
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java renderer comes back here as null despite the non-nullable local type,
			// and it is passed on unchanged.
			global::Com.Amap.Api.Maps.ICustomRenderer p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.ICustomRenderer> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetCustomRenderer (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache for the outbound method ID; IntPtr.Zero means not yet resolved, so
		/// each new invoker repeats the lookup once.
		/// </summary>
		IntPtr id_setCustomRenderer_Lcom_amap_api_maps_CustomRenderer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='setCustomRenderer' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.CustomRenderer']]"
		public unsafe void SetCustomRenderer (global::Com.Amap.Api.Maps.ICustomRenderer? p0)
		{
			if (id_setCustomRenderer_Lcom_amap_api_maps_CustomRenderer_ == IntPtr.Zero)
				id_setCustomRenderer_Lcom_amap_api_maps_CustomRenderer_ = JNIEnv.GetMethodID (class_ref, "setCustomRenderer", "(Lcom/amap/api/maps/CustomRenderer;)V");
			JValue* __args = stackalloc JValue [1];
			// Null is sent as IntPtr.Zero, which Java receives as null. Otherwise the cast to
			// Java.Lang.Object reads the peer handle, so an implementation built on some other
			// base type throws InvalidCastException here.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// No local reference is created on this path, so, unlike the string setters, nothing
			// needs releasing afterwards.
			JNIEnv.CallVoidMethod  (Handle, id_setCustomRenderer_Lcom_amap_api_maps_CustomRenderer_, __args);
		}

#pragma warning disable 0169
		static Delegate? cb_setCustomTextureResourcePath_Ljava_lang_String_;
		static Delegate GetSetCustomTextureResourcePath_Ljava_lang_String_Handler ()
		{
			// Same once-only delegate build as the renderer callback, here wrapping
			// n_SetCustomTextureResourcePath_....
			if (cb_setCustomTextureResourcePath_Ljava_lang_String_ == null)
				cb_setCustomTextureResourcePath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCustomTextureResourcePath_Ljava_lang_String_);
			return cb_setCustomTextureResourcePath_Ljava_lang_String_;
		}

		static void n_SetCustomTextureResourcePath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString turns the Java string into a managed string and leaves the caller's
			// reference alone; a Java null still gives null even though ! hides that from the
			// compiler.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetCustomTextureResourcePath (p0);
		}
#pragma warning restore 0169

		IntPtr id_setCustomTextureResourcePath_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='setCustomTextureResourcePath' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public unsafe void SetCustomTextureResourcePath (string? p0)
		{
			if (id_setCustomTextureResourcePath_Ljava_lang_String_ == IntPtr.Zero)
				id_setCustomTextureResourcePath_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCustomTextureResourcePath", "(Ljava/lang/String;)V");
			// The Java string must exist before the argument slot is filled, because the slot
			// holds its reference; the string is deleted only after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_setCustomTextureResourcePath_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		static Delegate? cb_setIndoorBuildingInfo_Lcom_amap_api_maps_model_IndoorBuildingInfo_;
		static Delegate GetSetIndoorBuildingInfo_Lcom_amap_api_maps_model_IndoorBuildingInfo_Handler ()
		{
			// Uses the same marshal delegate type as the other single-reference setters, because
			// only the receiver and one reference cross over.
			if (cb_setIndoorBuildingInfo_Lcom_amap_api_maps_model_IndoorBuildingInfo_ == null)
				cb_setIndoorBuildingInfo_Lcom_amap_api_maps_model_IndoorBuildingInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIndoorBuildingInfo_Lcom_amap_api_maps_model_IndoorBuildingInfo_);
			return cb_setIndoorBuildingInfo_Lcom_amap_api_maps_model_IndoorBuildingInfo_;
		}

		static void n_SetIndoorBuildingInfo_Lcom_amap_api_maps_model_IndoorBuildingInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// This class-typed value keeps its nullable type with no !, so a null from Java is
			// openly allowed through to SetIndoorBuildingInfo.
			global::Com.Amap.Api.Maps.Model.IndoorBuildingInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.IndoorBuildingInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetIndoorBuildingInfo (p0);
		}
#pragma warning restore 0169

		IntPtr id_setIndoorBuildingInfo_Lcom_amap_api_maps_model_IndoorBuildingInfo_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='setIndoorBuildingInfo' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.IndoorBuildingInfo']]"
		public unsafe void SetIndoorBuildingInfo (global::Com.Amap.Api.Maps.Model.IndoorBuildingInfo? p0)
		{
			if (id_setIndoorBuildingInfo_Lcom_amap_api_maps_model_IndoorBuildingInfo_ == IntPtr.Zero)
				id_setIndoorBuildingInfo_Lcom_amap_api_maps_model_IndoorBuildingInfo_ = JNIEnv.GetMethodID (class_ref, "setIndoorBuildingInfo", "(Lcom/amap/api/maps/model/IndoorBuildingInfo;)V");
			JValue* __args = stackalloc JValue [1];
			// IndoorBuildingInfo is a class, so its Handle is read directly, without the
			// Java.Lang.Object cast used for interface arguments.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod  (Handle, id_setIndoorBuildingInfo_Lcom_amap_api_maps_model_IndoorBuildingInfo_, __args);
		}

#pragma warning disable 0169
		static Delegate? cb_setInfoWindowAdapter_Lcom_amap_api_maps_AMap_CommonInfoWindowAdapter_;
		static Delegate GetSetInfoWindowAdapter_Lcom_amap_api_maps_AMap_CommonInfoWindowAdapter_Handler ()
		{
			// The CommonInfoWindowAdapter overload gets its own delegate, ID field and n_ method,
			// since Java tells the two setInfoWindowAdapter overloads apart only by signature.
			if (cb_setInfoWindowAdapter_Lcom_amap_api_maps_AMap_CommonInfoWindowAdapter_ == null)
				cb_setInfoWindowAdapter_Lcom_amap_api_maps_AMap_CommonInfoWindowAdapter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetInfoWindowAdapter_Lcom_amap_api_maps_AMap_CommonInfoWindowAdapter_);
			return cb_setInfoWindowAdapter_Lcom_amap_api_maps_AMap_CommonInfoWindowAdapter_;
		}

		static void n_SetInfoWindowAdapter_Lcom_amap_api_maps_AMap_CommonInfoWindowAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Amap.Api.Maps.AMap.ICommonInfoWindowAdapter? p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.AMap.ICommonInfoWindowAdapter> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Overload resolution on the static type ICommonInfoWindowAdapter sends this call to
			// the matching managed overload, not to the InfoWindowAdapter one.
			__this.SetInfoWindowAdapter (p0);
		}
#pragma warning restore 0169

		IntPtr id_setInfoWindowAdapter_Lcom_amap_api_maps_AMap_CommonInfoWindowAdapter_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='setInfoWindowAdapter' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.AMap.CommonInfoWindowAdapter']]"
		public unsafe void SetInfoWindowAdapter (global::Com.Amap.Api.Maps.AMap.ICommonInfoWindowAdapter? p0)
		{
			// The $ in the signature names the nested Java type, and this signature is what makes
			// this lookup differ from the other overload's lookup.
			if (id_setInfoWindowAdapter_Lcom_amap_api_maps_AMap_CommonInfoWindowAdapter_ == IntPtr.Zero)
				id_setInfoWindowAdapter_Lcom_amap_api_maps_AMap_CommonInfoWindowAdapter_ = JNIEnv.GetMethodID (class_ref, "setInfoWindowAdapter", "(Lcom/amap/api/maps/AMap$CommonInfoWindowAdapter;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_setInfoWindowAdapter_Lcom_amap_api_maps_AMap_CommonInfoWindowAdapter_, __args);
		}

#pragma warning disable 0169
		static Delegate? cb_setInfoWindowAdapter_Lcom_amap_api_maps_AMap_InfoWindowAdapter_;
		static Delegate GetSetInfoWindowAdapter_Lcom_amap_api_maps_AMap_InfoWindowAdapter_Handler ()
		{
			// Second setInfoWindowAdapter callback; it follows the same route as the common
			// adapter, with IInfoWindowAdapter as the argument type.
			if (cb_setInfoWindowAdapter_Lcom_amap_api_maps_AMap_InfoWindowAdapter_ == null)
				cb_setInfoWindowAdapter_Lcom_amap_api_maps_AMap_InfoWindowAdapter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetInfoWindowAdapter_Lcom_amap_api_maps_AMap_InfoWindowAdapter_);
			return cb_setInfoWindowAdapter_Lcom_amap_api_maps_AMap_InfoWindowAdapter_;
		}

		static void n_SetInfoWindowAdapter_Lcom_amap_api_maps_AMap_InfoWindowAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Amap.Api.Maps.AMap.IInfoWindowAdapter? p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.AMap.IInfoWindowAdapter> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The static type IInfoWindowAdapter selects the second managed overload here.
			__this.SetInfoWindowAdapter (p0);
		}
#pragma warning restore 0169

		IntPtr id_setInfoWindowAdapter_Lcom_amap_api_maps_AMap_InfoWindowAdapter_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='setInfoWindowAdapter' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.AMap.InfoWindowAdapter']]"
		public unsafe void SetInfoWindowAdapter (global::Com.Amap.Api.Maps.AMap.IInfoWindowAdapter? p0)
		{
			// Resolved into a separate field, because storing both overloads in one ID would make
			// each call go to whichever overload was looked up first.
			if (id_setInfoWindowAdapter_Lcom_amap_api_maps_AMap_InfoWindowAdapter_ == IntPtr.Zero)
				id_setInfoWindowAdapter_Lcom_amap_api_maps_AMap_InfoWindowAdapter_ = JNIEnv.GetMethodID (class_ref, "setInfoWindowAdapter", "(Lcom/amap/api/maps/AMap$InfoWindowAdapter;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_setInfoWindowAdapter_Lcom_amap_api_maps_AMap_InfoWindowAdapter_, __args);
		}

#pragma warning disable 0169
		static Delegate? cb_setLoadOfflineData_Z;
		static Delegate GetSetLoadOfflineData_ZHandler ()
		{
			// For a boolean setter, the marshal delegate type carries a bool argument in place of
			// a reference.
			if (cb_setLoadOfflineData_Z == null)
				cb_setLoadOfflineData_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetLoadOfflineData_Z);
			return cb_setLoadOfflineData_Z;
		}

		/// <summary>
		/// The Java boolean arrives already converted to bool, so only the receiver needs looking
		/// up.
		/// </summary>
		static void n_SetLoadOfflineData_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetLoadOfflineData (p0);
		}
#pragma warning restore 0169

		IntPtr id_setLoadOfflineData_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='setLoadOfflineData' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public unsafe void SetLoadOfflineData (bool p0)
		{
			if (id_setLoadOfflineData_Z == IntPtr.Zero)
				id_setLoadOfflineData_Z = JNIEnv.GetMethodID (class_ref, "setLoadOfflineData", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// JValue(bool) stores the value as a JNI boolean, matching the Z in the signature.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setLoadOfflineData_Z, __args);
		}

#pragma warning disable 0169
		static Delegate? cb_setLocationSource_Lcom_amap_api_maps_LocationSource_;
		static Delegate GetSetLocationSource_Lcom_amap_api_maps_LocationSource_Handler ()
		{
			// Callback cache for setLocationSource, built the same way as the other
			// reference-taking setters.
			if (cb_setLocationSource_Lcom_amap_api_maps_LocationSource_ == null)
				cb_setLocationSource_Lcom_amap_api_maps_LocationSource_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLocationSource_Lcom_amap_api_maps_LocationSource_);
			return cb_setLocationSource_Lcom_amap_api_maps_LocationSource_;
		}

		static void n_SetLocationSource_Lcom_amap_api_maps_LocationSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java source arrives as null and is handed to SetLocationSource, so the
			// managed implementation has to cope with null.
			global::Com.Amap.Api.Maps.ILocationSource? p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.ILocationSource> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetLocationSource (p0);
		}
#pragma warning restore 0169

		IntPtr id_setLocationSource_Lcom_amap_api_maps_LocationSource_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='setLocationSource' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.LocationSource']]"
		public unsafe void SetLocationSource (global::Com.Amap.Api.Maps.ILocationSource? p0)
		{
			if (id_setLocationSource_Lcom_amap_api_maps_LocationSource_ == IntPtr.Zero)
				id_setLocationSource_Lcom_amap_api_maps_LocationSource_ = JNIEnv.GetMethodID (class_ref, "setLocationSource", "(Lcom/amap/api/maps/LocationSource;)V");
			JValue* __args = stackalloc JValue [1];
			// The interface argument goes through the Java.Lang.Object cast to reach its handle;
			// null is sent as IntPtr.Zero.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_setLocationSource_Lcom_amap_api_maps_LocationSource_, __args);
		}

#pragma warning disable 0169
		static Delegate? cb_setMapCustomEnable_Z;
		static Delegate GetSetMapCustomEnable_ZHandler ()
		{
			// Boolean callback for setMapCustomEnable; it is built once and reused like the
			// others.
			if (cb_setMapCustomEnable_Z == null)
				cb_setMapCustomEnable_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetMapCustomEnable_Z);
			return cb_setMapCustomEnable_Z;
		}

		static void n_SetMapCustomEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwarded straight to the managed setter, with no conversion beyond looking up the
			// receiver.
			__this.SetMapCustomEnable (p0);
		}
#pragma warning restore 0169

		IntPtr id_setMapCustomEnable_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='setMapCustomEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public unsafe void SetMapCustomEnable (bool p0)
		{
			if (id_setMapCustomEnable_Z == IntPtr.Zero)
				id_setMapCustomEnable_Z = JNIEnv.GetMethodID (class_ref, "setMapCustomEnable", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setMapCustomEnable_Z, __args);
		}

#pragma warning disable 0169
		static Delegate? cb_setMapLanguage_Ljava_lang_String_;
		static Delegate GetSetMapLanguage_Ljava_lang_String_Handler ()
		{
			// Callback cache for setMapLanguage, which shares the single-reference marshal type
			// because a Java string arrives as a reference.
			if (cb_setMapLanguage_Ljava_lang_String_ == null)
				cb_setMapLanguage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMapLanguage_Ljava_lang_String_);
			return cb_setMapLanguage_Ljava_lang_String_;
		}

		static void n_SetMapLanguage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string is converted to a managed string before it reaches SetMapLanguage; a
			// Java null stays null.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMapLanguage (p0);
		}
#pragma warning restore 0169

		IntPtr id_setMapLanguage_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='setMapLanguage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public unsafe void SetMapLanguage (string? p0)
		{
			if (id_setMapLanguage_Ljava_lang_String_ == IntPtr.Zero)
				id_setMapLanguage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMapLanguage", "(Ljava/lang/String;)V");
			// Same create, call, then delete order as the other string setters; the local
			// reference lives only for the duration of the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_setMapLanguage_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		static Delegate? cb_setMapStatusLimits_Lcom_amap_api_maps_model_LatLngBounds_;
		static Delegate GetSetMapStatusLimits_Lcom_amap_api_maps_model_LatLngBounds_Handler ()
		{
			// Callback for setMapStatusLimits, where the argument is a class-typed reference.
			if (cb_setMapStatusLimits_Lcom_amap_api_maps_model_LatLngBounds_ == null)
				cb_setMapStatusLimits_Lcom_amap_api_maps_model_LatLngBounds_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMapStatusLimits_Lcom_amap_api_maps_model_LatLngBounds_);
			return cb_setMapStatusLimits_Lcom_amap_api_maps_model_LatLngBounds_;
		}

		static void n_SetMapStatusLimits_Lcom_amap_api_maps_model_LatLngBounds_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetObject returns null for a null Java reference, and the nullable LatLngBounds is
			// passed on as it is.
			global::Com.Amap.Api.Maps.Model.LatLngBounds? p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.LatLngBounds> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetMapStatusLimits (p0);
		}
#pragma warning restore 0169

		IntPtr id_setMapStatusLimits_Lcom_amap_api_maps_model_LatLngBounds_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='setMapStatusLimits' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.LatLngBounds']]"
		public unsafe void SetMapStatusLimits (global::Com.Amap.Api.Maps.Model.LatLngBounds? p0)
		{
			if (id_setMapStatusLimits_Lcom_amap_api_maps_model_LatLngBounds_ == IntPtr.Zero)
				id_setMapStatusLimits_Lcom_amap_api_maps_model_LatLngBounds_ = JNIEnv.GetMethodID (class_ref, "setMapStatusLimits", "(Lcom/amap/api/maps/model/LatLngBounds;)V");
			JValue* __args = stackalloc JValue [1];
			// Class-typed argument, so Handle is read directly; null becomes IntPtr.Zero.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod  (Handle, id_setMapStatusLimits_Lcom_amap_api_maps_model_LatLngBounds_, __args);
		}

#pragma warning disable 0169
		static Delegate? cb_setMapTextEnable_Z;
		static Delegate GetSetMapTextEnable_ZHandler ()
		{
			// Boolean callback for setMapTextEnable; the field is filled on the first request.
			if (cb_setMapTextEnable_Z == null)
				cb_setMapTextEnable_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetMapTextEnable_Z);
			return cb_setMapTextEnable_Z;
		}

		static void n_SetMapTextEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the bool unchanged to the managed SetMapTextEnable.
			__this.SetMapTextEnable (p0);
		}
#pragma warning restore 0169

		IntPtr id_setMapTextEnable_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='setMapTextEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public unsafe void SetMapTextEnable (bool p0)
		{
			if (id_setMapTextEnable_Z == IntPtr.Zero)
				id_setMapTextEnable_Z = JNIEnv.GetMethodID (class_ref, "setMapTextEnable", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setMapTextEnable_Z, __args);
		}

#pragma warning disable 0169
		static Delegate? cb_setMaskLayerParams_IIIIIJ;
		static Delegate GetSetMaskLayerParams_IIIIIJHandler ()
		{
			// _JniMarshal_PPIIIIIJ_V has to match n_SetMaskLayerParams_IIIIIJ exactly: environment
			// and receiver, then five int values and one long.
			if (cb_setMaskLayerParams_IIIIIJ == null)
				cb_setMaskLayerParams_IIIIIJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIIJ_V) n_SetMaskLayerParams_IIIIIJ);
			return cb_setMaskLayerParams_IIIIIJ;
		}

		/// <summary>
		/// Java delivers the six values already as int and long, and they reach the managed setter
		/// in the same order.
		/// </summary>
		static void n_SetMaskLayerParams_IIIIIJ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, int p4, long p5)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMaskLayerParams (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		IntPtr id_setMaskLayerParams_IIIIIJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='setMaskLayerParams' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='long']]"
		public unsafe void SetMaskLayerParams (int p0, int p1, int p2, int p3, int p4, long p5)
		{
			if (id_setMaskLayerParams_IIIIIJ == IntPtr.Zero)
				id_setMaskLayerParams_IIIIIJ = JNIEnv.GetMethodID (class_ref, "setMaskLayerParams", "(IIIIIJ)V");
			// Six slots, one per parameter. The order has to follow (IIIIIJ)V exactly, because JNI
			// reads arguments by position and not by name.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			// JValue(long) fills the last slot as a 64-bit value to match J; for example, a p5 of
			// 5000L reaches Java as the long 5000.
			__args [5] = new JValue (p5);
			JNIEnv.CallVoidMethod (Handle, id_setMaskLayerParams_IIIIIJ, __args);
		}

#pragma warning disable 0169
		static Delegate? cb_setMyLocationRotateAngle_F;
		static Delegate GetSetMyLocationRotateAngle_FHandler ()
		{
			// Float callback for setMyLocationRotateAngle; the marshal type carries a float
			// argument.
			if (cb_setMyLocationRotateAngle_F == null)
				cb_setMyLocationRotateAngle_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetMyLocationRotateAngle_F);
			return cb_setMyLocationRotateAngle_F;
		}

		static void n_SetMyLocationRotateAngle_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMyLocationRotateAngle (p0);
		}
#pragma warning restore 0169

		IntPtr id_setMyLocationRotateAngle_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='setMyLocationRotateAngle' and count(parameter)=1 and parameter[1][@type='float']]"
		public unsafe void SetMyLocationRotateAngle (float p0)
		{
			if (id_setMyLocationRotateAngle_F == IntPtr.Zero)
				id_setMyLocationRotateAngle_F = JNIEnv.GetMethodID (class_ref, "setMyLocationRotateAngle", "(F)V");
			JValue* __args = stackalloc JValue [1];
			// JValue(float) keeps the value as a 32-bit float for F; for example, 90.5f arrives in
			// Java as 90.5f.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setMyLocationRotateAngle_F, __args);
		}

#pragma warning disable 0169
		static Delegate? cb_setMyLocationType_I;
		static Delegate GetSetMyLocationType_IHandler ()
		{
			// Int callback for setMyLocationType, using the single-int marshal type.
			if (cb_setMyLocationType_I == null)
				cb_setMyLocationType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMyLocationType_I);
			return cb_setMyLocationType_I;
		}

		static void n_SetMyLocationType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMyLocationType (p0);
		}
#pragma warning restore 0169

		IntPtr id_setMyLocationType_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='setMyLocationType' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe void SetMyLocationType (int p0)
		{
			if (id_setMyLocationType_I == IntPtr.Zero)
				id_setMyLocationType_I = JNIEnv.GetMethodID (class_ref, "setMyLocationType", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setMyLocationType_I, __args);
		}

#pragma warning disable 0169
		static Delegate? cb_setNaviLabelEnable_ZII;
		static Delegate GetSetNaviLabelEnable_ZIIHandler ()
		{
			// _JniMarshal_PPZII_V matches the three-argument native method: a bool followed by two
			// int values.
			if (cb_setNaviLabelEnable_ZII == null)
				cb_setNaviLabelEnable_ZII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZII_V) n_SetNaviLabelEnable_ZII);
			return cb_setNaviLabelEnable_ZII;
		}

		/// <summary>
		/// The three Java values arrive already converted and are forwarded in order to
		/// SetNaviLabelEnable.
		/// </summary>
		static void n_SetNaviLabelEnable_ZII (IntPtr jnienv, IntPtr native__this, bool p0, int p1, int p2)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetNaviLabelEnable (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_setNaviLabelEnable_ZII;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='setNaviLabelEnable' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		public unsafe void SetNaviLabelEnable (bool p0, int p1, int p2)
		{
			if (id_setNaviLabelEnable_ZII == IntPtr.Zero)
				id_setNaviLabelEnable_ZII = JNIEnv.GetMethodID (class_ref, "setNaviLabelEnable", "(ZII)V");
			// Three slots are filled in parameter order to match (ZII)V; for example,
			// SetNaviLabelEnable(true, 3, 7) fills them with true, 3 and 7.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_setNaviLabelEnable_ZII, __args);
		}

#pragma warning disable 0169
		static Delegate? cb_setOnCameraChangeListener_Lcom_amap_api_maps_AMap_OnCameraChangeListener_;
		static Delegate GetSetOnCameraChangeListener_Lcom_amap_api_maps_AMap_OnCameraChangeListener_Handler ()
		{
			// Callback cache for setOnCameraChangeListener, built once like the other listener
			// setters.
			if (cb_setOnCameraChangeListener_Lcom_amap_api_maps_AMap_OnCameraChangeListener_ == null)
				cb_setOnCameraChangeListener_Lcom_amap_api_maps_AMap_OnCameraChangeListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnCameraChangeListener_Lcom_amap_api_maps_AMap_OnCameraChangeListener_);
			return cb_setOnCameraChangeListener_Lcom_amap_api_maps_AMap_OnCameraChangeListener_;
		}

		static void n_SetOnCameraChangeListener_Lcom_amap_api_maps_AMap_OnCameraChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java listener reference becomes the managed IOnCameraChangeListener; a Java null
			// arrives as null.
			global::Com.Amap.Api.Maps.AMap.IOnCameraChangeListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.AMap.IOnCameraChangeListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOnCameraChangeListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_setOnCameraChangeListener_Lcom_amap_api_maps_AMap_OnCameraChangeListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='setOnCameraChangeListener' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.AMap.OnCameraChangeListener']]"
		public unsafe void SetOnCameraChangeListener (global::Com.Amap.Api.Maps.AMap.IOnCameraChangeListener? p0)
		{
			if (id_setOnCameraChangeListener_Lcom_amap_api_maps_AMap_OnCameraChangeListener_ == IntPtr.Zero)
				id_setOnCameraChangeListener_Lcom_amap_api_maps_AMap_OnCameraChangeListener_ = JNIEnv.GetMethodID (class_ref, "setOnCameraChangeListener", "(Lcom/amap/api/maps/AMap$OnCameraChangeListener;)V");
			JValue* __args = stackalloc JValue [1];
			// Null becomes IntPtr.Zero, which Java receives as null; any other listener is cast to
			// Java.Lang.Object to get its handle.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_setOnCameraChangeListener_Lcom_amap_api_maps_AMap_OnCameraChangeListener_, __args);
		}

#pragma warning disable 0169
		static Delegate? cb_setOnIndoorBuildingActiveListener_Lcom_amap_api_maps_AMap_OnIndoorBuildingActiveListener_;
		static Delegate GetSetOnIndoorBuildingActiveListener_Lcom_amap_api_maps_AMap_OnIndoorBuildingActiveListener_Handler ()
		{
			// Callback cache for setOnIndoorBuildingActiveListener, set on the first request and
			// returned afterwards.
			if (cb_setOnIndoorBuildingActiveListener_Lcom_amap_api_maps_AMap_OnIndoorBuildingActiveListener_ == null)
				cb_setOnIndoorBuildingActiveListener_Lcom_amap_api_maps_AMap_OnIndoorBuildingActiveListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnIndoorBuildingActiveListener_Lcom_amap_api_maps_AMap_OnIndoorBuildingActiveListener_);
			return cb_setOnIndoorBuildingActiveListener_Lcom_amap_api_maps_AMap_OnIndoorBuildingActiveListener_;
		}

		static void n_SetOnIndoorBuildingActiveListener_Lcom_amap_api_maps_AMap_OnIndoorBuildingActiveListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java listener is wrapped as IOnIndoorBuildingActiveListener without taking over
			// its reference.
			global::Com.Amap.Api.Maps.AMap.IOnIndoorBuildingActiveListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.AMap.IOnIndoorBuildingActiveListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOnIndoorBuildingActiveListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_setOnIndoorBuildingActiveListener_Lcom_amap_api_maps_AMap_OnIndoorBuildingActiveListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IAMap']/method[@name='setOnIndoorBuildingActiveListener' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.AMap.OnIndoorBuildingActiveListener']]"
		public unsafe void SetOnIndoorBuildingActiveListener (global::Com.Amap.Api.Maps.AMap.IOnIndoorBuildingActiveListener? p0)
		{
			// Looked up with the nested AMap$OnIndoorBuildingActiveListener signature and cached
			// per invoker.
			if (id_setOnIndoorBuildingActiveListener_Lcom_amap_api_maps_AMap_OnIndoorBuildingActiveListener_ == IntPtr.Zero)
				id_setOnIndoorBuildingActiveListener_Lcom_amap_api_maps_AMap_OnIndoorBuildingActiveListener_ = JNIEnv.GetMethodID (class_ref, "setOnIndoorBuildingActiveListener", "(Lcom/amap/api/maps/AMap$OnIndoorBuildingActiveListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The listener handle is passed through as a reference; no local reference is made, so
			// nothing is released afterwards.
			JNIEnv.CallVoidMethod  (Handle, id_setOnIndoorBuildingActiveListener_Lcom_amap_api_maps_AMap_OnIndoorBuildingActiveListener_, __args);
		}
	}
}
