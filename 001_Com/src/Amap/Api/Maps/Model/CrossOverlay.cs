/*
 * Exposes a Java map overlay class, with its nested listener and item types, to managed code over
 * JNI. Each managed method packs its arguments into JNI values and calls the Java method by name
 * and signature through a per-class peer-member table. Each static n_ method is the reverse path,
 * used when Java calls into a managed override. Each listener interface is bridged both ways:
 * invoker classes wrap Java listener objects for managed callers, and implementor classes are
 * Java-visible listeners that raise the GenerateCrossImage and CrossVectorUpdate events. An event
 * installs its implementor on the Java overlay at the first subscription and clears it once the
 * last handler is removed.
 */
#pragma warning disable 1591
#nullable restore
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

		namespace Com.Amap.Api.Maps.Model {
	/// <summary>
	/// The Register attribute binds this type to the named Java class, and DoNotGenerateAcw means
	/// no Java wrapper class is produced for it, so that Java class must already exist at runtime.
	/// </summary>
	[global::Android.Runtime.Register ("com/amap/api/maps/model/CrossOverlay", DoNotGenerateAcw=true)]
	public class CrossOverlay : global::Java.Lang.Object {

		/// <summary>
		/// Lookup table for the Java class, shared by all instances: every constructor, method and
		/// field access below finds its JNI ID here by a "name.signature" key, so each key string
		/// must match the Java declaration exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/maps/model/CrossOverlay", typeof (CrossOverlay));

		/// <summary>
		/// Raw JNI handle of the Java class itself, read from the peer table rather than from any
		/// instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes the base object send its JNI calls through this class's table instead of a
		/// parent's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Paired with ThresholdType, this tells the base object which Java class and managed type
		/// this binding describes.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference when a Java object of this class reaches managed code;
		/// transfer says whether this wrapper takes over that reference.
		/// </summary>
		protected CrossOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Mirrors the Java static field UPDATE_TYPE_DATA as a C# constant, so its value is copied
		/// into calling code when that code is built.
		/// </summary>
		[global::Android.Runtime.Register ("UPDATE_TYPE_DATA")]
		public const int UpdateTypeData = 0;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='CrossOverlay']/constructor[@name='CrossOverlay' and count(parameter)=2 and parameter[1][@type='com.amap.api.maps.model.CrossOverlayOptions'] and parameter[2][@type='com.renlera.amap.mapcore.interfaces.ICrossVectorOverlay']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/amap/api/maps/model/CrossOverlayOptions;Lcom/renlera/amap/mapcore/interfaces/ICrossVectorOverlay;)V", "")]
		public unsafe CrossOverlay (global::Com.Amap.Api.Maps.Model.CrossOverlayOptions p0, global::Com.Renlera.Amap.Mapcore.Interfaces.ICrossVectorOverlay p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts with a zero handle. A nonzero Handle here means the Java object
			// already exists, for example when Java created it first and the runtime is activating
			// this managed peer, so no second Java object may be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument array lives on the stack only for this call; a null managed
				// argument is sent as a zero handle, which Java sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Passing GetType() lets the runtime pick which Java class to create, so a managed
				// subclass gets its own Java counterpart instead of a plain instance of the bound
				// class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/amap/api/maps/model/CrossOverlayOptions;Lcom/renlera/amap/mapcore/interfaces/ICrossVectorOverlay;)V", GetType (), __args);
				// This object takes over the returned local reference, and FinishCreateInstance
				// then completes construction with the same arguments.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/amap/api/maps/model/CrossOverlayOptions;Lcom/renlera/amap/mapcore/interfaces/ICrossVectorOverlay;)V", this, __args);
			} finally {
				// Keeps both arguments reachable until the JNI call is done with their handles,
				// even if the caller holds no other reference to them.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of remove, built once on first request.
		/// </summary>
		static Delegate cb_remove;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on Remove; the runtime asks for it so
		/// that Java calls to remove can reach a managed override.
		/// </summary>
		static Delegate GetRemoveHandler ()
		{
			if (cb_remove == null)
				cb_remove = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Remove);
			return cb_remove;
		}

		/// <summary>
		/// Entry point from Java: maps the native this handle back to its managed peer without
		/// taking ownership, then makes a virtual call so any managed override runs.
		/// </summary>
		static void n_Remove (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Maps.Model.CrossOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.CrossOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Remove ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='CrossOverlay']/method[@name='remove' and count(parameter)=0]"
		[global::Android.Runtime.Register ("remove", "()V", "GetRemoveHandler")]
		public virtual unsafe void Remove ()
		{
			try {
				// The peer table picks virtual or non-virtual dispatch depending on whether this
				// object is a managed subclass, so an override that calls base.Remove does not
				// loop back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("remove.()V", this, null);
			} finally {
			}
		}

		static Delegate cb_setAttribute_Lcom_renlera_ae_gmap_gloverlay_AVectorCrossAttr_;
#pragma warning disable 0169
		static Delegate GetSetAttribute_Lcom_renlera_ae_gmap_gloverlay_AVectorCrossAttr_Handler ()
		{
			if (cb_setAttribute_Lcom_renlera_ae_gmap_gloverlay_AVectorCrossAttr_ == null)
				cb_setAttribute_Lcom_renlera_ae_gmap_gloverlay_AVectorCrossAttr_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAttribute_Lcom_renlera_ae_gmap_gloverlay_AVectorCrossAttr_);
			return cb_setAttribute_Lcom_renlera_ae_gmap_gloverlay_AVectorCrossAttr_;
		}

		/// <summary>
		/// Both handles are borrowed from Java (DoNotTransfer); a Java null attribute comes out as
		/// null despite the ! operator.
		/// </summary>
		static void n_SetAttribute_Lcom_renlera_ae_gmap_gloverlay_AVectorCrossAttr_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Maps.Model.CrossOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.CrossOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Renlera.AE.Gmap.Gloverlay.AVectorCrossAttr? p0 = global::Java.Lang.Object.GetObject<global::Com.Renlera.AE.Gmap.Gloverlay.AVectorCrossAttr> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetAttribute (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='CrossOverlay']/method[@name='setAttribute' and count(parameter)=1 and parameter[1][@type='com.renlera.ae.gmap.gloverlay.AVectorCrossAttr']]"
		[global::Android.Runtime.Register ("setAttribute", "(Lcom/renlera/ae/gmap/gloverlay/AVectorCrossAttr;)V", "GetSetAttribute_Lcom_renlera_ae_gmap_gloverlay_AVectorCrossAttr_Handler")]
		public virtual unsafe void SetAttribute (global::Com.Renlera.AE.Gmap.Gloverlay.AVectorCrossAttr? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null attribute is passed on to Java as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setAttribute.(Lcom/renlera/ae/gmap/gloverlay/AVectorCrossAttr;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_setData_arrayB;
#pragma warning disable 0169
		static Delegate GetSetData_arrayBHandler ()
		{
			if (cb_setData_arrayB == null)
				cb_setData_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetData_arrayB);
			return cb_setData_arrayB;
		}

		/// <summary>
		/// Reverse entry for setData: builds a managed copy of the Java byte array, runs the
		/// managed method, and returns its int to Java.
		/// </summary>
		static int n_SetData_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Maps.Model.CrossOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.CrossOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the Java bytes into a new managed array, so the managed code works
			// on a copy, not on the Java array.
			byte[] p0 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.SetData (p0);
			// Writes changes made by the managed method back into the Java array, so the Java
			// caller sees them as if the array were shared; skipped when Java passed null.
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='CrossOverlay']/method[@name='setData' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("setData", "([B)I", "GetSetData_arrayBHandler")]
		public virtual unsafe int SetData (byte[]? p0)
		{
			// Creates a Java copy of the managed bytes; the Java method works on that copy, not on
			// p0 itself.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Returns whatever int the Java setData returns; this wrapper adds no check and
				// gives it no meaning.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("setData.([B)I", this, __args);
				return __rm;
			} finally {
				// Because this runs in finally, even after a Java exception, edits made by Java
				// are copied back into p0 before the local reference is freed. For example, if
				// Java sets element 0 of the two-byte array {5, 7} to 0, p0 becomes {0, 7}.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 alive until the copy-back above has finished with it.
				global::System.GC.KeepAlive (p0);
			}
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
			global::Com.Amap.Api.Maps.Model.CrossOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.CrossOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener handle is borrowed, and GetObject reuses an existing managed peer where
			// one exists or wraps the object through the interface's invoker.
			global::Com.Amap.Api.Maps.Model.CrossOverlay.IGenerateCrossImageListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.CrossOverlay.IGenerateCrossImageListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetGenerateCrossImageListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Weak link to the implementor that the GenerateCrossImage event installed on the Java
		/// overlay. Being weak, it does not by itself keep that implementor alive.
		/// </summary>
		WeakReference? weak_implementor_SetGenerateCrossImageListener;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='CrossOverlay']/method[@name='setGenerateCrossImageListener' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.CrossOverlay.GenerateCrossImageListener']]"
		[global::Android.Runtime.Register ("setGenerateCrossImageListener", "(Lcom/amap/api/maps/model/CrossOverlay$GenerateCrossImageListener;)V", "GetSetGenerateCrossImageListener_Lcom_amap_api_maps_model_CrossOverlay_GenerateCrossImageListener_Handler")]
		public virtual unsafe void SetGenerateCrossImageListener (global::Com.Amap.Api.Maps.Model.CrossOverlay.IGenerateCrossImageListener? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Replaces the listener on the Java side, so a direct call also replaces an
				// implementor installed by the GenerateCrossImage event, and that event then gets
				// no more callbacks.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setGenerateCrossImageListener.(Lcom/amap/api/maps/model/CrossOverlay$GenerateCrossImageListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_setImageMode_Z;
#pragma warning disable 0169
		static Delegate GetSetImageMode_ZHandler ()
		{
			if (cb_setImageMode_Z == null)
				cb_setImageMode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetImageMode_Z);
			return cb_setImageMode_Z;
		}

		/// <summary>
		/// Booleans cross JNI as jboolean and arrive here already converted to bool.
		/// </summary>
		static void n_SetImageMode_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Amap.Api.Maps.Model.CrossOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.CrossOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetImageMode (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='CrossOverlay']/method[@name='setImageMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setImageMode", "(Z)V", "GetSetImageMode_ZHandler")]
		public virtual unsafe void SetImageMode (bool p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is packed directly as a JNI boolean; no handle or KeepAlive is needed
				// for a value type.
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setImageMode.(Z)V", this, __args);
			} finally {
			}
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
			global::Com.Amap.Api.Maps.Model.CrossOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.CrossOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Amap.Api.Maps.Model.CrossOverlay.IOnCrossVectorUpdateListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.CrossOverlay.IOnCrossVectorUpdateListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOnCrossVectorUpdateListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Weak link to the implementor behind the CrossVectorUpdate event, kept the same way as
		/// the one for GenerateCrossImage.
		/// </summary>
		WeakReference? weak_implementor_SetOnCrossVectorUpdateListener;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='CrossOverlay']/method[@name='setOnCrossVectorUpdateListener' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.CrossOverlay.OnCrossVectorUpdateListener']]"
		[global::Android.Runtime.Register ("setOnCrossVectorUpdateListener", "(Lcom/amap/api/maps/model/CrossOverlay$OnCrossVectorUpdateListener;)V", "GetSetOnCrossVectorUpdateListener_Lcom_amap_api_maps_model_CrossOverlay_OnCrossVectorUpdateListener_Handler")]
		public virtual unsafe void SetOnCrossVectorUpdateListener (global::Com.Amap.Api.Maps.Model.CrossOverlay.IOnCrossVectorUpdateListener? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as Java null, which the event code below relies on to
				// unregister.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOnCrossVectorUpdateListener.(Lcom/amap/api/maps/model/CrossOverlay$OnCrossVectorUpdateListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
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
			global::Com.Amap.Api.Maps.Model.CrossOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.CrossOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetVisible (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='CrossOverlay']/method[@name='setVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setVisible", "(Z)V", "GetSetVisible_ZHandler")]
		public virtual unsafe void SetVisible (bool p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Calls the Java setVisible through the same virtual or non-virtual choice as the
				// other wrappers.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setVisible.(Z)V", this, __args);
			} finally {
			}
		}

		#region "Event implementation for Com.Amap.Api.Maps.Model.CrossOverlay.IGenerateCrossImageListener"
		// event GenerateCrossImage
		public event EventHandler<GenerateCrossImageEventArgs>? GenerateCrossImage {
			// On the first subscription this creates an implementor, stores it in the weak field
			// and passes it to SetGenerateCrossImageListener; later subscriptions reuse the live
			// implementor and only add the delegate to its Handler.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IGenerateCrossImageListener, IGenerateCrossImageListenerImplementor>(ref weak_implementor_SetGenerateCrossImageListener,
						__CreateIGenerateCrossImageListenerImplementor,
						SetGenerateCrossImageListener,
						__h => __h.Handler += value);
			}
			remove {
				// Removes the delegate from the implementor. When __IsEmpty reports no handlers
				// left, the Java listener is cleared by passing null and the weak field is
				// emptied, so the next subscription installs a new implementor.
				global::Java.Interop.EventHelper.RemoveEventHandler<IGenerateCrossImageListener, IGenerateCrossImageListenerImplementor>(ref weak_implementor_SetGenerateCrossImageListener,
						IGenerateCrossImageListenerImplementor.__IsEmpty,
						__v => SetGenerateCrossImageListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory given to the event helper; it makes this overlay the sender that every handler
		/// receives.
		/// </summary>
		IGenerateCrossImageListenerImplementor __CreateIGenerateCrossImageListenerImplementor ()
		{
			return new IGenerateCrossImageListenerImplementor (this);
		}
		#endregion

		#region "Event implementation for Com.Amap.Api.Maps.Model.CrossOverlay.IOnCrossVectorUpdateListener"
		// event CrossVectorUpdate
		public event EventHandler<CrossVectorUpdateEventArgs>? CrossVectorUpdate {
			add {
				// Follows the same add rule as GenerateCrossImage: create and install an
				// implementor once, then add further delegates to its Handler.
				global::Java.Interop.EventHelper.AddEventHandler<IOnCrossVectorUpdateListener, IOnCrossVectorUpdateListenerImplementor>(ref weak_implementor_SetOnCrossVectorUpdateListener,
						__CreateIOnCrossVectorUpdateListenerImplementor,
						SetOnCrossVectorUpdateListener,
						__h => __h.Handler += value);
			}
			remove {
				// Once the last delegate is gone, passing null clears the Java listener so updates
				// are no longer delivered to managed code.
				global::Java.Interop.EventHelper.RemoveEventHandler<IOnCrossVectorUpdateListener, IOnCrossVectorUpdateListenerImplementor>(ref weak_implementor_SetOnCrossVectorUpdateListener,
						IOnCrossVectorUpdateListenerImplementor.__IsEmpty,
						__v => SetOnCrossVectorUpdateListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory for the update implementor, with this overlay as the event sender.
		/// </summary>
		IOnCrossVectorUpdateListenerImplementor __CreateIOnCrossVectorUpdateListenerImplementor ()
		{
			return new IOnCrossVectorUpdateListenerImplementor (this);
		}
		#endregion

		/// <summary>
		/// Wraps a Java object that implements the listener interface but was not created from
		/// managed code, so managed callers can call it through the interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/amap/api/maps/model/CrossOverlay$GenerateCrossImageListener", DoNotGenerateAcw=true)]
		internal class IGenerateCrossImageListenerInvoker : global::Java.Lang.Object, IGenerateCrossImageListener {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/maps/model/CrossOverlay$GenerateCrossImageListener", typeof (IGenerateCrossImageListenerInvoker));

			/// <summary>
			/// Global reference to the wrapped object's actual Java class, owned by this instance
			/// and released in Dispose.
			/// </summary>
			nint class_ref;

			static nint java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the runtime class of the wrapped object, not the class declared for the
			/// interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Deletes the owned global class reference and zeroes the field, so a second Dispose
			/// does not delete it again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Resolves a handle to its managed listener, reusing an existing peer where one is
			/// registered; new hides the base GetObject.
			/// </summary>
			public static new IGenerateCrossImageListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IGenerateCrossImageListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle, so an object of the wrong Java
			/// type fails with an InvalidCastException naming both the actual and the expected type
			/// instead of being wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.amap.api.maps.model.CrossOverlay.GenerateCrossImageListener"));
				return handle;
			}

			public IGenerateCrossImageListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The class reference is made global because local references expire when the
				// current JNI frame returns, while later method lookups still need the class.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_onGenerateComplete_Landroid_graphics_Bitmap_I;
#pragma warning disable 0169
			static Delegate GetOnGenerateComplete_Landroid_graphics_Bitmap_IHandler ()
			{
				if (cb_onGenerateComplete_Landroid_graphics_Bitmap_I == null)
					cb_onGenerateComplete_Landroid_graphics_Bitmap_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnGenerateComplete_Landroid_graphics_Bitmap_I);
				return cb_onGenerateComplete_Landroid_graphics_Bitmap_I;
			}

			/// <summary>
			/// Java-to-managed entry for onGenerateComplete: resolves the listener and the Bitmap
			/// peer from borrowed handles and passes the int through unchanged.
			/// </summary>
			static void n_OnGenerateComplete_Landroid_graphics_Bitmap_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::Com.Amap.Api.Maps.Model.CrossOverlay.IGenerateCrossImageListener __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.CrossOverlay.IGenerateCrossImageListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.Graphics.Bitmap? p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnGenerateComplete (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per instance on the first call and looked up against the runtime
			/// class held in class_ref.
			/// </summary>
			IntPtr id_onGenerateComplete_Landroid_graphics_Bitmap_I;
			public unsafe void OnGenerateComplete (global::Android.Graphics.Bitmap? p0, int p1)
			{
				if (id_onGenerateComplete_Landroid_graphics_Bitmap_I == IntPtr.Zero)
					id_onGenerateComplete_Landroid_graphics_Bitmap_I = JNIEnv.GetMethodID (class_ref, "onGenerateComplete", "(Landroid/graphics/Bitmap;I)V");
				JValue* __args = stackalloc JValue [2];
				// Arguments are packed as raw JNI values; a null Bitmap goes to Java as null.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Calls the Java method straight through JNI with the cached ID, without the peer
				// table used by the outer class.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onGenerateComplete_Landroid_graphics_Bitmap_I, __args);
			}

		}

		/// <summary>
		/// Carries the two values from onGenerateComplete to event handlers unchanged: P0 is the
		/// Bitmap, which may be null, and P1 is the int.
		/// </summary>
		public class GenerateCrossImageEventArgs : global::System.EventArgs {

			public GenerateCrossImageEventArgs (global::Android.Graphics.Bitmap? p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			public global::Android.Graphics.Bitmap? P0 {
				get { return p0; }
			}
			global::Android.Graphics.Bitmap? p0;

			public int P1 {
				get { return p1; }
			}
			int p1;
		}

		/// <summary>
		/// Java-visible listener made from managed code; the runtime pairs it with a Java class of
		/// the registered name that forwards onGenerateComplete into this object.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/amap/api/maps/model/CrossOverlay_GenerateCrossImageListenerImplementor")]
		internal sealed class IGenerateCrossImageListenerImplementor : global::Java.Lang.Object, IGenerateCrossImageListener {
			object? sender;

			/// <summary>
			/// Creates the Java half with its no-argument constructor and takes over the returned
			/// local reference; the constructor call completes before sender is stored.
			/// </summary>
			public IGenerateCrossImageListenerImplementor (object? sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/amap/api/maps/model/CrossOverlay_GenerateCrossImageListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle,  "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Multicast delegate that the event helper adds to and removes from; null means no
			/// subscribers.
			/// </summary>
			public EventHandler<GenerateCrossImageEventArgs>? Handler;

			public void OnGenerateComplete (global::Android.Graphics.Bitmap? p0, int p1)
			{
				// Handler is read once into a local, so removing the last handler on another
				// thread between the check and the call cannot cause a null call; with no handlers
				// the callback is dropped.
				var __h = Handler;
				if (__h != null)
					__h (sender, new GenerateCrossImageEventArgs (p0, p1));
			}

			/// <summary>
			/// Lets the event helper see that the last handler is gone, so it can unregister this
			/// implementor from Java.
			/// </summary>
			internal static bool __IsEmpty (IGenerateCrossImageListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Uses the same wrapping steps as the image-listener invoker, for Java objects that
		/// implement the update listener.
		/// </summary>
		[global::Android.Runtime.Register ("com/amap/api/maps/model/CrossOverlay$OnCrossVectorUpdateListener", DoNotGenerateAcw=true)]
		internal class IOnCrossVectorUpdateListenerInvoker : global::Java.Lang.Object, IOnCrossVectorUpdateListener {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/maps/model/CrossOverlay$OnCrossVectorUpdateListener", typeof (IOnCrossVectorUpdateListenerInvoker));

			nint class_ref;

			static nint java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Releases the global class reference before the base object releases the instance
			/// handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public static new IOnCrossVectorUpdateListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnCrossVectorUpdateListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Rejects a handle whose Java object does not implement the update listener,
				// before any wrapper exists for it.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.amap.api.maps.model.CrossOverlay.OnCrossVectorUpdateListener"));
				return handle;
			}

			public IOnCrossVectorUpdateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Keeps the runtime class as a global reference for the method lookup in OnUpdate.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_onUpdate_ILcom_amap_api_maps_model_CrossOverlay_UpdateItem_;
#pragma warning disable 0169
			static Delegate GetOnUpdate_ILcom_amap_api_maps_model_CrossOverlay_UpdateItem_Handler ()
			{
				if (cb_onUpdate_ILcom_amap_api_maps_model_CrossOverlay_UpdateItem_ == null)
					cb_onUpdate_ILcom_amap_api_maps_model_CrossOverlay_UpdateItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_OnUpdate_ILcom_amap_api_maps_model_CrossOverlay_UpdateItem_);
				return cb_onUpdate_ILcom_amap_api_maps_model_CrossOverlay_UpdateItem_;
			}

			/// <summary>
			/// Java-to-managed entry for onUpdate: the int passes through as is, and the item
			/// handle is borrowed and resolved to an UpdateItem peer or null.
			/// </summary>
			static void n_OnUpdate_ILcom_amap_api_maps_model_CrossOverlay_UpdateItem_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::Com.Amap.Api.Maps.Model.CrossOverlay.IOnCrossVectorUpdateListener __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.CrossOverlay.IOnCrossVectorUpdateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Amap.Api.Maps.Model.CrossOverlay.UpdateItem? p1 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.CrossOverlay.UpdateItem> (native_p1, JniHandleOwnership.DoNotTransfer)!;
				__this.OnUpdate (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onUpdate, fetched on first use and then reused for this instance.
			/// </summary>
			IntPtr id_onUpdate_ILcom_amap_api_maps_model_CrossOverlay_UpdateItem_;
			public unsafe void OnUpdate (int p0, global::Com.Amap.Api.Maps.Model.CrossOverlay.UpdateItem? p1)
			{
				if (id_onUpdate_ILcom_amap_api_maps_model_CrossOverlay_UpdateItem_ == IntPtr.Zero)
					id_onUpdate_ILcom_amap_api_maps_model_CrossOverlay_UpdateItem_ = JNIEnv.GetMethodID (class_ref, "onUpdate", "(ILcom/amap/api/maps/model/CrossOverlay$UpdateItem;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Calls the Java onUpdate on the wrapped object with the packed int and item.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onUpdate_ILcom_amap_api_maps_model_CrossOverlay_UpdateItem_, __args);
			}

		}

		/// <summary>
		/// Carries onUpdate's values to event handlers unchanged: P0 is the int and P1 is the
		/// UpdateItem, which may be null.
		/// </summary>
		public class CrossVectorUpdateEventArgs : global::System.EventArgs {

			public CrossVectorUpdateEventArgs (int p0, global::Com.Amap.Api.Maps.Model.CrossOverlay.UpdateItem? p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			public int P0 {
				get { return p0; }
			}
			int p0;

			public global::Com.Amap.Api.Maps.Model.CrossOverlay.UpdateItem? P1 {
				get { return p1; }
			}
			global::Com.Amap.Api.Maps.Model.CrossOverlay.UpdateItem? p1;
		}

		/// <summary>
		/// Java-visible update listener made from managed code; each Java call to onUpdate reaches
		/// OnUpdate below.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/amap/api/maps/model/CrossOverlay_OnCrossVectorUpdateListenerImplementor")]
		internal sealed class IOnCrossVectorUpdateListenerImplementor : global::Java.Lang.Object, IOnCrossVectorUpdateListener {
			object? sender;

			public IOnCrossVectorUpdateListenerImplementor (object? sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/amap/api/maps/model/CrossOverlay_OnCrossVectorUpdateListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				// Runs the Java no-argument constructor on the new handle before sender is
				// recorded.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle,  "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Delegate list kept by the CrossVectorUpdate event's add and remove accessors.
			/// </summary>
			public EventHandler<CrossVectorUpdateEventArgs>? Handler;

			public void OnUpdate (int p0, global::Com.Amap.Api.Maps.Model.CrossOverlay.UpdateItem? p1)
			{
				// Reads Handler once so that handlers removed concurrently cannot cause a null
				// call; with no handlers the update is dropped.
				var __h = Handler;
				if (__h != null)
					__h (sender, new CrossVectorUpdateEventArgs (p0, p1));
			}

			/// <summary>
			/// Tells the event helper when the last update handler is gone, so the Java listener
			/// can be cleared.
			/// </summary>
			internal static bool __IsEmpty (IOnCrossVectorUpdateListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Managed view of the nested Java item class that each update carries; it keeps no managed
		/// state, so every property access goes to the Java object.
		/// </summary>
		[global::Android.Runtime.Register ("com/amap/api/maps/model/CrossOverlay$UpdateItem", DoNotGenerateAcw=true)]
		public class UpdateItem : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/maps/model/CrossOverlay$UpdateItem", typeof (UpdateItem));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an UpdateItem reference that Java hands to managed code, such as the one
			/// passed to onUpdate.
			/// </summary>
			protected UpdateItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='CrossOverlay.UpdateItem']/constructor[@name='CrossOverlay.UpdateItem' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe UpdateItem ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creating a Java object when this peer is being activated for one that
				// already exists.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Calls the Java no-argument constructor, so no argument array is passed.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='CrossOverlay.UpdateItem']/field[@name='dataUpdateFlag']"
			[global::Android.Runtime.Register ("dataUpdateFlag")]
			public int DataUpdateFlag {
				// Reads the Java int field on every access, keyed by field name plus JNI type I,
				// so a value Java has just written is seen at once.
				get {
					var __v = _members.InstanceFields.GetInt32Value ("dataUpdateFlag.I", this);
					return __v;
				}
				// Writes straight into the Java object's field with no range check; any int is
				// stored as given.
				set {
					try {
						_members.InstanceFields.SetValue ("dataUpdateFlag.I", this, value);
					} finally {
					}
				}
			}

		}

		/// <summary>
		/// The third Register argument names the invoker type the runtime uses to wrap a Java
		/// object that implements this interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/amap/api/maps/model/CrossOverlay$GenerateCrossImageListener", "", "Com.Amap.Api.Maps.Model.CrossOverlay/IGenerateCrossImageListenerInvoker")]
		public interface IGenerateCrossImageListener : IJavaObject, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='CrossOverlay.GenerateCrossImageListener']/method[@name='onGenerateComplete' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int']]"
			[global::Android.Runtime.Register ("onGenerateComplete", "(Landroid/graphics/Bitmap;I)V", "GetOnGenerateComplete_Landroid_graphics_Bitmap_IHandler:Com.Amap.Api.Maps.Model.CrossOverlay/IGenerateCrossImageListenerInvoker, AMapBinding.Droid")]
			void OnGenerateComplete (global::Android.Graphics.Bitmap? p0, int p1);

		}

		/// <summary>
		/// Its invoker type, named in the third Register argument, lets managed code call Java
		/// implementations of onUpdate.
		/// </summary>
		[global::Android.Runtime.Register ("com/amap/api/maps/model/CrossOverlay$OnCrossVectorUpdateListener", "", "Com.Amap.Api.Maps.Model.CrossOverlay/IOnCrossVectorUpdateListenerInvoker")]
		public interface IOnCrossVectorUpdateListener : IJavaObject, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='CrossOverlay.OnCrossVectorUpdateListener']/method[@name='onUpdate' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.amap.api.maps.model.CrossOverlay.UpdateItem']]"
			[global::Android.Runtime.Register ("onUpdate", "(ILcom/amap/api/maps/model/CrossOverlay$UpdateItem;)V", "GetOnUpdate_ILcom_amap_api_maps_model_CrossOverlay_UpdateItem_Handler:Com.Amap.Api.Maps.Model.CrossOverlay/IOnCrossVectorUpdateListenerInvoker, AMapBinding.Droid")]
			void OnUpdate (int p0, global::Com.Amap.Api.Maps.Model.CrossOverlay.UpdateItem? p1);

		}
	}
}
