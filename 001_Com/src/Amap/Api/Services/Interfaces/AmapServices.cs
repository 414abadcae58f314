/*
 * Lets managed code call a Java object that implements a geocoding search interface through JNI,
 * and gives Java static entry points that forward calls into a managed implementation of that
 * interface. The constructor checks the handle's type and keeps a global reference to the object's
 * concrete Java class. Each outbound method looks up its JNI method ID on that class the first
 * time it is called, puts its single argument into a stack-allocated JValue array and makes the
 * JNI call. Inbound, each cached delegate wraps a static n_ method that turns the raw receiver and
 * argument handles into managed peers and calls the matching interface method. Dispose frees the
 * class reference before the base object is disposed.
 */
using System;
using Android.Runtime;

namespace Com.Amap.Api.Services.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@abstract='true' and @name='IGeocodeSearch']"
	[global::Android.Runtime.Register ("com/amap/api/services/interfaces/IGeocodeSearch", DoNotGenerateAcw=true)]
	internal class IGeocodeSearchInvoker : global::Java.Lang.Object, global::Com.Amap.Api.Services.Interfaces.IGeocodeSearch {
		/// <summary>
		/// Peer member table keyed by the Java interface name; java_class_ref and JniPeerMembers
		/// both read from this one static instance.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/interfaces/IGeocodeSearch", typeof (IGeocodeSearchInvoker));

		/// <summary>
		/// Handle to the interface class, not the object's concrete class; Validate tests incoming
		/// handles against it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, set in the constructor and
		/// freed in Dispose. Every method ID below is looked up against this class, so it must stay
		/// valid for as long as any method can be called.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the concrete class reference held by this instance rather than the shared
			// interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for the handle, either one that already exists or a new
		/// wrapper; transfer states whether ownership of the handle passes to the result.
		/// </summary>
		public static new global::Com.Amap.Api.Services.Interfaces.IGeocodeSearch GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Interfaces.IGeocodeSearch> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs inside the base constructor call, so a handle whose object does not
			// implement the interface throws InvalidCastException before any peer state is set up.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.amap.api.services.interfaces.IGeocodeSearch"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check means a second Dispose never deletes the same global reference again,
			// and zeroing the field afterwards keeps later calls harmless.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The class reference is released first, then the base class handles the object's own
			// handle.
			base.Dispose (disposing);
		}

		public IGeocodeSearchInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid in the current JNI
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoting it to a global reference lets class_ref outlive this call, and deleting
			// the local one next stops it from taking up a slot in the local reference table.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate shared by all instances; it is built on first request and reused for every
		/// later registration.
		/// </summary>
		static Delegate cb_getFromLocation_Lcom_amap_api_services_geocoder_RegeocodeQuery_;
#pragma warning disable 0169
		/// <summary>
		/// Hands the native callback to the runtime; the delegate type matches the shape of the n_
		/// method it wraps, three IntPtr arguments and an IntPtr result.
		/// </summary>
		static Delegate GetGetFromLocation_Lcom_amap_api_services_geocoder_RegeocodeQuery_Handler ()
		{
			if (cb_getFromLocation_Lcom_amap_api_services_geocoder_RegeocodeQuery_ == null)
				cb_getFromLocation_Lcom_amap_api_services_geocoder_RegeocodeQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFromLocation_Lcom_amap_api_services_geocoder_RegeocodeQuery_);
			return cb_getFromLocation_Lcom_amap_api_services_geocoder_RegeocodeQuery_;
		}

		/// <summary>
		/// Entry point when Java calls getFromLocation on a managed implementation. Both handles
		/// are wrapped with DoNotTransfer because JNI owns these references for the length of the
		/// call.
		/// </summary>
		static IntPtr n_GetFromLocation_Lcom_amap_api_services_geocoder_RegeocodeQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Interfaces.IGeocodeSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Interfaces.IGeocodeSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new local reference, which is what Java receives
			// as the return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetFromLocation (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for this instance; it stays zero until the first call, which fills it
		/// from class_ref.
		/// </summary>
		IntPtr id_getFromLocation_Lcom_amap_api_services_geocoder_RegeocodeQuery_;
		public unsafe global::Com.Amap.Api.Services.Geocoder.RegeocodeAddress GetFromLocation (global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery p0)
		{
			if (id_getFromLocation_Lcom_amap_api_services_geocoder_RegeocodeQuery_ == IntPtr.Zero)
				id_getFromLocation_Lcom_amap_api_services_geocoder_RegeocodeQuery_ = JNIEnv.GetMethodID (class_ref, "getFromLocation", "(Lcom/amap/api/services/geocoder/RegeocodeQuery;)Lcom/amap/api/services/geocoder/RegeocodeAddress;");
			JValue* __args = stackalloc JValue [1];
			// A null query is sent as a zero handle, which Java sees as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// CallObjectMethod returns a local reference; TransferLocalRef hands it to the new
			// wrapper, which then owns it and releases it.
			global::Com.Amap.Api.Services.Geocoder.RegeocodeAddress __ret = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.RegeocodeAddress> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getFromLocation_Lcom_amap_api_services_geocoder_RegeocodeQuery_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getFromLocationAsyn_Lcom_amap_api_services_geocoder_RegeocodeQuery_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the other handlers, but the delegate type has no return value
		/// because the Java method returns void.
		/// </summary>
		static Delegate GetGetFromLocationAsyn_Lcom_amap_api_services_geocoder_RegeocodeQuery_Handler ()
		{
			if (cb_getFromLocationAsyn_Lcom_amap_api_services_geocoder_RegeocodeQuery_ == null)
				cb_getFromLocationAsyn_Lcom_amap_api_services_geocoder_RegeocodeQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetFromLocationAsyn_Lcom_amap_api_services_geocoder_RegeocodeQuery_);
			return cb_getFromLocationAsyn_Lcom_amap_api_services_geocoder_RegeocodeQuery_;
		}

		/// <summary>
		/// Forwards Java's getFromLocationAsyn call to the managed object; nothing is returned to
		/// Java.
		/// </summary>
		static void n_GetFromLocationAsyn_Lcom_amap_api_services_geocoder_RegeocodeQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Interfaces.IGeocodeSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Interfaces.IGeocodeSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetFromLocationAsyn (p0);
		}
#pragma warning restore 0169

		IntPtr id_getFromLocationAsyn_Lcom_amap_api_services_geocoder_RegeocodeQuery_;
		public unsafe void GetFromLocationAsyn (global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery p0)
		{
			if (id_getFromLocationAsyn_Lcom_amap_api_services_geocoder_RegeocodeQuery_ == IntPtr.Zero)
				id_getFromLocationAsyn_Lcom_amap_api_services_geocoder_RegeocodeQuery_ = JNIEnv.GetMethodID (class_ref, "getFromLocationAsyn", "(Lcom/amap/api/services/geocoder/RegeocodeQuery;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// A void call, so no result comes back through this method.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_getFromLocationAsyn_Lcom_amap_api_services_geocoder_RegeocodeQuery_, __args);
		}

		static Delegate cb_getFromLocationName_Lcom_amap_api_services_geocoder_GeocodeQuery_;
#pragma warning disable 0169
		static Delegate GetGetFromLocationName_Lcom_amap_api_services_geocoder_GeocodeQuery_Handler ()
		{
			if (cb_getFromLocationName_Lcom_amap_api_services_geocoder_GeocodeQuery_ == null)
				cb_getFromLocationName_Lcom_amap_api_services_geocoder_GeocodeQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFromLocationName_Lcom_amap_api_services_geocoder_GeocodeQuery_);
			return cb_getFromLocationName_Lcom_amap_api_services_geocoder_GeocodeQuery_;
		}

		/// <summary>
		/// Entry point for getFromLocationName; the managed list result has to become a Java list
		/// before Java can use it.
		/// </summary>
		static IntPtr n_GetFromLocationName_Lcom_amap_api_services_geocoder_GeocodeQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Interfaces.IGeocodeSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Interfaces.IGeocodeSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Geocoder.GeocodeQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.GeocodeQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			// JavaList converts the managed IList into a local java.util.List handle that is
			// returned to Java.
			IntPtr __ret = JavaList<global::Com.Amap.Api.Services.Geocoder.GeocodeAddress>.ToLocalJniHandle (__this.GetFromLocationName (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getFromLocationName_Lcom_amap_api_services_geocoder_GeocodeQuery_;
		public unsafe global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Geocoder.GeocodeAddress> GetFromLocationName (global::Com.Amap.Api.Services.Geocoder.GeocodeQuery p0)
		{
			if (id_getFromLocationName_Lcom_amap_api_services_geocoder_GeocodeQuery_ == IntPtr.Zero)
				id_getFromLocationName_Lcom_amap_api_services_geocoder_GeocodeQuery_ = JNIEnv.GetMethodID (class_ref, "getFromLocationName", "(Lcom/amap/api/services/geocoder/GeocodeQuery;)Ljava/util/List;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// FromJniHandle wraps the returned java.util.List as an IList of GeocodeAddress and
			// takes ownership of the local reference.
			global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Geocoder.GeocodeAddress> __ret = JavaList<global::Com.Amap.Api.Services.Geocoder.GeocodeAddress>.FromJniHandle (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getFromLocationName_Lcom_amap_api_services_geocoder_GeocodeQuery_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getFromLocationNameAsyn_Lcom_amap_api_services_geocoder_GeocodeQuery_;
#pragma warning disable 0169
		static Delegate GetGetFromLocationNameAsyn_Lcom_amap_api_services_geocoder_GeocodeQuery_Handler ()
		{
			if (cb_getFromLocationNameAsyn_Lcom_amap_api_services_geocoder_GeocodeQuery_ == null)
				cb_getFromLocationNameAsyn_Lcom_amap_api_services_geocoder_GeocodeQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetFromLocationNameAsyn_Lcom_amap_api_services_geocoder_GeocodeQuery_);
			return cb_getFromLocationNameAsyn_Lcom_amap_api_services_geocoder_GeocodeQuery_;
		}

		/// <summary>
		/// Forwards Java's getFromLocationNameAsyn call with the query wrapped as a managed
		/// GeocodeQuery.
		/// </summary>
		static void n_GetFromLocationNameAsyn_Lcom_amap_api_services_geocoder_GeocodeQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Interfaces.IGeocodeSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Interfaces.IGeocodeSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Geocoder.GeocodeQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.GeocodeQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetFromLocationNameAsyn (p0);
		}
#pragma warning restore 0169

		IntPtr id_getFromLocationNameAsyn_Lcom_amap_api_services_geocoder_GeocodeQuery_;
		public unsafe void GetFromLocationNameAsyn (global::Com.Amap.Api.Services.Geocoder.GeocodeQuery p0)
		{
			if (id_getFromLocationNameAsyn_Lcom_amap_api_services_geocoder_GeocodeQuery_ == IntPtr.Zero)
				id_getFromLocationNameAsyn_Lcom_amap_api_services_geocoder_GeocodeQuery_ = JNIEnv.GetMethodID (class_ref, "getFromLocationNameAsyn", "(Lcom/amap/api/services/geocoder/GeocodeQuery;)V");
			JValue* __args = stackalloc JValue [1];
			// A null query is sent to Java as null, the same way as in the other methods.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_getFromLocationNameAsyn_Lcom_amap_api_services_geocoder_GeocodeQuery_, __args);
		}

		/// <summary>
		/// Cached delegate for the inbound listener setter; built once and then reused.
		/// </summary>
		static Delegate cb_setOnGeocodeSearchListener_Lcom_amap_api_services_geocoder_GeocodeSearch_OnGeocodeSearchListener_;
#pragma warning disable 0169
		static Delegate GetSetOnGeocodeSearchListener_Lcom_amap_api_services_geocoder_GeocodeSearch_OnGeocodeSearchListener_Handler ()
		{
			if (cb_setOnGeocodeSearchListener_Lcom_amap_api_services_geocoder_GeocodeSearch_OnGeocodeSearchListener_ == null)
				cb_setOnGeocodeSearchListener_Lcom_amap_api_services_geocoder_GeocodeSearch_OnGeocodeSearchListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnGeocodeSearchListener_Lcom_amap_api_services_geocoder_GeocodeSearch_OnGeocodeSearchListener_);
			return cb_setOnGeocodeSearchListener_Lcom_amap_api_services_geocoder_GeocodeSearch_OnGeocodeSearchListener_;
		}

		/// <summary>
		/// Entry point when Java sets the listener on a managed implementation; the listener handle
		/// is wrapped as the managed listener interface.
		/// </summary>
		static void n_SetOnGeocodeSearchListener_Lcom_amap_api_services_geocoder_GeocodeSearch_OnGeocodeSearchListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Interfaces.IGeocodeSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Interfaces.IGeocodeSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Geocoder.GeocodeSearch.IOnGeocodeSearchListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.GeocodeSearch.IOnGeocodeSearchListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnGeocodeSearchListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_setOnGeocodeSearchListener_Lcom_amap_api_services_geocoder_GeocodeSearch_OnGeocodeSearchListener_;
		/// <summary>
		/// Sends the listener to the Java object; the '$' in the signature names the nested
		/// listener type inside GeocodeSearch.
		/// </summary>
		public unsafe void SetOnGeocodeSearchListener (global::Com.Amap.Api.Services.Geocoder.GeocodeSearch.IOnGeocodeSearchListener p0)
		{
			if (id_setOnGeocodeSearchListener_Lcom_amap_api_services_geocoder_GeocodeSearch_OnGeocodeSearchListener_ == IntPtr.Zero)
				id_setOnGeocodeSearchListener_Lcom_amap_api_services_geocoder_GeocodeSearch_OnGeocodeSearchListener_ = JNIEnv.GetMethodID (class_ref, "setOnGeocodeSearchListener", "(Lcom/amap/api/services/geocoder/GeocodeSearch$OnGeocodeSearchListener;)V");
			JValue* __args = stackalloc JValue [1];
			// A null listener is sent to Java as null; otherwise the handle of the listener's Java
			// peer is passed.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setOnGeocodeSearchListener_Lcom_amap_api_services_geocoder_GeocodeSearch_OnGeocodeSearchListener_, __args);
		}
	}

}
