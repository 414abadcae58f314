/*
 * Wraps a Java object that implements com/renlera/amap/mapcore/interfaces/ICrossVectorOverlay so
 * managed code can call it, and lets Java call managed implementations through the static n_
 * callbacks. Construction first checks that the handle is an instance of the interface. It then
 * keeps a global reference to the object's runtime class. Each outgoing call resolves its JNI
 * method ID against that class on first use and caches it in an instance field. Primitives pass
 * directly, objects go by handle with null sent as a Java null, and byte arrays are copied in and
 * copied back out.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renlera.Amap.Mapcore.Interfaces {

	/// <summary>
	/// DoNotGenerateAcw=true: no Java callable wrapper is generated for this class; it binds to
	/// objects that already exist on the Java side.
	/// </summary>
	[global::Android.Runtime.Register ("com/renlera/amap/mapcore/interfaces/ICrossVectorOverlay", DoNotGenerateAcw=true)]
	internal class ICrossVectorOverlayInvoker : global::Java.Lang.Object, ICrossVectorOverlay {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renlera/amap/mapcore/interfaces/ICrossVectorOverlay", typeof (ICrossVectorOverlayInvoker));

		/// <summary>
		/// Returns the managed peer for a raw handle; transfer decides whether the wrapper takes
		/// ownership of the JNI reference.
		/// </summary>
		public static ICrossVectorOverlay GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICrossVectorOverlay> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor call before the base stores the handle. A handle of the
		/// wrong Java type is rejected with an InvalidCastException that names both types, and no
		/// wrapper is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.renlera.amap.mapcore.interfaces.ICrossVectorOverlay"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before the base releases the instance. Zeroing it
		/// makes a second Dispose skip the delete instead of freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Global reference to the runtime Java class of the wrapped object; every method ID below
		/// is looked up against it, so it must stay valid until Dispose.
		/// </summary>
		IntPtr class_ref;

		public ICrossVectorOverlayInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that stops being valid when the current JNI
			// frame ends. It is promoted to a global reference, and the local one is freed at
			// once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Class of the interface itself, used by Validate; unlike class_ref it comes from the
		/// shared peer members and is not deleted by this instance.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Delegates used for JNI registration live in static fields, created on the first request
		/// and then shared by all instances.
		/// </summary>
		static Delegate cb_remove;
#pragma warning disable 0169
		static Delegate GetRemoveHandler ()
		{
			if (cb_remove == null)
				cb_remove = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Remove);
			return cb_remove;
		}

		/// <summary>
		/// Entry point for calls from Java: finds the managed implementation behind native__this
		/// without taking ownership of the reference, then forwards the call.
		/// </summary>
		static void n_Remove (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.ICrossVectorOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.ICrossVectorOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Remove ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache; it stays zero until the first Remove call resolves ()V on
		/// class_ref.
		/// </summary>
		IntPtr id_remove;
		public void Remove ()
		{
			if (id_remove == IntPtr.Zero)
				id_remove = JNIEnv.GetMethodID (class_ref, "remove", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_remove);
		}

		static Delegate cb_setAttribute_Lcom_renlera_ae_gmap_gloverlay_AVectorCrossAttr_;
#pragma warning disable 0169
		static Delegate GetSetAttribute_Lcom_renlera_ae_gmap_gloverlay_AVectorCrossAttr_Handler ()
		{
			if (cb_setAttribute_Lcom_renlera_ae_gmap_gloverlay_AVectorCrossAttr_ == null)
				cb_setAttribute_Lcom_renlera_ae_gmap_gloverlay_AVectorCrossAttr_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAttribute_Lcom_renlera_ae_gmap_gloverlay_AVectorCrossAttr_);
			return cb_setAttribute_Lcom_renlera_ae_gmap_gloverlay_AVectorCrossAttr_;
		}

		static void n_SetAttribute_Lcom_renlera_ae_gmap_gloverlay_AVectorCrossAttr_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.ICrossVectorOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.ICrossVectorOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument handle is also borrowed (DoNotTransfer) and turned into its managed
			// peer before the call.
			global::Com.Renlera.AE.Gmap.Gloverlay.AVectorCrossAttr p0 = global::Java.Lang.Object.GetObject<global::Com.Renlera.AE.Gmap.Gloverlay.AVectorCrossAttr> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAttribute (p0);
		}
#pragma warning restore 0169

		IntPtr id_setAttribute_Lcom_renlera_ae_gmap_gloverlay_AVectorCrossAttr_;
		public unsafe void SetAttribute (global::Com.Renlera.AE.Gmap.Gloverlay.AVectorCrossAttr p0)
		{
			if (id_setAttribute_Lcom_renlera_ae_gmap_gloverlay_AVectorCrossAttr_ == IntPtr.Zero)
				id_setAttribute_Lcom_renlera_ae_gmap_gloverlay_AVectorCrossAttr_ = JNIEnv.GetMethodID (class_ref, "setAttribute", "(Lcom/renlera/ae/gmap/gloverlay/AVectorCrossAttr;)V");
			JValue* __args = stackalloc JValue [1];
			// A null argument is sent as IntPtr.Zero, which Java receives as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_setAttribute_Lcom_renlera_ae_gmap_gloverlay_AVectorCrossAttr_, __args);
		}

		static Delegate cb_setData_arrayB;
#pragma warning disable 0169
		static Delegate GetSetData_arrayBHandler ()
		{
			if (cb_setData_arrayB == null)
				cb_setData_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetData_arrayB);
			return cb_setData_arrayB;
		}

		static int n_SetData_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.ICrossVectorOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.ICrossVectorOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java byte array into a new managed array. After the call the contents are
			// copied back, so changes the implementation makes to p0 reach the Java caller's
			// array.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.SetData (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_setData_arrayB;
		public unsafe int SetData (byte[] p0)
		{
			if (id_setData_arrayB == IntPtr.Zero)
				id_setData_arrayB = JNIEnv.GetMethodID (class_ref, "setData", "([B)I");
			// The Java array holds a copy of p0; for example, a 4-byte p0 becomes a 4-element
			// byte[] on the Java side.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// ([B)I: one byte array in, and the int result is returned to the caller unchanged.
			int __ret = JNIEnv.CallIntMethod  (Handle, id_setData_arrayB, __args);
			// Only for a non-null p0: changes Java made to the array are written back into p0,
			// then the local reference is freed so it does not build up in the JNI local reference
			// table.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		static Delegate cb_setGenerateCrossImageListener_Lcom_amap_api_maps_model_CrossOverlay_GenerateCrossImageListener_;
#pragma warning disable 0169
		static Delegate GetSetGenerateCrossImageListener_Lcom_amap_api_maps_model_CrossOverlay_GenerateCrossImageListener_Handler ()
		{
			if (cb_setGenerateCrossImageListener_Lcom_amap_api_maps_model_CrossOverlay_GenerateCrossImageListener_ == null)
				cb_setGenerateCrossImageListener_Lcom_amap_api_maps_model_CrossOverlay_GenerateCrossImageListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGenerateCrossImageListener_Lcom_amap_api_maps_model_CrossOverlay_GenerateCrossImageListener_);
			return cb_setGenerateCrossImageListener_Lcom_amap_api_maps_model_CrossOverlay_GenerateCrossImageListener_;
		}

		static void n_SetGenerateCrossImageListener_Lcom_amap_api_maps_model_CrossOverlay_GenerateCrossImageListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.ICrossVectorOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.ICrossVectorOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener arrives as a borrowed handle and is resolved to its managed peer before
			// being passed on.
			global::Com.Amap.Api.Maps.Model.CrossOverlay.IGenerateCrossImageListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.CrossOverlay.IGenerateCrossImageListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetGenerateCrossImageListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_setGenerateCrossImageListener_Lcom_amap_api_maps_model_CrossOverlay_GenerateCrossImageListener_;
		public unsafe void SetGenerateCrossImageListener (global::Com.Amap.Api.Maps.Model.CrossOverlay.IGenerateCrossImageListener p0)
		{
			// The $ in CrossOverlay$GenerateCrossImageListener is the JNI spelling of the nested
			// Java type GenerateCrossImageListener inside CrossOverlay.
			if (id_setGenerateCrossImageListener_Lcom_amap_api_maps_model_CrossOverlay_GenerateCrossImageListener_ == IntPtr.Zero)
				id_setGenerateCrossImageListener_Lcom_amap_api_maps_model_CrossOverlay_GenerateCrossImageListener_ = JNIEnv.GetMethodID (class_ref, "setGenerateCrossImageListener", "(Lcom/amap/api/maps/model/CrossOverlay$GenerateCrossImageListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_setGenerateCrossImageListener_Lcom_amap_api_maps_model_CrossOverlay_GenerateCrossImageListener_, __args);
		}

		static Delegate cb_setImageMode_Z;
#pragma warning disable 0169
		static Delegate GetSetImageMode_ZHandler ()
		{
			if (cb_setImageMode_Z == null)
				cb_setImageMode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetImageMode_Z);
			return cb_setImageMode_Z;
		}

		static void n_SetImageMode_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.ICrossVectorOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.ICrossVectorOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetImageMode (p0);
		}
#pragma warning restore 0169

		IntPtr id_setImageMode_Z;
		public unsafe void SetImageMode (bool p0)
		{
			// (Z)V: one boolean argument, no result; the JValue carries it as a Java boolean.
			if (id_setImageMode_Z == IntPtr.Zero)
				id_setImageMode_Z = JNIEnv.GetMethodID (class_ref, "setImageMode", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setImageMode_Z, __args);
		}

		static Delegate cb_setOnCrossVectorUpdateListener_Lcom_amap_api_maps_model_CrossOverlay_OnCrossVectorUpdateListener_;
#pragma warning disable 0169
		static Delegate GetSetOnCrossVectorUpdateListener_Lcom_amap_api_maps_model_CrossOverlay_OnCrossVectorUpdateListener_Handler ()
		{
			if (cb_setOnCrossVectorUpdateListener_Lcom_amap_api_maps_model_CrossOverlay_OnCrossVectorUpdateListener_ == null)
				cb_setOnCrossVectorUpdateListener_Lcom_amap_api_maps_model_CrossOverlay_OnCrossVectorUpdateListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnCrossVectorUpdateListener_Lcom_amap_api_maps_model_CrossOverlay_OnCrossVectorUpdateListener_);
			return cb_setOnCrossVectorUpdateListener_Lcom_amap_api_maps_model_CrossOverlay_OnCrossVectorUpdateListener_;
		}

		static void n_SetOnCrossVectorUpdateListener_Lcom_amap_api_maps_model_CrossOverlay_OnCrossVectorUpdateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.ICrossVectorOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.ICrossVectorOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Maps.Model.CrossOverlay.IOnCrossVectorUpdateListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.CrossOverlay.IOnCrossVectorUpdateListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnCrossVectorUpdateListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_setOnCrossVectorUpdateListener_Lcom_amap_api_maps_model_CrossOverlay_OnCrossVectorUpdateListener_;
		public unsafe void SetOnCrossVectorUpdateListener (global::Com.Amap.Api.Maps.Model.CrossOverlay.IOnCrossVectorUpdateListener p0)
		{
			if (id_setOnCrossVectorUpdateListener_Lcom_amap_api_maps_model_CrossOverlay_OnCrossVectorUpdateListener_ == IntPtr.Zero)
				id_setOnCrossVectorUpdateListener_Lcom_amap_api_maps_model_CrossOverlay_OnCrossVectorUpdateListener_ = JNIEnv.GetMethodID (class_ref, "setOnCrossVectorUpdateListener", "(Lcom/amap/api/maps/model/CrossOverlay$OnCrossVectorUpdateListener;)V");
			JValue* __args = stackalloc JValue [1];
			// Same null rule as SetAttribute: when no listener is given, Java receives null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_setOnCrossVectorUpdateListener_Lcom_amap_api_maps_model_CrossOverlay_OnCrossVectorUpdateListener_, __args);
		}

		static Delegate cb_setVisible_Z;
#pragma warning disable 0169
		static Delegate GetSetVisible_ZHandler ()
		{
			if (cb_setVisible_Z == null)
				cb_setVisible_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetVisible_Z);
			return cb_setVisible_Z;
		}

		static void n_SetVisible_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Renlera.Amap.Mapcore.Interfaces.ICrossVectorOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.Interfaces.ICrossVectorOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetVisible (p0);
		}
#pragma warning restore 0169

		IntPtr id_setVisible_Z;
		public unsafe void SetVisible (bool p0)
		{
			// Resolved lazily like the other IDs; SetVisible forwards the flag to Java and returns
			// nothing.
			if (id_setVisible_Z == IntPtr.Zero)
				id_setVisible_Z = JNIEnv.GetMethodID (class_ref, "setVisible", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setVisible_Z, __args);
		}

	}
}
