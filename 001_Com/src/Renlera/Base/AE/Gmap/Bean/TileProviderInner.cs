/*
 * Wraps a Java tile-provider class that is built around a TileProvider. Managed code can construct
 * one, read its tile size, start and cancel tile requests, and hand it a list of tile overlay
 * sources. A request is described by a TileSourceReq and paired with a TileReqTaskHandle. Each
 * Java method has two paths. The public virtual member calls Java through _members. A static n_
 * callback turns raw JNI handles back into wrappers and calls that same virtual member, so managed
 * overrides receive Java's calls; its delegate is built once by a Get...Handler method and cached
 * in a cb_ field.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using System.Runtime.CompilerServices;

namespace Com.Renlera.Base.AE.Gmap.Bean
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.renlera.base.ae.gmap.bean']/class[@name='TileProviderInner']"
	[global::Android.Runtime.Register("com/renlera/base/ae/gmap/bean/TileProviderInner", DoNotGenerateAcw=true)]
	public partial class TileProviderInner : global::Java.Lang.Object
	{
		/// <summary>
		/// JNI class handle from the peer type resolved by the shared _members table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class this type's member table, used for every JNI lookup below.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementation detail of throwing an exception")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle that this wrapper maps; the base class checks it together with
		/// ThresholdType when dispatching calls.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementation detail of throwing an exception")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementation detail of throwing an exception")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance; transfer decides whether the wrapper takes over the
		/// passed reference.
		/// </summary>
		protected TileProviderInner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// One table shared by all instances; each id string pairs a Java member name with its JNI
		/// signature, for example "getTileHeight.()I".
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/renlera/base/ae/gmap/bean/TileProviderInner", typeof (TileProviderInner));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.renlera.base.ae.gmap.bean']/class[@name='TileProviderInner']/constructor[@name='TileProviderInner' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.TileProvider']]"
		[Register (".ctor", "(Lcom/amap/api/maps/model/TileProvider;)V", "")]
		public unsafe TileProviderInner (global::Com.Amap.Api.Maps.Model.ITileProvider? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object was already attached before this body ran, so
			// creating another one here would be wrong.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null provider is sent as a Java null. Any other value must derive from
				// Java.Lang.Object, or the cast throws InvalidCastException, because only such
				// objects carry a JNI handle.
				__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Passes GetType() rather than this class, so an instance of a managed subclass
				// gets the Java type that matches the subclass.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/amap/api/maps/model/TileProvider;)V", GetType (), __args);
				// Attaches the new reference before the Java constructor runs, so callbacks made
				// during construction find this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor, with the same signature and arguments, on the object
				// allocated above.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/amap/api/maps/model/TileProvider;)V", this, __args);
			} finally {
				// Keeps p0 reachable until construction ends, so the handle copied into __args
				// stays valid.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getTileHeight; it is static, so it is built once and
		/// stays reachable.
		/// </summary>
		static Delegate? cb_getTileHeight;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register attribute on TileHeight when the runtime binds native
		/// methods.
		/// </summary>
		static Delegate GetGetTileHeightHandler ()
		{
			if (cb_getTileHeight is null)
				cb_getTileHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTileHeight);
			return cb_getTileHeight;
		}

		static int n_GetTileHeight (IntPtr jnienv, IntPtr native__this)
		{
			// The caller keeps the JNI reference. Reading the virtual TileHeight runs any managed
			// override.
			var __this = global::Java.Lang.Object.GetObject<Com.Renlera.Base.AE.Gmap.Bean.TileProviderInner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TileHeight;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap.bean']/class[@name='TileProviderInner']/method[@name='getTileHeight' and count(parameter)=0]"
		public virtual unsafe int TileHeight {
			[Register ("getTileHeight", "()I", "GetGetTileHeightHandler")]
			get {
				const string __id = "getTileHeight.()I";
				try {
					// No arguments; the int returned by the Java getter is passed straight
					// through.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Same caching as cb_getTileHeight, for getTileWidth.
		/// </summary>
		static Delegate? cb_getTileWidth;
#pragma warning disable 0169
		static Delegate GetGetTileWidthHandler ()
		{
			if (cb_getTileWidth is null)
				cb_getTileWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTileWidth);
			return cb_getTileWidth;
		}

		static int n_GetTileWidth (IntPtr jnienv, IntPtr native__this)
		{
			// Caller-owned reference, then the virtual TileWidth, so an override supplies the
			// width Java sees.
			var __this = global::Java.Lang.Object.GetObject<Com.Renlera.Base.AE.Gmap.Bean.TileProviderInner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TileWidth;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap.bean']/class[@name='TileProviderInner']/method[@name='getTileWidth' and count(parameter)=0]"
		public virtual unsafe int TileWidth {
			[Register ("getTileWidth", "()I", "GetGetTileWidthHandler")]
			get {
				const string __id = "getTileWidth.()I";
				try {
					// Every read crosses into Java; the width is not stored on the managed side.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to cancelTile, built once on first request.
		/// </summary>
		static Delegate? cb_cancelTile_Lcom_renlera_base_ae_gmap_bean_TileSourceReq_Lcom_renlera_base_ae_gmap_bean_TileReqTaskHandle_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on CancelTile and used when Java-to-managed dispatch is
		/// set up.
		/// </summary>
		static Delegate GetCancelTile_Lcom_renlera_base_ae_gmap_bean_TileSourceReq_Lcom_renlera_base_ae_gmap_bean_TileReqTaskHandle_Handler ()
		{
			if (cb_cancelTile_Lcom_renlera_base_ae_gmap_bean_TileSourceReq_Lcom_renlera_base_ae_gmap_bean_TileReqTaskHandle_ is null)
				cb_cancelTile_Lcom_renlera_base_ae_gmap_bean_TileSourceReq_Lcom_renlera_base_ae_gmap_bean_TileReqTaskHandle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_CancelTile_Lcom_renlera_base_ae_gmap_bean_TileSourceReq_Lcom_renlera_base_ae_gmap_bean_TileReqTaskHandle_);
			return cb_cancelTile_Lcom_renlera_base_ae_gmap_bean_TileSourceReq_Lcom_renlera_base_ae_gmap_bean_TileReqTaskHandle_;
		}

		/// <summary>
		/// Wraps this object and both arguments without taking over their JNI references, then
		/// dispatches to the virtual CancelTile.
		/// </summary>
		static void n_CancelTile_Lcom_renlera_base_ae_gmap_bean_TileSourceReq_Lcom_renlera_base_ae_gmap_bean_TileReqTaskHandle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Renlera.Base.AE.Gmap.Bean.TileProviderInner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Renlera.Base.AE.Gmap.Bean.TileSourceReq> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<Com.Renlera.Base.AE.Gmap.Bean.TileReqTaskHandle> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.CancelTile (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap.bean']/class[@name='TileProviderInner']/method[@name='cancelTile' and count(parameter)=2 and parameter[1][@type='com.renlera.base.ae.gmap.bean.TileSourceReq'] and parameter[2][@type='com.renlera.base.ae.gmap.bean.TileReqTaskHandle']]"
		[Register ("cancelTile", "(Lcom/renlera/base/ae/gmap/bean/TileSourceReq;Lcom/renlera/base/ae/gmap/bean/TileReqTaskHandle;)V", "GetCancelTile_Lcom_renlera_base_ae_gmap_bean_TileSourceReq_Lcom_renlera_base_ae_gmap_bean_TileReqTaskHandle_Handler")]
		public virtual unsafe void CancelTile (global::Com.Renlera.Base.AE.Gmap.Bean.TileSourceReq? p0, global::Com.Renlera.Base.AE.Gmap.Bean.TileReqTaskHandle? p1)
		{
			const string __id = "cancelTile.(Lcom/renlera/base/ae/gmap/bean/TileSourceReq;Lcom/renlera/base/ae/gmap/bean/TileReqTaskHandle;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null request or handle is passed to Java as null; each object's JNI handle is
				// read from its Java.Lang.Object base.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Virtual JNI call, so the most-derived Java cancelTile of this object runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers stay alive until Java returns, so their handles are not released
				// mid-call.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate for Java calls to getTile, cached after the first handler request.
		/// </summary>
		static Delegate? cb_getTile_Lcom_renlera_base_ae_gmap_bean_TileSourceReq_Lcom_renlera_base_ae_gmap_bean_TileReqTaskHandle_;
#pragma warning disable 0169
		static Delegate GetGetTile_Lcom_renlera_base_ae_gmap_bean_TileSourceReq_Lcom_renlera_base_ae_gmap_bean_TileReqTaskHandle_Handler ()
		{
			if (cb_getTile_Lcom_renlera_base_ae_gmap_bean_TileSourceReq_Lcom_renlera_base_ae_gmap_bean_TileReqTaskHandle_ is null)
				cb_getTile_Lcom_renlera_base_ae_gmap_bean_TileSourceReq_Lcom_renlera_base_ae_gmap_bean_TileReqTaskHandle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetTile_Lcom_renlera_base_ae_gmap_bean_TileSourceReq_Lcom_renlera_base_ae_gmap_bean_TileReqTaskHandle_);
			return cb_getTile_Lcom_renlera_base_ae_gmap_bean_TileSourceReq_Lcom_renlera_base_ae_gmap_bean_TileReqTaskHandle_;
		}

		/// <summary>
		/// Same conversion as the cancelTile callback, ending in the virtual GetTile.
		/// </summary>
		static void n_GetTile_Lcom_renlera_base_ae_gmap_bean_TileSourceReq_Lcom_renlera_base_ae_gmap_bean_TileReqTaskHandle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Renlera.Base.AE.Gmap.Bean.TileProviderInner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Renlera.Base.AE.Gmap.Bean.TileSourceReq> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<Com.Renlera.Base.AE.Gmap.Bean.TileReqTaskHandle> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.GetTile (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap.bean']/class[@name='TileProviderInner']/method[@name='getTile' and count(parameter)=2 and parameter[1][@type='com.renlera.base.ae.gmap.bean.TileSourceReq'] and parameter[2][@type='com.renlera.base.ae.gmap.bean.TileReqTaskHandle']]"
		[Register ("getTile", "(Lcom/renlera/base/ae/gmap/bean/TileSourceReq;Lcom/renlera/base/ae/gmap/bean/TileReqTaskHandle;)V", "GetGetTile_Lcom_renlera_base_ae_gmap_bean_TileSourceReq_Lcom_renlera_base_ae_gmap_bean_TileReqTaskHandle_Handler")]
		public virtual unsafe void GetTile (global::Com.Renlera.Base.AE.Gmap.Bean.TileSourceReq? p0, global::Com.Renlera.Base.AE.Gmap.Bean.TileReqTaskHandle? p1)
		{
			// Returns nothing; the TileReqTaskHandle passed as p1 has a Finish(Tile) method that
			// can carry a result.
			const string __id = "getTile.(Lcom/renlera/base/ae/gmap/bean/TileSourceReq;Lcom/renlera/base/ae/gmap/bean/TileReqTaskHandle;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null request is sent as a Java null, like the null handle in the next
				// argument.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps both wrappers alive across the call so their handles stay valid.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate for Java calls to setTileSource, created once.
		/// </summary>
		static Delegate? cb_setTileSource_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetTileSource_Ljava_util_List_Handler ()
		{
			if (cb_setTileSource_Ljava_util_List_ is null)
				cb_setTileSource_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTileSource_Ljava_util_List_);
			return cb_setTileSource_Ljava_util_List_;
		}

		static void n_SetTileSource_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Renlera.Base.AE.Gmap.Bean.TileProviderInner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming java.util.List as a managed list of TileOverlaySource without
			// taking over the caller's reference.
			var p0 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Maps.Model.TileOverlaySource>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTileSource (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap.bean']/class[@name='TileProviderInner']/method[@name='setTileSource' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("setTileSource", "(Ljava/util/List;)V", "GetSetTileSource_Ljava_util_List_Handler")]
		public virtual unsafe void SetTileSource (global::System.Collections.Generic.IList<global::Com.Amap.Api.Maps.Model.TileOverlaySource>? p0)
		{
			const string __id = "setTileSource.(Ljava/util/List;)V";
			// Converts the managed list into a local JNI reference to a Java list before the call;
			// this reference is owned here.
			global::System.IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Maps.Model.TileOverlaySource>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes that local reference even when the call throws, so repeated calls do not
				// fill the JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
