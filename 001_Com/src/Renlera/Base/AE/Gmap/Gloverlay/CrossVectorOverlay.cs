/*
 * Exposes a Java map overlay class to managed code. Managed callers can construct it and invoke
 * its methods through JNI, and Java can dispatch back into managed overrides. Each Java method
 * gets a public managed method that packs its arguments into a stack-allocated JniArgumentValue
 * array and invokes the Java virtual method through the shared _members table. It also gets a
 * static n_ callback, reached through a lazily cached delegate, which turns raw handles back into
 * wrappers and calls that managed method. Array arguments travel as copies that are written back
 * after the call. The two events wrap the listener setters and share one implementor object per
 * listener through a weak reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Renlera.Base.AE.Gmap.Gloverlay {
	/// <summary>
	/// Binds this managed type to the named Java class; DoNotGenerateAcw=true means no Android
	/// callable wrapper is produced for it, so the existing Java class is the one instantiated and
	/// called.
	/// </summary>
	[global::Android.Runtime.Register ("com/renlera/base/ae/gmap/gloverlay/CrossVectorOverlay", DoNotGenerateAcw=true)]
	public class CrossVectorOverlay : global::Com.Renlera.Base.AE.Gmap.Gloverlay.BaseMapOverlay, global::Com.Renlera.Amap.Mapcore.Interfaces.ICrossVectorOverlay {

		/// <summary>
		/// Per-type cache of the JNI class reference and the method IDs looked up by
		/// "name.signature" strings; every invocation and the constructor below go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renlera/base/ae/gmap/gloverlay/CrossVectorOverlay", typeof (CrossVectorOverlay));

		/// <summary>
		/// Raw JNI handle of the Java class, hiding the base class's member of the same name so
		/// lookups use this class rather than the parent.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes over the JNI reference or only borrows it.
		/// </summary>
		protected CrossVectorOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java object with an int, a Context and the map interface; base is called
		/// with IntPtr.Zero so nothing is allocated before the checks below.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(ILandroid/content/Context;Lcom/renlera/amap/mapcore/interfaces/IAMap;)V", "")]
		public unsafe CrossVectorOverlay (int p0, global::Android.Content.Context p1, global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be present when the runtime attached one during base
			// construction; returning here avoids creating a second Java object for the same
			// wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Three slots in the order of the JNI signature; a null Context or map is passed
				// as IntPtr.Zero, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// GetType() is passed rather than this class, so a managed subclass is created
				// against its own Java type; the result holds a local reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILandroid/content/Context;Lcom/renlera/amap/mapcore/interfaces/IAMap;)V", GetType (), __args);
				// SetHandle must come between the start and finish steps, so that this wrapper
				// owns the new object before the Java constructor is completed on it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILandroid/content/Context;Lcom/renlera/amap/mapcore/interfaces/IAMap;)V", this, __args);
			} finally {
				// Keeps the Context and map wrappers reachable until the JNI call returns, so
				// their handles in __args stay valid during construction.
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Delegate for the Java-to-managed addItem callback; it stays null until the runtime first
		/// asks for it and is then reused.
		/// </summary>
		static Delegate cb_addItem_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AddItem; the runtime calls it when it registers
		/// native methods for a managed subclass, and it builds the delegate only once.
		/// </summary>
		static Delegate GetAddItem_Ljava_lang_Object_Handler ()
		{
			if (cb_addItem_Ljava_lang_Object_ == null)
				cb_addItem_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddItem_Ljava_lang_Object_);
			return cb_addItem_Ljava_lang_Object_;
		}

		/// <summary>
		/// Entry point from Java. It wraps the incoming handles without taking ownership of them,
		/// then calls the virtual AddItem so that a managed override, if any, runs.
		/// </summary>
		static void n_AddItem_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CrossVectorOverlay __this = global::Java.Lang.Object.GetObject<Com.Renlera.Base.AE.Gmap.Gloverlay.CrossVectorOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddItem (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base overlay's AddItem; the item is passed as a plain Java object handle,
		/// or IntPtr.Zero for null.
		/// </summary>
		[global::Android.Runtime.Register ("addItem", "(Ljava/lang/Object;)V", "GetAddItem_Ljava_lang_Object_Handler")]
		public override unsafe void AddItem (global::Java.Lang.Object p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addItem.(Ljava/lang/Object;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for addOverlayTexture, created on first request by the handler
		/// below.
		/// </summary>
		static Delegate cb_addOverlayTexture_Landroid_graphics_Bitmap_II;
#pragma warning disable 0169
		static Delegate GetAddOverlayTexture_Landroid_graphics_Bitmap_IIHandler ()
		{
			if (cb_addOverlayTexture_Landroid_graphics_Bitmap_II == null)
				cb_addOverlayTexture_Landroid_graphics_Bitmap_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_AddOverlayTexture_Landroid_graphics_Bitmap_II);
			return cb_addOverlayTexture_Landroid_graphics_Bitmap_II;
		}

		/// <summary>
		/// Receives a Bitmap handle plus two ints from Java, wraps the Bitmap without owning its
		/// reference, and forwards to AddOverlayTexture.
		/// </summary>
		static void n_AddOverlayTexture_Landroid_graphics_Bitmap_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			CrossVectorOverlay __this = global::Java.Lang.Object.GetObject<Com.Renlera.Base.AE.Gmap.Gloverlay.CrossVectorOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddOverlayTexture (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the Bitmap handle and both ints in signature order; the two ints are copied by
		/// value and need no keep-alive.
		/// </summary>
		[global::Android.Runtime.Register ("addOverlayTexture", "(Landroid/graphics/Bitmap;II)V", "GetAddOverlayTexture_Landroid_graphics_Bitmap_IIHandler")]
		public virtual unsafe void AddOverlayTexture (global::Android.Graphics.Bitmap p0, int p1, int p2)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addOverlayTexture.(Landroid/graphics/Bitmap;II)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the int-returning dipToPixel callback.
		/// </summary>
		static Delegate cb_dipToPixel_Landroid_content_Context_I;
#pragma warning disable 0169
		static Delegate GetDipToPixel_Landroid_content_Context_IHandler ()
		{
			if (cb_dipToPixel_Landroid_content_Context_I == null)
				cb_dipToPixel_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_DipToPixel_Landroid_content_Context_I);
			return cb_dipToPixel_Landroid_content_Context_I;
		}

		/// <summary>
		/// The int returned by the managed DipToPixel is handed straight back to the Java caller.
		/// </summary>
		static int n_DipToPixel_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			CrossVectorOverlay __this = global::Java.Lang.Object.GetObject<Com.Renlera.Base.AE.Gmap.Gloverlay.CrossVectorOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.DipToPixel (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Converts through the Java method. Its int result is returned as-is, so with p1 = 10 the
		/// caller gets whatever Java computes for 10 with that Context.
		/// </summary>
		[global::Android.Runtime.Register ("dipToPixel", "(Landroid/content/Context;I)I", "GetDipToPixel_Landroid_content_Context_IHandler")]
		public virtual unsafe int DipToPixel (global::Android.Content.Context p0, int p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				// InvokeVirtualInt32Method returns Java's int result unchanged; the finally block
				// still runs before the value reaches the caller.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("dipToPixel.(Landroid/content/Context;I)I", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for imageContentResult, whose first argument is a Java int array.
		/// </summary>
		static Delegate cb_imageContentResult_arrayIII;
#pragma warning disable 0169
		static Delegate GetImageContentResult_arrayIIIHandler ()
		{
			if (cb_imageContentResult_arrayIII == null)
				cb_imageContentResult_arrayIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_ImageContentResult_arrayIII);
			return cb_imageContentResult_arrayIII;
		}

		/// <summary>
		/// GetArray copies the Java int array into a new managed array. The managed method
		/// therefore edits a copy, not the Java array itself.
		/// </summary>
		static void n_ImageContentResult_arrayIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			CrossVectorOverlay __this = global::Java.Lang.Object.GetObject<Com.Renlera.Base.AE.Gmap.Gloverlay.CrossVectorOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int[] p0 = (int[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.ImageContentResult (p0, p1, p2);
			// Writes the managed copy back into the Java array so that changes made by an override
			// are visible to Java; when Java passed null, p0 is null and nothing is copied.
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes an int array plus two ints. Java works on a copy of the array, which is copied
		/// back afterwards.
		/// </summary>
		[global::Android.Runtime.Register ("imageContentResult", "([III)V", "GetImageContentResult_arrayIIIHandler")]
		public virtual unsafe void ImageContentResult (int[] p0, int p1, int p2)
		{
			// Creates a Java int array holding p0's contents. This local reference must be
			// released in the finally block.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// Java may change elements of the copied array during this call.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("imageContentResult.([III)V", this, __args);
			} finally {
				// Copies the Java array back into p0, then frees the local reference. For example,
				// if p0 is {1,2,3} and Java sets element 0 to 9, p0 becomes {9,2,3} after the
				// call. This step is skipped when p0 is null.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the parameterless iniGLOverlay callback.
		/// </summary>
		static Delegate cb_iniGLOverlay;
#pragma warning disable 0169
		static Delegate GetIniGLOverlayHandler ()
		{
			if (cb_iniGLOverlay == null)
				cb_iniGLOverlay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_IniGLOverlay);
			return cb_iniGLOverlay;
		}

		static void n_IniGLOverlay (IntPtr jnienv, IntPtr native__this)
		{
			CrossVectorOverlay __this = global::Java.Lang.Object.GetObject<Com.Renlera.Base.AE.Gmap.Gloverlay.CrossVectorOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IniGLOverlay ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected override of the base initialisation hook. With no arguments it passes null for
		/// the argument array, and its finally block has nothing to keep alive.
		/// </summary>
		[global::Android.Runtime.Register ("iniGLOverlay", "()V", "GetIniGLOverlayHandler")]
		protected override unsafe void IniGLOverlay ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("iniGLOverlay.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the remove callback.
		/// </summary>
		static Delegate cb_remove;
#pragma warning disable 0169
		static Delegate GetRemoveHandler ()
		{
			if (cb_remove == null)
				cb_remove = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Remove);
			return cb_remove;
		}

		static void n_Remove (IntPtr jnienv, IntPtr native__this)
		{
			CrossVectorOverlay __this = global::Java.Lang.Object.GetObject<Com.Renlera.Base.AE.Gmap.Gloverlay.CrossVectorOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Remove ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java remove method with no arguments. What it tears down is decided entirely
		/// on the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("remove", "()V", "GetRemoveHandler")]
		public virtual unsafe void Remove ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("remove.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the resumeMarker callback taking a Bitmap.
		/// </summary>
		static Delegate cb_resumeMarker_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetResumeMarker_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_resumeMarker_Landroid_graphics_Bitmap_ == null)
				cb_resumeMarker_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ResumeMarker_Landroid_graphics_Bitmap_);
			return cb_resumeMarker_Landroid_graphics_Bitmap_;
		}

		static void n_ResumeMarker_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CrossVectorOverlay __this = global::Java.Lang.Object.GetObject<Com.Renlera.Base.AE.Gmap.Gloverlay.CrossVectorOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ResumeMarker (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base ResumeMarker. The Bitmap is passed by handle, and its wrapper is kept
		/// alive until the call ends.
		/// </summary>
		[global::Android.Runtime.Register ("resumeMarker", "(Landroid/graphics/Bitmap;)V", "GetResumeMarker_Landroid_graphics_Bitmap_Handler")]
		public override unsafe void ResumeMarker (global::Android.Graphics.Bitmap p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("resumeMarker.(Landroid/graphics/Bitmap;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for setAttribute, which carries an attribute object from the other
		/// gloverlay namespace.
		/// </summary>
		static Delegate cb_setAttribute_Lcom_renlera_ae_gmap_gloverlay_AVectorCrossAttr_;
#pragma warning disable 0169
		static Delegate GetSetAttribute_Lcom_renlera_ae_gmap_gloverlay_AVectorCrossAttr_Handler ()
		{
			if (cb_setAttribute_Lcom_renlera_ae_gmap_gloverlay_AVectorCrossAttr_ == null)
				cb_setAttribute_Lcom_renlera_ae_gmap_gloverlay_AVectorCrossAttr_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAttribute_Lcom_renlera_ae_gmap_gloverlay_AVectorCrossAttr_);
			return cb_setAttribute_Lcom_renlera_ae_gmap_gloverlay_AVectorCrossAttr_;
		}

		/// <summary>
		/// Wraps the incoming attribute handle as its managed type without taking ownership, then
		/// calls SetAttribute.
		/// </summary>
		static void n_SetAttribute_Lcom_renlera_ae_gmap_gloverlay_AVectorCrossAttr_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CrossVectorOverlay __this = global::Java.Lang.Object.GetObject<Com.Renlera.Base.AE.Gmap.Gloverlay.CrossVectorOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Renlera.AE.Gmap.Gloverlay.AVectorCrossAttr p0 = global::Java.Lang.Object.GetObject<global::Com.Renlera.AE.Gmap.Gloverlay.AVectorCrossAttr> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAttribute (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the attribute object's handle, or IntPtr.Zero for null, to the Java setter.
		/// </summary>
		[global::Android.Runtime.Register ("setAttribute", "(Lcom/renlera/ae/gmap/gloverlay/AVectorCrossAttr;)V", "GetSetAttribute_Lcom_renlera_ae_gmap_gloverlay_AVectorCrossAttr_Handler")]
		public virtual unsafe void SetAttribute (global::Com.Renlera.AE.Gmap.Gloverlay.AVectorCrossAttr p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setAttribute.(Lcom/renlera/ae/gmap/gloverlay/AVectorCrossAttr;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for setData, the only callback here that takes a byte array and returns
		/// an int.
		/// </summary>
		static Delegate cb_setData_arrayB;
#pragma warning disable 0169
		static Delegate GetSetData_arrayBHandler ()
		{
			if (cb_setData_arrayB == null)
				cb_setData_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetData_arrayB);
			return cb_setData_arrayB;
		}

		/// <summary>
		/// The byte array is copied into managed memory, handed to SetData, and copied back before
		/// the int result is returned to Java.
		/// </summary>
		static int n_SetData_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CrossVectorOverlay __this = global::Java.Lang.Object.GetObject<Com.Renlera.Base.AE.Gmap.Gloverlay.CrossVectorOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.SetData (p0);
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends a copy of the bytes to Java and returns Java's int result; the copy-back in
		/// finally runs before that value reaches the caller.
		/// </summary>
		[global::Android.Runtime.Register ("setData", "([B)I", "GetSetData_arrayBHandler")]
		public virtual unsafe int SetData (byte[] p0)
		{
			// Java byte array mirroring p0; it is freed in the finally block only when p0 is
			// non-null.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("setData.([B)I", this, __args);
				return __rm;
			} finally {
				if (p0 != null) {
					// Any bytes Java changed are written back into p0 before the local reference
					// is deleted.
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the setGenerateCrossImageListener callback.
		/// </summary>
		static Delegate cb_setGenerateCrossImageListener_Lcom_amap_api_maps_model_CrossOverlay_GenerateCrossImageListener_;
#pragma warning disable 0169
		static Delegate GetSetGenerateCrossImageListener_Lcom_amap_api_maps_model_CrossOverlay_GenerateCrossImageListener_Handler ()
		{
			if (cb_setGenerateCrossImageListener_Lcom_amap_api_maps_model_CrossOverlay_GenerateCrossImageListener_ == null)
				cb_setGenerateCrossImageListener_Lcom_amap_api_maps_model_CrossOverlay_GenerateCrossImageListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGenerateCrossImageListener_Lcom_amap_api_maps_model_CrossOverlay_GenerateCrossImageListener_);
			return cb_setGenerateCrossImageListener_Lcom_amap_api_maps_model_CrossOverlay_GenerateCrossImageListener_;
		}

		/// <summary>
		/// Wraps the listener handle as the listener interface and forwards it to
		/// SetGenerateCrossImageListener.
		/// </summary>
		static void n_SetGenerateCrossImageListener_Lcom_amap_api_maps_model_CrossOverlay_GenerateCrossImageListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CrossVectorOverlay __this = global::Java.Lang.Object.GetObject<Com.Renlera.Base.AE.Gmap.Gloverlay.CrossVectorOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Maps.Model.CrossOverlay.IGenerateCrossImageListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.CrossOverlay.IGenerateCrossImageListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetGenerateCrossImageListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Installs the Java-side listener. The GenerateCrossImage event calls this with its
		/// implementor, and calls it with null once its last handler is removed.
		/// </summary>
		[global::Android.Runtime.Register ("setGenerateCrossImageListener", "(Lcom/amap/api/maps/model/CrossOverlay$GenerateCrossImageListener;)V", "GetSetGenerateCrossImageListener_Lcom_amap_api_maps_model_CrossOverlay_GenerateCrossImageListener_Handler")]
		public virtual unsafe void SetGenerateCrossImageListener (global::Com.Amap.Api.Maps.Model.CrossOverlay.IGenerateCrossImageListener p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setGenerateCrossImageListener.(Lcom/amap/api/maps/model/CrossOverlay$GenerateCrossImageListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the boolean setImageMode callback.
		/// </summary>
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
			CrossVectorOverlay __this = global::Java.Lang.Object.GetObject<Com.Renlera.Base.AE.Gmap.Gloverlay.CrossVectorOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetImageMode (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes a boolean flag to Java. Like SetVisible, it has only a value argument, so there
		/// is nothing to keep alive.
		/// </summary>
		[global::Android.Runtime.Register ("setImageMode", "(Z)V", "GetSetImageMode_ZHandler")]
		public virtual unsafe void SetImageMode (bool p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setImageMode.(Z)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the setOnCrossVectorUpdateListener callback.
		/// </summary>
		static Delegate cb_setOnCrossVectorUpdateListener_Lcom_amap_api_maps_model_CrossOverlay_OnCrossVectorUpdateListener_;
#pragma warning disable 0169
		static Delegate GetSetOnCrossVectorUpdateListener_Lcom_amap_api_maps_model_CrossOverlay_OnCrossVectorUpdateListener_Handler ()
		{
			if (cb_setOnCrossVectorUpdateListener_Lcom_amap_api_maps_model_CrossOverlay_OnCrossVectorUpdateListener_ == null)
				cb_setOnCrossVectorUpdateListener_Lcom_amap_api_maps_model_CrossOverlay_OnCrossVectorUpdateListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnCrossVectorUpdateListener_Lcom_amap_api_maps_model_CrossOverlay_OnCrossVectorUpdateListener_);
			return cb_setOnCrossVectorUpdateListener_Lcom_amap_api_maps_model_CrossOverlay_OnCrossVectorUpdateListener_;
		}

		/// <summary>
		/// Wraps the update listener handle and forwards it to SetOnCrossVectorUpdateListener.
		/// </summary>
		static void n_SetOnCrossVectorUpdateListener_Lcom_amap_api_maps_model_CrossOverlay_OnCrossVectorUpdateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CrossVectorOverlay __this = global::Java.Lang.Object.GetObject<Com.Renlera.Base.AE.Gmap.Gloverlay.CrossVectorOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Maps.Model.CrossOverlay.IOnCrossVectorUpdateListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.CrossOverlay.IOnCrossVectorUpdateListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnCrossVectorUpdateListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Installs the update listener in Java. The CrossVectorUpdate event routes through here,
		/// passing null when its last handler goes away.
		/// </summary>
		[global::Android.Runtime.Register ("setOnCrossVectorUpdateListener", "(Lcom/amap/api/maps/model/CrossOverlay$OnCrossVectorUpdateListener;)V", "GetSetOnCrossVectorUpdateListener_Lcom_amap_api_maps_model_CrossOverlay_OnCrossVectorUpdateListener_Handler")]
		public virtual unsafe void SetOnCrossVectorUpdateListener (global::Com.Amap.Api.Maps.Model.CrossOverlay.IOnCrossVectorUpdateListener p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOnCrossVectorUpdateListener.(Lcom/amap/api/maps/model/CrossOverlay$OnCrossVectorUpdateListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the setVisible callback.
		/// </summary>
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
			CrossVectorOverlay __this = global::Java.Lang.Object.GetObject<Com.Renlera.Base.AE.Gmap.Gloverlay.CrossVectorOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetVisible (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base SetVisible and passes the flag by value.
		/// </summary>
		[global::Android.Runtime.Register ("setVisible", "(Z)V", "GetSetVisible_ZHandler")]
		public override unsafe void SetVisible (bool p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setVisible.(Z)V", this, __args);
			} finally {
			}
		}

#pragma warning disable 0169, 0414
		/// <summary>
		/// Weak reference to the implementor shared by add and remove of GenerateCrossImage. It is
		/// weak so that this wrapper alone does not keep the implementor alive.
		/// </summary>
		WeakReference weak_implementor_SetGenerateCrossImageListener;
#pragma warning restore 0169, 0414
		/// <summary>
		/// Managed event over the Java listener. All handlers share one implementor, which is
		/// installed through SetGenerateCrossImageListener.
		/// </summary>
		public event EventHandler<global::Com.Amap.Api.Maps.Model.CrossOverlay.GenerateCrossImageEventArgs> GenerateCrossImage {
			add {
				// Reuses the live implementor if the weak reference still holds one. Otherwise it
				// builds one with the creator below, installs it through the setter, and then adds
				// the handler to it.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Amap.Api.Maps.Model.CrossOverlay.IGenerateCrossImageListener, global::Com.Amap.Api.Maps.Model.CrossOverlay.IGenerateCrossImageListenerImplementor> (
						ref weak_implementor_SetGenerateCrossImageListener,
						__CreateIGenerateCrossImageListenerImplementor,
						SetGenerateCrossImageListener,
						__h => __h.Handler += value);
			}

			remove {
				// Removes the handler. When __IsEmpty reports that no handlers remain, it calls
				// SetGenerateCrossImageListener(null) so Java stops calling back.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Amap.Api.Maps.Model.CrossOverlay.IGenerateCrossImageListener, global::Com.Amap.Api.Maps.Model.CrossOverlay.IGenerateCrossImageListenerImplementor>(
						ref weak_implementor_SetGenerateCrossImageListener,
						global::Com.Amap.Api.Maps.Model.CrossOverlay.IGenerateCrossImageListenerImplementor.__IsEmpty,
						__v => SetGenerateCrossImageListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// The implementor receives this overlay, which it uses when raising events to the managed
		/// handlers.
		/// </summary>
		global::Com.Amap.Api.Maps.Model.CrossOverlay.IGenerateCrossImageListenerImplementor __CreateIGenerateCrossImageListenerImplementor() => new global::Com.Amap.Api.Maps.Model.CrossOverlay.IGenerateCrossImageListenerImplementor (this);

#pragma warning disable 0169, 0414
		/// <summary>
		/// Weak reference to the implementor for the CrossVectorUpdate event, handled in the same
		/// way as the one above.
		/// </summary>
		WeakReference weak_implementor_SetOnCrossVectorUpdateListener;
#pragma warning restore 0169, 0414
		/// <summary>
		/// Managed event over the cross-vector update listener. Handlers are added to and removed
		/// from one shared implementor.
		/// </summary>
		public event EventHandler<global::Com.Amap.Api.Maps.Model.CrossOverlay.CrossVectorUpdateEventArgs> CrossVectorUpdate {
			add {
				// Adds to the existing implementor if it is still alive, otherwise creates and
				// installs a new one first.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Amap.Api.Maps.Model.CrossOverlay.IOnCrossVectorUpdateListener, global::Com.Amap.Api.Maps.Model.CrossOverlay.IOnCrossVectorUpdateListenerImplementor>(
						ref weak_implementor_SetOnCrossVectorUpdateListener,
						__CreateIOnCrossVectorUpdateListenerImplementor,
						SetOnCrossVectorUpdateListener,
						__h => __h.Handler += value);
			}

			remove {
				// Once the last handler is removed, it clears the Java listener by passing null to
				// the setter.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Amap.Api.Maps.Model.CrossOverlay.IOnCrossVectorUpdateListener, global::Com.Amap.Api.Maps.Model.CrossOverlay.IOnCrossVectorUpdateListenerImplementor>(
						ref weak_implementor_SetOnCrossVectorUpdateListener,
						global::Com.Amap.Api.Maps.Model.CrossOverlay.IOnCrossVectorUpdateListenerImplementor.__IsEmpty,
						__v => SetOnCrossVectorUpdateListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Creates the update-listener implementor with this overlay as its owner.
		/// </summary>
		global::Com.Amap.Api.Maps.Model.CrossOverlay.IOnCrossVectorUpdateListenerImplementor __CreateIOnCrossVectorUpdateListenerImplementor() => new global::Com.Amap.Api.Maps.Model.CrossOverlay.IOnCrossVectorUpdateListenerImplementor (this);
	}
}
