/*
 * Connects managed code and a Java map object over JNI for a group of void setter calls: listener
 * registration, a render frame rate, two boolean switches and a byte array of texture data. Each
 * setter is built from three pieces that work together: a static Get...Handler that builds and
 * caches a delegate, a static n_ callback that Java invokes through that delegate, and a public
 * instance method that calls into Java. Outgoing calls resolve a method ID once into a shared
 * static id_ field, pack the argument into a stack JValue and run JNIEnv.CallVoidMethod on this
 * wrapper's Handle. Incoming calls go the other way: the n_ callback turns raw JNI handles into
 * managed objects and then calls the interface method on the resolved target. The byte array path
 * copies contents back after each call so both sides see changes.
 */
using System;
using Android.Runtime;

namespace Com.Renlera.Amap.Mapcore.Interfaces {

	internal partial class IAMapInvoker : Java.Lang.Object, global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap {
		/// <summary>
		/// Returns the delegate that Java-to-managed registration uses for
		/// setOnInfoWindowClickListener. The delegate is created only on the first request and kept
		/// in the static cb_ field, so later requests get the same instance. Holding it in a static
		/// field also keeps the garbage collector from reclaiming a delegate that native code may
		/// still point to.
		/// </summary>
		static Delegate GetSetOnInfoWindowClickListener_Lcom_amap_api_maps_AMap_OnInfoWindowClickListener_Handler ()
		{
			// The null check makes creation lazy. The cast to _JniMarshal_PPL_V fixes the
			// delegate's shape: environment pointer, object pointer and one object reference, with
			// a void return. This shape must match the n_ callback and the Java method's single
			// object parameter.
			if (cb_setOnInfoWindowClickListener_Lcom_amap_api_maps_AMap_OnInfoWindowClickListener_ == null)
				cb_setOnInfoWindowClickListener_Lcom_amap_api_maps_AMap_OnInfoWindowClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnInfoWindowClickListener_Lcom_amap_api_maps_AMap_OnInfoWindowClickListener_);
			return cb_setOnInfoWindowClickListener_Lcom_amap_api_maps_AMap_OnInfoWindowClickListener_;
		}

		/// <summary>
		/// Entry point invoked from Java with raw pointers. jnienv is the JNI environment,
		/// native__this is the Java object being called, and native_p0 is the listener reference
		/// passed by the Java caller.
		/// </summary>
		static void n_SetOnInfoWindowClickListener_Lcom_amap_api_maps_AMap_OnInfoWindowClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves ownership of the incoming reference with the JNI caller, so
			// nothing here deletes it. The result is typed as IAMap, so the call below dispatches
			// through the interface to whatever managed type backs that Java object.
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener reference goes through the same lookup, yielding a managed
			// IOnInfoWindowClickListener. This overload takes no jnienv argument, unlike the one
			// used for native__this.
			global::Com.Amap.Api.Maps.AMap.IOnInfoWindowClickListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.AMap.IOnInfoWindowClickListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The managed target decides what registering the listener means. When that target is
			// an IAMapInvoker, the call goes straight back into Java through the public method
			// below.
			__this.SetOnInfoWindowClickListener (p0);
		}

		/// <summary>
		/// Forwards the listener to the Java setOnInfoWindowClickListener method of the wrapped
		/// object.
		/// </summary>
		public unsafe void SetOnInfoWindowClickListener (global::Com.Amap.Api.Maps.AMap.IOnInfoWindowClickListener? p0)
		{
			// The lookup runs against class_ref only while the cached ID is still IntPtr.Zero;
			// every later call reuses the stored ID. The signature "(L...;)V" means one object
			// parameter of the nested type AMap$OnInfoWindowClickListener and a void return. If
			// either the name or the signature differs from the Java declaration, the lookup does
			// not find the method.
			if (id_setOnInfoWindowClickListener_Lcom_amap_api_maps_AMap_OnInfoWindowClickListener_ == IntPtr.Zero)
				id_setOnInfoWindowClickListener_Lcom_amap_api_maps_AMap_OnInfoWindowClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnInfoWindowClickListener", "(Lcom/amap/api/maps/AMap$OnInfoWindowClickListener;)V");
			// A single JValue on the stack holds the one argument. It lives only until this method
			// returns, which is enough because CallVoidMethod reads it during the call.
			JValue* __args = stackalloc JValue [1];
			// A null listener becomes IntPtr.Zero, so Java receives a null reference. Otherwise
			// the cast to Java.Lang.Object exposes the JNI handle of the peer object. This
			// requires p0 to be a Java.Lang.Object at runtime, or the cast throws
			// InvalidCastException.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Calls the method on Handle, the Java reference this invoker wraps. Java's normal
			// virtual dispatch picks the implementation.
			JNIEnv.CallVoidMethod (Handle, id_setOnInfoWindowClickListener_Lcom_amap_api_maps_AMap_OnInfoWindowClickListener_, __args);
		}

		/// <summary>
		/// Same cached-delegate pattern, for the map click listener. Its cb_ field is separate from
		/// the info window one, so each setter registers its own callback.
		/// </summary>
		static Delegate GetSetOnMapClickListener_Lcom_amap_api_maps_AMap_OnMapClickListener_Handler ()
		{
			if (cb_setOnMapClickListener_Lcom_amap_api_maps_AMap_OnMapClickListener_ == null)
				cb_setOnMapClickListener_Lcom_amap_api_maps_AMap_OnMapClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnMapClickListener_Lcom_amap_api_maps_AMap_OnMapClickListener_);
			return cb_setOnMapClickListener_Lcom_amap_api_maps_AMap_OnMapClickListener_;
		}

		/// <summary>
		/// Resolves the target and the IOnMapClickListener from borrowed references, then hands the
		/// listener to the managed implementation.
		/// </summary>
		static void n_SetOnMapClickListener_Lcom_amap_api_maps_AMap_OnMapClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Amap.Api.Maps.AMap.IOnMapClickListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.AMap.IOnMapClickListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOnMapClickListener (p0);
		}

		public unsafe void SetOnMapClickListener (global::Com.Amap.Api.Maps.AMap.IOnMapClickListener? p0)
		{
			// The method name and the "$OnMapClickListener" type in the signature must both match
			// the Java side exactly, because JNI lookups are case-sensitive.
			if (id_setOnMapClickListener_Lcom_amap_api_maps_AMap_OnMapClickListener_ == IntPtr.Zero)
				id_setOnMapClickListener_Lcom_amap_api_maps_AMap_OnMapClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnMapClickListener", "(Lcom/amap/api/maps/AMap$OnMapClickListener;)V");
			JValue* __args = stackalloc JValue [1];
			// For a listener whose peer Handle is h, __args[0] holds h and Java receives that same
			// object. For null it receives a null reference.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setOnMapClickListener_Lcom_amap_api_maps_AMap_OnMapClickListener_, __args);
		}

		/// <summary>
		/// Handler for the long-click listener. It uses the same three-pointer delegate shape,
		/// because the argument is again an object reference.
		/// </summary>
		static Delegate GetSetOnMapLongClickListener_Lcom_amap_api_maps_AMap_OnMapLongClickListener_Handler ()
		{
			if (cb_setOnMapLongClickListener_Lcom_amap_api_maps_AMap_OnMapLongClickListener_ == null)
				cb_setOnMapLongClickListener_Lcom_amap_api_maps_AMap_OnMapLongClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnMapLongClickListener_Lcom_amap_api_maps_AMap_OnMapLongClickListener_);
			return cb_setOnMapLongClickListener_Lcom_amap_api_maps_AMap_OnMapLongClickListener_;
		}

		/// <summary>
		/// Converts the borrowed handles to managed objects and dispatches
		/// SetOnMapLongClickListener through IAMap.
		/// </summary>
		static void n_SetOnMapLongClickListener_Lcom_amap_api_maps_AMap_OnMapLongClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Amap.Api.Maps.AMap.IOnMapLongClickListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.AMap.IOnMapLongClickListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOnMapLongClickListener (p0);
		}

		public unsafe void SetOnMapLongClickListener (global::Com.Amap.Api.Maps.AMap.IOnMapLongClickListener? p0)
		{
			// The ID is cached in its own id_ field, so this lookup does not share state with the
			// map click setter.
			if (id_setOnMapLongClickListener_Lcom_amap_api_maps_AMap_OnMapLongClickListener_ == IntPtr.Zero)
				id_setOnMapLongClickListener_Lcom_amap_api_maps_AMap_OnMapLongClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnMapLongClickListener", "(Lcom/amap/api/maps/AMap$OnMapLongClickListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setOnMapLongClickListener_Lcom_amap_api_maps_AMap_OnMapLongClickListener_, __args);
		}

		/// <summary>
		/// Handler for the touch listener, created once and cached like the others.
		/// </summary>
		static Delegate GetSetOnMapTouchListener_Lcom_amap_api_maps_AMap_OnMapTouchListener_Handler ()
		{
			if (cb_setOnMapTouchListener_Lcom_amap_api_maps_AMap_OnMapTouchListener_ == null)
				cb_setOnMapTouchListener_Lcom_amap_api_maps_AMap_OnMapTouchListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnMapTouchListener_Lcom_amap_api_maps_AMap_OnMapTouchListener_);
			return cb_setOnMapTouchListener_Lcom_amap_api_maps_AMap_OnMapTouchListener_;
		}

		/// <summary>
		/// Receives the touch listener reference from Java and forwards it as an
		/// IOnMapTouchListener.
		/// </summary>
		static void n_SetOnMapTouchListener_Lcom_amap_api_maps_AMap_OnMapTouchListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Amap.Api.Maps.AMap.IOnMapTouchListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.AMap.IOnMapTouchListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOnMapTouchListener (p0);
		}

		public unsafe void SetOnMapTouchListener (global::Com.Amap.Api.Maps.AMap.IOnMapTouchListener? p0)
		{
			// Looks up setOnMapTouchListener with a signature naming AMap$OnMapTouchListener as
			// the parameter type.
			if (id_setOnMapTouchListener_Lcom_amap_api_maps_AMap_OnMapTouchListener_ == IntPtr.Zero)
				id_setOnMapTouchListener_Lcom_amap_api_maps_AMap_OnMapTouchListener_ = JNIEnv.GetMethodID (class_ref, "setOnMapTouchListener", "(Lcom/amap/api/maps/AMap$OnMapTouchListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setOnMapTouchListener_Lcom_amap_api_maps_AMap_OnMapTouchListener_, __args);
		}

		/// <summary>
		/// Handler for the map-loaded listener. The managed and Java method names spell "Maploaded"
		/// with a lowercase l, while the listener type is OnMapLoadedListener.
		/// </summary>
		static Delegate GetSetOnMaploadedListener_Lcom_amap_api_maps_AMap_OnMapLoadedListener_Handler ()
		{
			if (cb_setOnMaploadedListener_Lcom_amap_api_maps_AMap_OnMapLoadedListener_ == null)
				cb_setOnMaploadedListener_Lcom_amap_api_maps_AMap_OnMapLoadedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnMaploadedListener_Lcom_amap_api_maps_AMap_OnMapLoadedListener_);
			return cb_setOnMaploadedListener_Lcom_amap_api_maps_AMap_OnMapLoadedListener_;
		}

		/// <summary>
		/// Dispatches to SetOnMaploadedListener. This name has to stay as written to match the
		/// interface member.
		/// </summary>
		static void n_SetOnMaploadedListener_Lcom_amap_api_maps_AMap_OnMapLoadedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Amap.Api.Maps.AMap.IOnMapLoadedListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.AMap.IOnMapLoadedListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOnMaploadedListener (p0);
		}

		public unsafe void SetOnMaploadedListener (global::Com.Amap.Api.Maps.AMap.IOnMapLoadedListener? p0)
		{
			// The lookup string is "setOnMaploadedListener" exactly. Changing it to
			// "setOnMapLoadedListener" would ask Java for a different method name.
			if (id_setOnMaploadedListener_Lcom_amap_api_maps_AMap_OnMapLoadedListener_ == IntPtr.Zero)
				id_setOnMaploadedListener_Lcom_amap_api_maps_AMap_OnMapLoadedListener_ = JNIEnv.GetMethodID (class_ref, "setOnMaploadedListener", "(Lcom/amap/api/maps/AMap$OnMapLoadedListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setOnMaploadedListener_Lcom_amap_api_maps_AMap_OnMapLoadedListener_, __args);
		}

		/// <summary>
		/// Handler for the marker click listener, following the same lazy cache.
		/// </summary>
		static Delegate GetSetOnMarkerClickListener_Lcom_amap_api_maps_AMap_OnMarkerClickListener_Handler ()
		{
			if (cb_setOnMarkerClickListener_Lcom_amap_api_maps_AMap_OnMarkerClickListener_ == null)
				cb_setOnMarkerClickListener_Lcom_amap_api_maps_AMap_OnMarkerClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnMarkerClickListener_Lcom_amap_api_maps_AMap_OnMarkerClickListener_);
			return cb_setOnMarkerClickListener_Lcom_amap_api_maps_AMap_OnMarkerClickListener_;
		}

		/// <summary>
		/// Converts the marker click listener handle and passes it to the managed implementation.
		/// </summary>
		static void n_SetOnMarkerClickListener_Lcom_amap_api_maps_AMap_OnMarkerClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Amap.Api.Maps.AMap.IOnMarkerClickListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.AMap.IOnMarkerClickListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOnMarkerClickListener (p0);
		}

		public unsafe void SetOnMarkerClickListener (global::Com.Amap.Api.Maps.AMap.IOnMarkerClickListener? p0)
		{
			// Resolves setOnMarkerClickListener once, then reuses the ID.
			if (id_setOnMarkerClickListener_Lcom_amap_api_maps_AMap_OnMarkerClickListener_ == IntPtr.Zero)
				id_setOnMarkerClickListener_Lcom_amap_api_maps_AMap_OnMarkerClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnMarkerClickListener", "(Lcom/amap/api/maps/AMap$OnMarkerClickListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setOnMarkerClickListener_Lcom_amap_api_maps_AMap_OnMarkerClickListener_, __args);
		}

		/// <summary>
		/// Handler for the marker drag listener.
		/// </summary>
		static Delegate GetSetOnMarkerDragListener_Lcom_amap_api_maps_AMap_OnMarkerDragListener_Handler ()
		{
			if (cb_setOnMarkerDragListener_Lcom_amap_api_maps_AMap_OnMarkerDragListener_ == null)
				cb_setOnMarkerDragListener_Lcom_amap_api_maps_AMap_OnMarkerDragListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnMarkerDragListener_Lcom_amap_api_maps_AMap_OnMarkerDragListener_);
			return cb_setOnMarkerDragListener_Lcom_amap_api_maps_AMap_OnMarkerDragListener_;
		}

		/// <summary>
		/// Converts the drag listener reference and forwards it through IAMap.
		/// </summary>
		static void n_SetOnMarkerDragListener_Lcom_amap_api_maps_AMap_OnMarkerDragListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Amap.Api.Maps.AMap.IOnMarkerDragListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.AMap.IOnMarkerDragListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOnMarkerDragListener (p0);
		}

		public unsafe void SetOnMarkerDragListener (global::Com.Amap.Api.Maps.AMap.IOnMarkerDragListener? p0)
		{
			// The signature names AMap$OnMarkerDragListener. Java rejects the lookup if the
			// parameter type differs.
			if (id_setOnMarkerDragListener_Lcom_amap_api_maps_AMap_OnMarkerDragListener_ == IntPtr.Zero)
				id_setOnMarkerDragListener_Lcom_amap_api_maps_AMap_OnMarkerDragListener_ = JNIEnv.GetMethodID (class_ref, "setOnMarkerDragListener", "(Lcom/amap/api/maps/AMap$OnMarkerDragListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setOnMarkerDragListener_Lcom_amap_api_maps_AMap_OnMarkerDragListener_, __args);
		}

		/// <summary>
		/// Handler for the multi-point click listener.
		/// </summary>
		static Delegate GetSetOnMultiPointClickListener_Lcom_amap_api_maps_AMap_OnMultiPointClickListener_Handler ()
		{
			if (cb_setOnMultiPointClickListener_Lcom_amap_api_maps_AMap_OnMultiPointClickListener_ == null)
				cb_setOnMultiPointClickListener_Lcom_amap_api_maps_AMap_OnMultiPointClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnMultiPointClickListener_Lcom_amap_api_maps_AMap_OnMultiPointClickListener_);
			return cb_setOnMultiPointClickListener_Lcom_amap_api_maps_AMap_OnMultiPointClickListener_;
		}

		/// <summary>
		/// Forwards the multi-point click listener received from Java.
		/// </summary>
		static void n_SetOnMultiPointClickListener_Lcom_amap_api_maps_AMap_OnMultiPointClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Amap.Api.Maps.AMap.IOnMultiPointClickListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.AMap.IOnMultiPointClickListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOnMultiPointClickListener (p0);
		}

		public unsafe void SetOnMultiPointClickListener (global::Com.Amap.Api.Maps.AMap.IOnMultiPointClickListener? p0)
		{
			// Resolves setOnMultiPointClickListener against class_ref on first use.
			if (id_setOnMultiPointClickListener_Lcom_amap_api_maps_AMap_OnMultiPointClickListener_ == IntPtr.Zero)
				id_setOnMultiPointClickListener_Lcom_amap_api_maps_AMap_OnMultiPointClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnMultiPointClickListener", "(Lcom/amap/api/maps/AMap$OnMultiPointClickListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setOnMultiPointClickListener_Lcom_amap_api_maps_AMap_OnMultiPointClickListener_, __args);
		}

		/// <summary>
		/// Handler for the location-change listener.
		/// </summary>
		static Delegate GetSetOnMyLocationChangeListener_Lcom_amap_api_maps_AMap_OnMyLocationChangeListener_Handler ()
		{
			if (cb_setOnMyLocationChangeListener_Lcom_amap_api_maps_AMap_OnMyLocationChangeListener_ == null)
				cb_setOnMyLocationChangeListener_Lcom_amap_api_maps_AMap_OnMyLocationChangeListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnMyLocationChangeListener_Lcom_amap_api_maps_AMap_OnMyLocationChangeListener_);
			return cb_setOnMyLocationChangeListener_Lcom_amap_api_maps_AMap_OnMyLocationChangeListener_;
		}

		/// <summary>
		/// Converts the location-change listener and calls the managed setter.
		/// </summary>
		static void n_SetOnMyLocationChangeListener_Lcom_amap_api_maps_AMap_OnMyLocationChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Amap.Api.Maps.AMap.IOnMyLocationChangeListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.AMap.IOnMyLocationChangeListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOnMyLocationChangeListener (p0);
		}

		public unsafe void SetOnMyLocationChangeListener (global::Com.Amap.Api.Maps.AMap.IOnMyLocationChangeListener? p0)
		{
			// Caches the setOnMyLocationChangeListener method ID. After that, the call costs only
			// the argument packing and CallVoidMethod.
			if (id_setOnMyLocationChangeListener_Lcom_amap_api_maps_AMap_OnMyLocationChangeListener_ == IntPtr.Zero)
				id_setOnMyLocationChangeListener_Lcom_amap_api_maps_AMap_OnMyLocationChangeListener_ = JNIEnv.GetMethodID (class_ref, "setOnMyLocationChangeListener", "(Lcom/amap/api/maps/AMap$OnMyLocationChangeListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setOnMyLocationChangeListener_Lcom_amap_api_maps_AMap_OnMyLocationChangeListener_, __args);
		}

		/// <summary>
		/// Handler for the POI click listener. "POI" is upper case in both the managed and Java
		/// names.
		/// </summary>
		static Delegate GetSetOnPOIClickListener_Lcom_amap_api_maps_AMap_OnPOIClickListener_Handler ()
		{
			if (cb_setOnPOIClickListener_Lcom_amap_api_maps_AMap_OnPOIClickListener_ == null)
				cb_setOnPOIClickListener_Lcom_amap_api_maps_AMap_OnPOIClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnPOIClickListener_Lcom_amap_api_maps_AMap_OnPOIClickListener_);
			return cb_setOnPOIClickListener_Lcom_amap_api_maps_AMap_OnPOIClickListener_;
		}

		/// <summary>
		/// Forwards the IOnPOIClickListener received from Java.
		/// </summary>
		static void n_SetOnPOIClickListener_Lcom_amap_api_maps_AMap_OnPOIClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Amap.Api.Maps.AMap.IOnPOIClickListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.AMap.IOnPOIClickListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOnPOIClickListener (p0);
		}

		public unsafe void SetOnPOIClickListener (global::Com.Amap.Api.Maps.AMap.IOnPOIClickListener? p0)
		{
			// Looks up setOnPOIClickListener with its AMap$OnPOIClickListener parameter type.
			if (id_setOnPOIClickListener_Lcom_amap_api_maps_AMap_OnPOIClickListener_ == IntPtr.Zero)
				id_setOnPOIClickListener_Lcom_amap_api_maps_AMap_OnPOIClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnPOIClickListener", "(Lcom/amap/api/maps/AMap$OnPOIClickListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setOnPOIClickListener_Lcom_amap_api_maps_AMap_OnPOIClickListener_, __args);
		}

		/// <summary>
		/// Handler for the polyline click listener, the last listener setter in this group.
		/// </summary>
		static Delegate GetSetOnPolylineClickListener_Lcom_amap_api_maps_AMap_OnPolylineClickListener_Handler ()
		{
			if (cb_setOnPolylineClickListener_Lcom_amap_api_maps_AMap_OnPolylineClickListener_ == null)
				cb_setOnPolylineClickListener_Lcom_amap_api_maps_AMap_OnPolylineClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnPolylineClickListener_Lcom_amap_api_maps_AMap_OnPolylineClickListener_);
			return cb_setOnPolylineClickListener_Lcom_amap_api_maps_AMap_OnPolylineClickListener_;
		}

		/// <summary>
		/// Converts and forwards the polyline click listener.
		/// </summary>
		static void n_SetOnPolylineClickListener_Lcom_amap_api_maps_AMap_OnPolylineClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Amap.Api.Maps.AMap.IOnPolylineClickListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.AMap.IOnPolylineClickListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOnPolylineClickListener (p0);
		}

		public unsafe void SetOnPolylineClickListener (global::Com.Amap.Api.Maps.AMap.IOnPolylineClickListener? p0)
		{
			// Resolves setOnPolylineClickListener once per process.
			if (id_setOnPolylineClickListener_Lcom_amap_api_maps_AMap_OnPolylineClickListener_ == IntPtr.Zero)
				id_setOnPolylineClickListener_Lcom_amap_api_maps_AMap_OnPolylineClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnPolylineClickListener", "(Lcom/amap/api/maps/AMap$OnPolylineClickListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setOnPolylineClickListener_Lcom_amap_api_maps_AMap_OnPolylineClickListener_, __args);
		}

		/// <summary>
		/// Cast to _JniMarshal_PPI_V, because the single argument is a primitive int passed by
		/// value rather than an object reference.
		/// </summary>
		static Delegate GetSetRenderFps_IHandler ()
		{
			if (cb_setRenderFps_I == null)
				cb_setRenderFps_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRenderFps_I);
			return cb_setRenderFps_I;
		}

		/// <summary>
		/// A jint arrives as a plain int, so there is no GetObject call and no ownership question
		/// for the argument.
		/// </summary>
		static void n_SetRenderFps_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetRenderFps (p0);
		}

		public unsafe void SetRenderFps (int p0)
		{
			// "(I)V" declares one int parameter and a void return.
			if (id_setRenderFps_I == IntPtr.Zero)
				id_setRenderFps_I = JNIEnv.GetMethodID (class_ref, "setRenderFps", "(I)V");
			JValue* __args = stackalloc JValue [1];
			// For SetRenderFps(30) the JValue carries the int 30 unchanged. The code applies no
			// range check, so any int, including zero or a negative value, reaches Java as given.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setRenderFps_I, __args);
		}

		/// <summary>
		/// Cast to _JniMarshal_PPZ_V for a boolean argument. Z is the JNI type code for boolean.
		/// </summary>
		static Delegate GetSetRoadArrowEnable_ZHandler ()
		{
			if (cb_setRoadArrowEnable_Z == null)
				cb_setRoadArrowEnable_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetRoadArrowEnable_Z);
			return cb_setRoadArrowEnable_Z;
		}

		/// <summary>
		/// The boolean comes in already marshaled, so only the target object needs resolving.
		/// </summary>
		static void n_SetRoadArrowEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetRoadArrowEnable (p0);
		}

		public unsafe void SetRoadArrowEnable (bool p0)
		{
			if (id_setRoadArrowEnable_Z == IntPtr.Zero)
				id_setRoadArrowEnable_Z = JNIEnv.GetMethodID (class_ref, "setRoadArrowEnable", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// The JValue holds the bool as a JNI boolean for the call.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setRoadArrowEnable_Z, __args);
		}

		/// <summary>
		/// Handler for setRunLowFrame, using the same boolean delegate shape as setRoadArrowEnable.
		/// </summary>
		static Delegate GetSetRunLowFrame_ZHandler ()
		{
			if (cb_setRunLowFrame_Z == null)
				cb_setRunLowFrame_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetRunLowFrame_Z);
			return cb_setRunLowFrame_Z;
		}

		/// <summary>
		/// Resolves the target and passes the boolean straight to SetRunLowFrame.
		/// </summary>
		static void n_SetRunLowFrame_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetRunLowFrame (p0);
		}

		public unsafe void SetRunLowFrame (bool p0)
		{
			// Uses its own id_setRunLowFrame_Z cache, separate from the road arrow setter's ID.
			if (id_setRunLowFrame_Z == IntPtr.Zero)
				id_setRunLowFrame_Z = JNIEnv.GetMethodID (class_ref, "setRunLowFrame", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setRunLowFrame_Z, __args);
		}

		/// <summary>
		/// Uses the object-reference delegate shape, because a Java byte[] is passed as a
		/// reference.
		/// </summary>
		static Delegate GetSetTrafficStyleWithTextureData_arrayBHandler ()
		{
			if (cb_setTrafficStyleWithTextureData_arrayB == null)
				cb_setTrafficStyleWithTextureData_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTrafficStyleWithTextureData_arrayB);
			return cb_setTrafficStyleWithTextureData_arrayB;
		}

		static void n_SetTrafficStyleWithTextureData_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray builds a managed byte[] from the Java array. The managed implementation
			// works on that managed array, not directly on Java memory.
			byte[]? p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetTrafficStyleWithTextureData (p0);
			// After the implementation returns, its changes are written back into the Java array
			// so the Java caller sees them. For example, if the implementation sets p0[0] to 1,
			// element 0 of the Java array is 1 after CopyArray. The copy-back is skipped when p0
			// is null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		/// <summary>
		/// Sends texture bytes to Java and copies any changes Java makes back into the caller's
		/// array.
		/// </summary>
		public unsafe void SetTrafficStyleWithTextureData (byte[]? p0)
		{
			if (id_setTrafficStyleWithTextureData_arrayB == IntPtr.Zero)
				id_setTrafficStyleWithTextureData_arrayB = JNIEnv.GetMethodID (class_ref, "setTrafficStyleWithTextureData", "([B)V");
			// NewArray creates a Java byte array from p0, giving Java its own buffer for the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// Java sees only its own array during the call. The caller's managed array does not
			// change until the copy that follows.
			JNIEnv.CallVoidMethod (Handle, id_setTrafficStyleWithTextureData_arrayB, __args);
			// The copy-back and the release of the local reference both run only when p0 is
			// non-null. CopyArray moves Java's array contents into p0, then DeleteLocalRef frees
			// the reference that NewArray created.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Handler for setVisibilityEx, which takes an int. It uses the same _JniMarshal_PPI_V
		/// shape as the render frame rate, and caches its delegate in cb_setVisibilityEx_I.
		/// </summary>
		static Delegate GetSetVisibilityEx_IHandler ()
		{
			if (cb_setVisibilityEx_I == null)
				cb_setVisibilityEx_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetVisibilityEx_I);
			return cb_setVisibilityEx_I;
		}
	}
}
