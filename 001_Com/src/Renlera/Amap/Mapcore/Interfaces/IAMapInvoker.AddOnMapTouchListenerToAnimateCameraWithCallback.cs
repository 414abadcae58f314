/*
 * Bridges the IAMap interface and a Java map object through JNI, in both directions. Managed
 * callers use the public wrappers: each looks up its Java method ID the first time it runs, packs
 * its arguments into a stack array of JValue, and calls the method on this object's Handle, either
 * as a void call or as an object call whose result is wrapped as a managed peer. Java callers
 * enter through the static n_ methods. A Get..._Handler method creates the delegate for its n_
 * method once and keeps it in a static field. Each n_ method wraps the raw JNI handles as managed
 * objects and calls the same IAMap member on the resolved instance. Method lookups use class_ref,
 * and a null argument reaches Java as a null reference.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Renlera.Amap.Mapcore.Interfaces {
	internal partial class IAMapInvoker : global::Java.Lang.Object, global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap {

		/// <summary>
		/// Method ID for addOnMapTouchListener; IntPtr.Zero means it has not been looked up yet.
		/// This is an instance field, so each invoker instance does its own first lookup and then
		/// reuses the result.
		/// </summary>
		IntPtr id_addOnMapTouchListener_Lcom_amap_api_maps_AMap_OnMapTouchListener_;
		/// <summary>
		/// Registers a touch listener on the Java map; the listener must be a Java peer, because it
		/// is cast to Java.Lang.Object to get its handle.
		/// </summary>
		public unsafe void AddOnMapTouchListener (global::Com.Amap.Api.Maps.AMap.IOnMapTouchListener p0)
		{
			// The signature string must match the Java declaration exactly: one argument of type
			// AMap$OnMapTouchListener and a void return (V). If it differs, GetMethodID finds no
			// method and the call cannot be made.
			if (id_addOnMapTouchListener_Lcom_amap_api_maps_AMap_OnMapTouchListener_ == IntPtr.Zero)
				id_addOnMapTouchListener_Lcom_amap_api_maps_AMap_OnMapTouchListener_ = JNIEnv.GetMethodID (class_ref, "addOnMapTouchListener", "(Lcom/amap/api/maps/AMap$OnMapTouchListener;)V");
			// One JValue slot for each Java parameter. The array lives on the stack only for this
			// call, which is enough because JNI reads the arguments before CallVoidMethod returns.
			JValue* __args = stackalloc JValue [1];
			// A null listener becomes IntPtr.Zero so Java gets null; a listener that is not a
			// Java.Lang.Object fails the cast with InvalidCastException before anything reaches
			// Java.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Invoked on this instance's own handle, so Java's normal virtual dispatch decides
			// which implementation runs.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addOnMapTouchListener_Lcom_amap_api_maps_AMap_OnMapTouchListener_, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Shared across all instances: the delegate that lets Java call
		/// n_AddOnMarkerClickListener. It stays null until the handler getter first runs.
		/// </summary>
		static Delegate cb_addOnMarkerClickListener_Lcom_amap_api_maps_AMap_OnMarkerClickListener_;
#pragma warning restore 0169

		/// <summary>
		/// Builds the Java-to-managed delegate on first request and returns the cached one after
		/// that. The cast to _JniMarshal_PPL_V must fit the n_ method's shape: env, this, one
		/// object reference, no return value.
		/// </summary>
		static Delegate GetAddOnMarkerClickListener_Lcom_amap_api_maps_AMap_OnMarkerClickListener_Handler ()
		{
			if (cb_addOnMarkerClickListener_Lcom_amap_api_maps_AMap_OnMarkerClickListener_ == null)
				cb_addOnMarkerClickListener_Lcom_amap_api_maps_AMap_OnMarkerClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOnMarkerClickListener_Lcom_amap_api_maps_AMap_OnMarkerClickListener_);
			return cb_addOnMarkerClickListener_Lcom_amap_api_maps_AMap_OnMarkerClickListener_;
		}

		/// <summary>
		/// Entry point for Java calling addOnMarkerClickListener on this object. DoNotTransfer is
		/// used because the references passed into a native call still belong to Java, so the
		/// wrappers must not free them.
		/// </summary>
		static void n_AddOnMarkerClickListener_Lcom_amap_api_maps_AMap_OnMarkerClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the managed IAMap peer for the Java receiver; the jnienv overload is used
			// here because the receiver arrives together with the JNI environment pointer.
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Maps.AMap.IOnMarkerClickListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.AMap.IOnMarkerClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The call goes through the interface, so whatever managed class implements IAMap for
			// this handle handles it, not necessarily this invoker.
			__this.AddOnMarkerClickListener (p0);
		}

		/// <summary>
		/// Cached method ID for addOnMarkerClickListener, filled on the first call to
		/// AddOnMarkerClickListener.
		/// </summary>
		IntPtr id_addOnMarkerClickListener_Lcom_amap_api_maps_AMap_OnMarkerClickListener_;
		/// <summary>
		/// Adds a marker click listener; null is passed on as a Java null, and the marshalling is
		/// the same as in AddOnMapTouchListener.
		/// </summary>
		public unsafe void AddOnMarkerClickListener (global::Com.Amap.Api.Maps.AMap.IOnMarkerClickListener p0)
		{
			// Looks up addOnMarkerClickListener only once per instance; the signature names the
			// nested AMap$OnMarkerClickListener type with '$', as JNI expects for inner classes.
			if (id_addOnMarkerClickListener_Lcom_amap_api_maps_AMap_OnMarkerClickListener_ == IntPtr.Zero)
				id_addOnMarkerClickListener_Lcom_amap_api_maps_AMap_OnMarkerClickListener_ = JNIEnv.GetMethodID (class_ref, "addOnMarkerClickListener", "(Lcom/amap/api/maps/AMap$OnMarkerClickListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addOnMarkerClickListener_Lcom_amap_api_maps_AMap_OnMarkerClickListener_, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Static cache for the delegate that routes Java's addOnMarkerDragListener calls into
		/// n_AddOnMarkerDragListener.
		/// </summary>
		static Delegate cb_addOnMarkerDragListener_Lcom_amap_api_maps_AMap_OnMarkerDragListener_;
#pragma warning restore 0169

		/// <summary>
		/// Lazily creates and returns the drag-listener delegate; later calls return the stored
		/// instance, so the delegate is not rebuilt on each registration.
		/// </summary>
		static Delegate GetAddOnMarkerDragListener_Lcom_amap_api_maps_AMap_OnMarkerDragListener_Handler ()
		{
			if (cb_addOnMarkerDragListener_Lcom_amap_api_maps_AMap_OnMarkerDragListener_ == null)
				cb_addOnMarkerDragListener_Lcom_amap_api_maps_AMap_OnMarkerDragListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOnMarkerDragListener_Lcom_amap_api_maps_AMap_OnMarkerDragListener_);
			return cb_addOnMarkerDragListener_Lcom_amap_api_maps_AMap_OnMarkerDragListener_;
		}

		/// <summary>
		/// Wraps the Java receiver and drag listener without taking ownership of their references,
		/// then forwards them to the IAMap implementation.
		/// </summary>
		static void n_AddOnMarkerDragListener_Lcom_amap_api_maps_AMap_OnMarkerDragListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Maps.AMap.IOnMarkerDragListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.AMap.IOnMarkerDragListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddOnMarkerDragListener (p0);
		}

		/// <summary>
		/// Per-instance method ID cache for addOnMarkerDragListener.
		/// </summary>
		IntPtr id_addOnMarkerDragListener_Lcom_amap_api_maps_AMap_OnMarkerDragListener_;
		/// <summary>
		/// Marshals the drag listener as its Java handle, or IntPtr.Zero for null, and invokes the
		/// void Java method.
		/// </summary>
		public unsafe void AddOnMarkerDragListener (global::Com.Amap.Api.Maps.AMap.IOnMarkerDragListener p0)
		{
			if (id_addOnMarkerDragListener_Lcom_amap_api_maps_AMap_OnMarkerDragListener_ == IntPtr.Zero)
				id_addOnMarkerDragListener_Lcom_amap_api_maps_AMap_OnMarkerDragListener_ = JNIEnv.GetMethodID (class_ref, "addOnMarkerDragListener", "(Lcom/amap/api/maps/AMap$OnMarkerDragListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addOnMarkerDragListener_Lcom_amap_api_maps_AMap_OnMarkerDragListener_, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Static delegate cache for the addOnMyLocationChangeListener callback path from Java.
		/// </summary>
		static Delegate cb_addOnMyLocationChangeListener_Lcom_amap_api_maps_AMap_OnMyLocationChangeListener_;
#pragma warning restore 0169

		/// <summary>
		/// Returns the location-listener delegate, creating it from n_AddOnMyLocationChangeListener
		/// the first time.
		/// </summary>
		static Delegate GetAddOnMyLocationChangeListener_Lcom_amap_api_maps_AMap_OnMyLocationChangeListener_Handler ()
		{
			if (cb_addOnMyLocationChangeListener_Lcom_amap_api_maps_AMap_OnMyLocationChangeListener_ == null)
				cb_addOnMyLocationChangeListener_Lcom_amap_api_maps_AMap_OnMyLocationChangeListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOnMyLocationChangeListener_Lcom_amap_api_maps_AMap_OnMyLocationChangeListener_);
			return cb_addOnMyLocationChangeListener_Lcom_amap_api_maps_AMap_OnMyLocationChangeListener_;
		}

		/// <summary>
		/// Java-side entry for registering a location change listener: the receiver and argument
		/// handles are wrapped as managed peers, and then the interface method is called.
		/// </summary>
		static void n_AddOnMyLocationChangeListener_Lcom_amap_api_maps_AMap_OnMyLocationChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Maps.AMap.IOnMyLocationChangeListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.AMap.IOnMyLocationChangeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddOnMyLocationChangeListener (p0);
		}

		/// <summary>
		/// Holds the resolved ID of addOnMyLocationChangeListener once the first call has looked it
		/// up.
		/// </summary>
		IntPtr id_addOnMyLocationChangeListener_Lcom_amap_api_maps_AMap_OnMyLocationChangeListener_;
		/// <summary>
		/// Passes a location change listener to the Java map; the one-slot argument array and the
		/// null-to-Zero mapping follow the same pattern as the other listener adders.
		/// </summary>
		public unsafe void AddOnMyLocationChangeListener (global::Com.Amap.Api.Maps.AMap.IOnMyLocationChangeListener p0)
		{
			if (id_addOnMyLocationChangeListener_Lcom_amap_api_maps_AMap_OnMyLocationChangeListener_ == IntPtr.Zero)
				id_addOnMyLocationChangeListener_Lcom_amap_api_maps_AMap_OnMyLocationChangeListener_ = JNIEnv.GetMethodID (class_ref, "addOnMyLocationChangeListener", "(Lcom/amap/api/maps/AMap$OnMyLocationChangeListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addOnMyLocationChangeListener_Lcom_amap_api_maps_AMap_OnMyLocationChangeListener_, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Static cache for the delegate behind Java calls to addOnPOIClickListener.
		/// </summary>
		static Delegate cb_addOnPOIClickListener_Lcom_amap_api_maps_AMap_OnPOIClickListener_;
#pragma warning restore 0169

		/// <summary>
		/// Creates the POI-click delegate on first use; the PPL_V marshal type matches
		/// n_AddOnPOIClickListener's three IntPtr parameters and void return.
		/// </summary>
		static Delegate GetAddOnPOIClickListener_Lcom_amap_api_maps_AMap_OnPOIClickListener_Handler ()
		{
			if (cb_addOnPOIClickListener_Lcom_amap_api_maps_AMap_OnPOIClickListener_ == null)
				cb_addOnPOIClickListener_Lcom_amap_api_maps_AMap_OnPOIClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOnPOIClickListener_Lcom_amap_api_maps_AMap_OnPOIClickListener_);
			return cb_addOnPOIClickListener_Lcom_amap_api_maps_AMap_OnPOIClickListener_;
		}

		/// <summary>
		/// Receives a Java call to addOnPOIClickListener, wraps both handles without owning them,
		/// and dispatches to the managed IAMap.
		/// </summary>
		static void n_AddOnPOIClickListener_Lcom_amap_api_maps_AMap_OnPOIClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Maps.AMap.IOnPOIClickListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.AMap.IOnPOIClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddOnPOIClickListener (p0);
		}

		/// <summary>
		/// Per-instance method ID for addOnPOIClickListener.
		/// </summary>
		IntPtr id_addOnPOIClickListener_Lcom_amap_api_maps_AMap_OnPOIClickListener_;
		/// <summary>
		/// Registers a POI click listener on the Java object through a void JNI call.
		/// </summary>
		public unsafe void AddOnPOIClickListener (global::Com.Amap.Api.Maps.AMap.IOnPOIClickListener p0)
		{
			if (id_addOnPOIClickListener_Lcom_amap_api_maps_AMap_OnPOIClickListener_ == IntPtr.Zero)
				id_addOnPOIClickListener_Lcom_amap_api_maps_AMap_OnPOIClickListener_ = JNIEnv.GetMethodID (class_ref, "addOnPOIClickListener", "(Lcom/amap/api/maps/AMap$OnPOIClickListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addOnPOIClickListener_Lcom_amap_api_maps_AMap_OnPOIClickListener_, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Static cache for the delegate through which Java reaches n_AddOnPolylineClickListener.
		/// </summary>
		static Delegate cb_addOnPolylineClickListener_Lcom_amap_api_maps_AMap_OnPolylineClickListener_;
#pragma warning restore 0169

		/// <summary>
		/// Lazily builds the polyline-click delegate and hands back the same instance on every
		/// later call.
		/// </summary>
		static Delegate GetAddOnPolylineClickListener_Lcom_amap_api_maps_AMap_OnPolylineClickListener_Handler ()
		{
			if (cb_addOnPolylineClickListener_Lcom_amap_api_maps_AMap_OnPolylineClickListener_ == null)
				cb_addOnPolylineClickListener_Lcom_amap_api_maps_AMap_OnPolylineClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOnPolylineClickListener_Lcom_amap_api_maps_AMap_OnPolylineClickListener_);
			return cb_addOnPolylineClickListener_Lcom_amap_api_maps_AMap_OnPolylineClickListener_;
		}

		/// <summary>
		/// Converts the raw receiver and listener handles to managed objects, with Java keeping
		/// ownership, and forwards the registration.
		/// </summary>
		static void n_AddOnPolylineClickListener_Lcom_amap_api_maps_AMap_OnPolylineClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Maps.AMap.IOnPolylineClickListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.AMap.IOnPolylineClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddOnPolylineClickListener (p0);
		}

		/// <summary>
		/// Method ID for addOnPolylineClickListener, resolved lazily against class_ref.
		/// </summary>
		IntPtr id_addOnPolylineClickListener_Lcom_amap_api_maps_AMap_OnPolylineClickListener_;
		/// <summary>
		/// Adds a polyline click listener; the argument becomes a one-element JValue array passed
		/// to CallVoidMethod.
		/// </summary>
		public unsafe void AddOnPolylineClickListener (global::Com.Amap.Api.Maps.AMap.IOnPolylineClickListener p0)
		{
			if (id_addOnPolylineClickListener_Lcom_amap_api_maps_AMap_OnPolylineClickListener_ == IntPtr.Zero)
				id_addOnPolylineClickListener_Lcom_amap_api_maps_AMap_OnPolylineClickListener_ = JNIEnv.GetMethodID (class_ref, "addOnPolylineClickListener", "(Lcom/amap/api/maps/AMap$OnPolylineClickListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addOnPolylineClickListener_Lcom_amap_api_maps_AMap_OnPolylineClickListener_, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Static cache for the delegate of the object-returning addParticleOverlay callback.
		/// </summary>
		static Delegate cb_addParticleOverlay_Lcom_amap_api_maps_model_particle_ParticleOverlayOptions_;
#pragma warning restore 0169

		/// <summary>
		/// Unlike the listener handlers, this uses _JniMarshal_PPL_L, because n_AddParticleOverlay
		/// returns an object reference (IntPtr) instead of void.
		/// </summary>
		static Delegate GetAddParticleOverlay_Lcom_amap_api_maps_model_particle_ParticleOverlayOptions_Handler ()
		{
			if (cb_addParticleOverlay_Lcom_amap_api_maps_model_particle_ParticleOverlayOptions_ == null)
				cb_addParticleOverlay_Lcom_amap_api_maps_model_particle_ParticleOverlayOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddParticleOverlay_Lcom_amap_api_maps_model_particle_ParticleOverlayOptions_);
			return cb_addParticleOverlay_Lcom_amap_api_maps_model_particle_ParticleOverlayOptions_;
		}

		/// <summary>
		/// Java-to-managed path that returns a value: the managed call's result must go back to
		/// Java as a JNI reference.
		/// </summary>
		static IntPtr n_AddParticleOverlay_Lcom_amap_api_maps_model_particle_ParticleOverlayOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Maps.Model.Particle.ParticleOverlayOptions p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.Particle.ParticleOverlayOptions> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local reference from the returned overlay's peer so
			// that Java receives a handle it can use after this native method returns.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddParticleOverlay (p0));
			return __ret;
		}

		/// <summary>
		/// Cached ID of addParticleOverlay, whose signature returns a ParticleOverlay.
		/// </summary>
		IntPtr id_addParticleOverlay_Lcom_amap_api_maps_model_particle_ParticleOverlayOptions_;
		/// <summary>
		/// Creates a particle overlay from its options in Java and returns the managed wrapper for
		/// the Java object that comes back.
		/// </summary>
		public unsafe global::Com.Amap.Api.Maps.Model.Particle.ParticleOverlay AddParticleOverlay (global::Com.Amap.Api.Maps.Model.Particle.ParticleOverlayOptions p0)
		{
			if (id_addParticleOverlay_Lcom_amap_api_maps_model_particle_ParticleOverlayOptions_ == IntPtr.Zero)
				id_addParticleOverlay_Lcom_amap_api_maps_model_particle_ParticleOverlayOptions_ = JNIEnv.GetMethodID (class_ref, "addParticleOverlay", "(Lcom/amap/api/maps/model/particle/ParticleOverlayOptions;)Lcom/amap/api/maps/model/particle/ParticleOverlay;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// CallObjectMethod returns a local reference. TransferLocalRef gives it to GetObject,
			// which takes over that reference so this wrapper does not leak local references on
			// repeated calls.
			global::Com.Amap.Api.Maps.Model.Particle.ParticleOverlay __ret = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.Particle.ParticleOverlay> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_addParticleOverlay_Lcom_amap_api_maps_model_particle_ParticleOverlayOptions_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Static delegate cache for Java calls to addPolygon.
		/// </summary>
		static Delegate cb_addPolygon_Lcom_amap_api_maps_model_PolygonOptions_;
#pragma warning restore 0169

		/// <summary>
		/// Creates the addPolygon delegate once, typed as returning an object reference to match
		/// the n_ method.
		/// </summary>
		static Delegate GetAddPolygon_Lcom_amap_api_maps_model_PolygonOptions_Handler ()
		{
			if (cb_addPolygon_Lcom_amap_api_maps_model_PolygonOptions_ == null)
				cb_addPolygon_Lcom_amap_api_maps_model_PolygonOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddPolygon_Lcom_amap_api_maps_model_PolygonOptions_);
			return cb_addPolygon_Lcom_amap_api_maps_model_PolygonOptions_;
		}

		/// <summary>
		/// Wraps the Java receiver and PolygonOptions, calls AddPolygon on the managed IAMap, and
		/// turns the resulting Polygon back into a local JNI handle for Java.
		/// </summary>
		static IntPtr n_AddPolygon_Lcom_amap_api_maps_model_PolygonOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Maps.Model.PolygonOptions p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolygonOptions> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddPolygon (p0));
			return __ret;
		}

		/// <summary>
		/// Per-instance cache for the addPolygon method ID.
		/// </summary>
		IntPtr id_addPolygon_Lcom_amap_api_maps_model_PolygonOptions_;
		/// <summary>
		/// Asks the Java map to add a polygon and wraps the returned Java Polygon, taking ownership
		/// of its local reference.
		/// </summary>
		public unsafe global::Com.Amap.Api.Maps.Model.Polygon AddPolygon (global::Com.Amap.Api.Maps.Model.PolygonOptions p0)
		{
			if (id_addPolygon_Lcom_amap_api_maps_model_PolygonOptions_ == IntPtr.Zero)
				id_addPolygon_Lcom_amap_api_maps_model_PolygonOptions_ = JNIEnv.GetMethodID (class_ref, "addPolygon", "(Lcom/amap/api/maps/model/PolygonOptions;)Lcom/amap/api/maps/model/Polygon;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			global::Com.Amap.Api.Maps.Model.Polygon __ret = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.Polygon> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_addPolygon_Lcom_amap_api_maps_model_PolygonOptions_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Static cache for the addPolyline callback delegate.
		/// </summary>
		static Delegate cb_addPolyline_Lcom_amap_api_maps_model_PolylineOptions_;
#pragma warning restore 0169

		/// <summary>
		/// Returns the addPolyline delegate, creating it through JNINativeWrapper the first time.
		/// </summary>
		static Delegate GetAddPolyline_Lcom_amap_api_maps_model_PolylineOptions_Handler ()
		{
			if (cb_addPolyline_Lcom_amap_api_maps_model_PolylineOptions_ == null)
				cb_addPolyline_Lcom_amap_api_maps_model_PolylineOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddPolyline_Lcom_amap_api_maps_model_PolylineOptions_);
			return cb_addPolyline_Lcom_amap_api_maps_model_PolylineOptions_;
		}

		/// <summary>
		/// Handles addPolyline invoked from Java: both arguments are wrapped with DoNotTransfer,
		/// and the managed result goes back as a new local reference.
		/// </summary>
		static IntPtr n_AddPolyline_Lcom_amap_api_maps_model_PolylineOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Maps.Model.PolylineOptions p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolylineOptions> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddPolyline (p0));
			return __ret;
		}

		/// <summary>
		/// Method ID for addPolyline, empty until AddPolyline first runs.
		/// </summary>
		IntPtr id_addPolyline_Lcom_amap_api_maps_model_PolylineOptions_;
		/// <summary>
		/// Adds a polyline built from its options and returns the Java Polyline wrapped as a
		/// managed object.
		/// </summary>
		public unsafe global::Com.Amap.Api.Maps.Model.Polyline AddPolyline (global::Com.Amap.Api.Maps.Model.PolylineOptions p0)
		{
			if (id_addPolyline_Lcom_amap_api_maps_model_PolylineOptions_ == IntPtr.Zero)
				id_addPolyline_Lcom_amap_api_maps_model_PolylineOptions_ = JNIEnv.GetMethodID (class_ref, "addPolyline", "(Lcom/amap/api/maps/model/PolylineOptions;)Lcom/amap/api/maps/model/Polyline;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			global::Com.Amap.Api.Maps.Model.Polyline __ret = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.Polyline> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_addPolyline_Lcom_amap_api_maps_model_PolylineOptions_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Static cache for the delegate behind Java calls to addText.
		/// </summary>
		static Delegate cb_addText_Lcom_amap_api_maps_model_TextOptions_;
#pragma warning restore 0169

		/// <summary>
		/// Lazily builds the addText delegate with the object-returning marshal type.
		/// </summary>
		static Delegate GetAddText_Lcom_amap_api_maps_model_TextOptions_Handler ()
		{
			if (cb_addText_Lcom_amap_api_maps_model_TextOptions_ == null)
				cb_addText_Lcom_amap_api_maps_model_TextOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddText_Lcom_amap_api_maps_model_TextOptions_);
			return cb_addText_Lcom_amap_api_maps_model_TextOptions_;
		}

		/// <summary>
		/// Wraps the receiver and TextOptions, calls AddText on the managed implementation, and
		/// converts the Text result into a local JNI handle.
		/// </summary>
		static IntPtr n_AddText_Lcom_amap_api_maps_model_TextOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Maps.Model.TextOptions p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.TextOptions> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddText (p0));
			return __ret;
		}

		/// <summary>
		/// Per-instance cache for the addText method ID.
		/// </summary>
		IntPtr id_addText_Lcom_amap_api_maps_model_TextOptions_;
		/// <summary>
		/// Adds a text element on the Java map and returns the wrapped Text; the returned local
		/// reference is taken over through TransferLocalRef.
		/// </summary>
		public unsafe global::Com.Amap.Api.Maps.Model.Text AddText (global::Com.Amap.Api.Maps.Model.TextOptions p0)
		{
			if (id_addText_Lcom_amap_api_maps_model_TextOptions_ == IntPtr.Zero)
				id_addText_Lcom_amap_api_maps_model_TextOptions_ = JNIEnv.GetMethodID (class_ref, "addText", "(Lcom/amap/api/maps/model/TextOptions;)Lcom/amap/api/maps/model/Text;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			global::Com.Amap.Api.Maps.Model.Text __ret = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.Text> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_addText_Lcom_amap_api_maps_model_TextOptions_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Static cache for the addTileOverlay callback delegate.
		/// </summary>
		static Delegate cb_addTileOverlay_Lcom_amap_api_maps_model_TileOverlayOptions_;
#pragma warning restore 0169

		/// <summary>
		/// Creates the tile-overlay delegate once and reuses it after that.
		/// </summary>
		static Delegate GetAddTileOverlay_Lcom_amap_api_maps_model_TileOverlayOptions_Handler ()
		{
			if (cb_addTileOverlay_Lcom_amap_api_maps_model_TileOverlayOptions_ == null)
				cb_addTileOverlay_Lcom_amap_api_maps_model_TileOverlayOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddTileOverlay_Lcom_amap_api_maps_model_TileOverlayOptions_);
			return cb_addTileOverlay_Lcom_amap_api_maps_model_TileOverlayOptions_;
		}

		/// <summary>
		/// Java entry for addTileOverlay: wraps its inputs without ownership, calls the managed
		/// method, and hands back a local reference to the resulting TileOverlay.
		/// </summary>
		static IntPtr n_AddTileOverlay_Lcom_amap_api_maps_model_TileOverlayOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Maps.Model.TileOverlayOptions p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.TileOverlayOptions> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddTileOverlay (p0));
			return __ret;
		}

		/// <summary>
		/// Method ID cache for addTileOverlay.
		/// </summary>
		IntPtr id_addTileOverlay_Lcom_amap_api_maps_model_TileOverlayOptions_;
		/// <summary>
		/// Adds a tile overlay from its options and returns the managed wrapper of the Java
		/// TileOverlay.
		/// </summary>
		public unsafe global::Com.Amap.Api.Maps.Model.TileOverlay AddTileOverlay (global::Com.Amap.Api.Maps.Model.TileOverlayOptions p0)
		{
			if (id_addTileOverlay_Lcom_amap_api_maps_model_TileOverlayOptions_ == IntPtr.Zero)
				id_addTileOverlay_Lcom_amap_api_maps_model_TileOverlayOptions_ = JNIEnv.GetMethodID (class_ref, "addTileOverlay", "(Lcom/amap/api/maps/model/TileOverlayOptions;)Lcom/amap/api/maps/model/TileOverlay;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			global::Com.Amap.Api.Maps.Model.TileOverlay __ret = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.TileOverlay> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_addTileOverlay_Lcom_amap_api_maps_model_TileOverlayOptions_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Static cache for the delegate through which Java calls n_AnimateCamera.
		/// </summary>
		static Delegate cb_animateCamera_Lcom_amap_api_maps_CameraUpdate_;
#pragma warning restore 0169

		/// <summary>
		/// Returns the animateCamera delegate, creating it on first use with the one-reference,
		/// void-returning marshal type.
		/// </summary>
		static Delegate GetAnimateCamera_Lcom_amap_api_maps_CameraUpdate_Handler ()
		{
			if (cb_animateCamera_Lcom_amap_api_maps_CameraUpdate_ == null)
				cb_animateCamera_Lcom_amap_api_maps_CameraUpdate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AnimateCamera_Lcom_amap_api_maps_CameraUpdate_);
			return cb_animateCamera_Lcom_amap_api_maps_CameraUpdate_;
		}

		/// <summary>
		/// Receives a Java animateCamera call, wraps the CameraUpdate without taking its reference,
		/// and forwards it to the managed IAMap.
		/// </summary>
		static void n_AnimateCamera_Lcom_amap_api_maps_CameraUpdate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Maps.CameraUpdate p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.CameraUpdate> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AnimateCamera (p0);
		}

		/// <summary>
		/// Per-instance method ID for the single-argument animateCamera.
		/// </summary>
		IntPtr id_animateCamera_Lcom_amap_api_maps_CameraUpdate_;
		/// <summary>
		/// Starts a camera animation for the given update; the call is void, so nothing is returned
		/// to the caller.
		/// </summary>
		public unsafe void AnimateCamera (global::Com.Amap.Api.Maps.CameraUpdate p0)
		{
			if (id_animateCamera_Lcom_amap_api_maps_CameraUpdate_ == IntPtr.Zero)
				id_animateCamera_Lcom_amap_api_maps_CameraUpdate_ = JNIEnv.GetMethodID (class_ref, "animateCamera", "(Lcom/amap/api/maps/CameraUpdate;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_animateCamera_Lcom_amap_api_maps_CameraUpdate_, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Static delegate cache for the two-argument animateCameraWithCallback path from Java.
		/// </summary>
		static Delegate cb_animateCameraWithCallback_Lcom_amap_api_maps_CameraUpdate_Lcom_amap_api_maps_AMap_CancelableCallback_;
#pragma warning restore 0169

		static Delegate GetAnimateCameraWithCallback_Lcom_amap_api_maps_CameraUpdate_Lcom_amap_api_maps_AMap_CancelableCallback_Handler ()
		{
			// Uses _JniMarshal_PPLL_V because n_AnimateCameraWithCallback takes two object
			// references after env and this and returns nothing.
			if (cb_animateCameraWithCallback_Lcom_amap_api_maps_CameraUpdate_Lcom_amap_api_maps_AMap_CancelableCallback_ == null)
				cb_animateCameraWithCallback_Lcom_amap_api_maps_CameraUpdate_Lcom_amap_api_maps_AMap_CancelableCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AnimateCameraWithCallback_Lcom_amap_api_maps_CameraUpdate_Lcom_amap_api_maps_AMap_CancelableCallback_);
			return cb_animateCameraWithCallback_Lcom_amap_api_maps_CameraUpdate_Lcom_amap_api_maps_AMap_CancelableCallback_;
		}

		/// <summary>
		/// Wraps the camera update and the cancelable callback separately; either handle may be
		/// IntPtr.Zero, in which case its managed value is null.
		/// </summary>
		static void n_AnimateCameraWithCallback_Lcom_amap_api_maps_CameraUpdate_Lcom_amap_api_maps_AMap_CancelableCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Maps.CameraUpdate p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.CameraUpdate> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Maps.AMap.ICancelableCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.AMap.ICancelableCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AnimateCameraWithCallback (p0, p1);
		}

		/// <summary>
		/// Method ID for animateCameraWithCallback; its signature has two object parameters and a
		/// void return.
		/// </summary>
		IntPtr id_animateCameraWithCallback_Lcom_amap_api_maps_CameraUpdate_Lcom_amap_api_maps_AMap_CancelableCallback_;
		/// <summary>
		/// Animates the camera and passes a cancelable callback to Java. The callback must be a
		/// Java peer, for the same cast reason as the listeners.
		/// </summary>
		public unsafe void AnimateCameraWithCallback (global::Com.Amap.Api.Maps.CameraUpdate p0, global::Com.Amap.Api.Maps.AMap.ICancelableCallback p1)
		{
			if (id_animateCameraWithCallback_Lcom_amap_api_maps_CameraUpdate_Lcom_amap_api_maps_AMap_CancelableCallback_ == IntPtr.Zero)
				id_animateCameraWithCallback_Lcom_amap_api_maps_CameraUpdate_Lcom_amap_api_maps_AMap_CancelableCallback_ = JNIEnv.GetMethodID (class_ref, "animateCameraWithCallback", "(Lcom/amap/api/maps/CameraUpdate;Lcom/amap/api/maps/AMap$CancelableCallback;)V");
			// Two slots, filled in the same order as the parameters in the JNI signature; swapping
			// them would pass each argument to the wrong Java parameter.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// A null callback is sent as a Java null rather than being left out, so the
			// two-argument method is still called.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_animateCameraWithCallback_Lcom_amap_api_maps_CameraUpdate_Lcom_amap_api_maps_AMap_CancelableCallback_, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Static cache for the delegate of animateCameraWithDurationAndCallback, whose signature
		/// has a long (J) between the CameraUpdate and the callback.
		/// </summary>
		static Delegate cb_animateCameraWithDurationAndCallback_Lcom_amap_api_maps_CameraUpdate_JLcom_amap_api_maps_AMap_CancelableCallback_;
#pragma warning restore 0169

		/// <summary>
		/// Returns the delegate for the duration-and-callback variant; the _JniMarshal_PPLJL_V cast
		/// expects a long between the two object references and a void return.
		/// </summary>
		static Delegate GetAnimateCameraWithDurationAndCallback_Lcom_amap_api_maps_CameraUpdate_JLcom_amap_api_maps_AMap_CancelableCallback_Handler ()
		{
			if (cb_animateCameraWithDurationAndCallback_Lcom_amap_api_maps_CameraUpdate_JLcom_amap_api_maps_AMap_CancelableCallback_ == null)
				cb_animateCameraWithDurationAndCallback_Lcom_amap_api_maps_CameraUpdate_JLcom_amap_api_maps_AMap_CancelableCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJL_V) n_AnimateCameraWithDurationAndCallback_Lcom_amap_api_maps_CameraUpdate_JLcom_amap_api_maps_AMap_CancelableCallback_);
			return cb_animateCameraWithDurationAndCallback_Lcom_amap_api_maps_CameraUpdate_JLcom_amap_api_maps_AMap_CancelableCallback_;
		}
	}
}
