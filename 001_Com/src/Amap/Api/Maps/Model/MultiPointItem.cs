/*
 * Binds a Java map point item to managed code: a constructor taking a LatLng plus six read/write
 * properties (CustomerId, IPoint, LatLng, Object, Snippet, Title), each forwarded by JNI name and
 * signature to the Java object. Every property follows one pattern: the getter calls the Java
 * getter and wraps the returned local reference, and the setter turns the value into a JNI
 * argument and calls the Java setter. Each accessor also has a cached delegate and an n_ callback,
 * so Java calls on an object whose managed class overrides a property reach the C# code. String
 * values are copied between Java and managed strings, while object values pass by handle.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace Com.Amap.Api.Maps.Model {
	/// <summary>
	///  <para>适用于集中展示和存储的海量点数据，减少内存消耗。支持多ICON绘制。使用方法：作为MultiPointOverlayOptions构造MultiPointOverlay的数据集合。 具有的属性包括： 点对象。 考虑到省内存的需要，点对象的坐标信息使用IPoint结构。 点对象上挂点对象的title、snippet信息。 点对象上挂点对象的自选数据object。</para>
	/// </summary>
	/// <java-name>com/amap/api/maps/model/MultiPointItem</java-name>
	[global::Android.Runtime.Register ("com/amap/api/maps/model/MultiPointItem", DoNotGenerateAcw=true)]
	public class MultiPointItem : global::Java.Lang.Object {
		/// <summary>
		/// There is one delegate per Java getter and setter, twelve in all. Each is filled on first
		/// request by its Get...Handler method and then reused.
		/// </summary>
		static Delegate cb_getCustomerId;
		static Delegate cb_setCustomerId_Ljava_lang_String_;
		static Delegate cb_getIPoint;
		static Delegate cb_setIPoint_Lcom_renlera_amap_mapcore_IPoint_;
		static Delegate cb_getLatLng;
		static Delegate cb_setLatLng_Lcom_amap_api_maps_model_LatLng_;
		static Delegate cb_getObject;
		static Delegate cb_setObject_Ljava_lang_Object_;
		static Delegate cb_getSnippet;
		static Delegate cb_setSnippet_Ljava_lang_String_;
		static Delegate cb_getTitle;
		static Delegate cb_setTitle_Ljava_lang_String_;

		/// <summary>
		/// JNI handle of the Java class, read from the shared _members table.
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
		/// Used when wrapping an existing Java object; transfer decides whether this wrapper takes
		/// over the JNI reference.
		/// </summary>
		protected MultiPointItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		///  <para>构造MultiPointItem方法。</para>
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/amap/api/maps/model/LatLng;)V", "")]
		public unsafe MultiPointItem (global::Com.Amap.Api.Maps.Model.LatLng? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object exists already, as when Java itself
			// created it, so no new Java instance is built.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null LatLng is passed as a null reference; the signature string here must
				// match the one in the Register attribute.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Creation starts for the runtime type of this, so a subclass is matched to its
				// own Java class. The handle is set from the local reference before
				// FinishCreateInstance is called with the same arguments.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Lcom/amap/api/maps/model/LatLng;)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/amap/api/maps/model/LatLng;)V", this, __args);
			} finally {
				// Keeps the LatLng wrapper reachable until the Java constructor has used its
				// handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate GetGetCustomerIdHandler ()
		{
			// The delegate is built once and cached. This method's name is what the Register
			// attribute on the CustomerId getter points to.
			if (cb_getCustomerId == null)
				cb_getCustomerId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustomerId);
			return cb_getCustomerId;
		}

		static IntPtr n_GetCustomerId (IntPtr jnienv, IntPtr native__this)
		{
			// Java still owns the this reference, so DoNotTransfer wraps it without releasing it.
			var __this = global::Java.Lang.Object.GetObject<Com.Amap.Api.Maps.Model.MultiPointItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string is copied into a new Java string, and that local reference is
			// returned to Java.
			return JNIEnv.NewString (__this.CustomerId);
		}

		static Delegate GetSetCustomerId_Ljava_lang_String_Handler ()
		{
			if (cb_setCustomerId_Ljava_lang_String_ == null)
				cb_setCustomerId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCustomerId_Ljava_lang_String_);
			return cb_setCustomerId_Ljava_lang_String_;
		}

		static void n_SetCustomerId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Amap.Api.Maps.Model.MultiPointItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming Java string is copied to a managed string; DoNotTransfer leaves the
			// reference for Java to release.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CustomerId = p0;
		}

		/// <java-name>
		///  <para>设置/获取点自定义属性。常用于point in polygon、point in circle等模式的图层。</para>
		/// </java-name>
		public virtual unsafe string? CustomerId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='MultiPointItem']/method[@name='getCustomerId' and count(parameter)=0]"
			[Register ("getCustomerId", "()Ljava/lang/String;", "GetGetCustomerIdHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCustomerId.()Ljava/lang/String;", this, null);
					// GetString copies the returned Java string, and TransferLocalRef releases its
					// local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='MultiPointItem']/method[@name='setCustomerId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCustomerId", "(Ljava/lang/String;)V", "GetSetCustomerId_Ljava_lang_String_Handler")]
			set {
				// A Java string copy of value is made before the try, so it exists for the call
				// and can be released afterwards.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCustomerId.(Ljava/lang/String;)V", this, __args);
				} finally {
					// The local reference created above is released even if the Java setter
					// throws, so repeated sets do not pile up local references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetIPointHandler ()
		{
			if (cb_getIPoint == null)
				cb_getIPoint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIPoint);
			return cb_getIPoint;
		}

		static IntPtr n_GetIPoint (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Amap.Api.Maps.Model.MultiPointItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The point is returned to Java as a new local reference to the same Java object.
			return JNIEnv.ToLocalJniHandle (__this.IPoint);
		}

		static Delegate GetSetIPoint_Lcom_renlera_amap_mapcore_IPoint_Handler ()
		{
			if (cb_setIPoint_Lcom_renlera_amap_mapcore_IPoint_ == null)
				cb_setIPoint_Lcom_renlera_amap_mapcore_IPoint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIPoint_Lcom_renlera_amap_mapcore_IPoint_);
			return cb_setIPoint_Lcom_renlera_amap_mapcore_IPoint_;
		}

		static void n_SetIPoint_Lcom_renlera_amap_mapcore_IPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Amap.Api.Maps.Model.MultiPointItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java argument is wrapped without taking ownership, then stored through the
			// IPoint setter.
			var p0 = global::Java.Lang.Object.GetObject<Com.Renlera.Amap.Mapcore.IPoint> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.IPoint = p0;
		}

		/// <java-name>
		///  <para>设置/获取点坐标。</para>
		/// </java-name>
		public virtual unsafe global::Com.Renlera.Amap.Mapcore.IPoint? IPoint {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='MultiPointItem']/method[@name='getIPoint' and count(parameter)=0]"
			[Register ("getIPoint", "()Lcom/renlera/amap/mapcore/IPoint;", "GetGetIPointHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getIPoint.()Lcom/renlera/amap/mapcore/IPoint;", this, null);
					// The Java result is wrapped as IPoint, and the wrapper takes over its local
					// reference.
					return global::Java.Lang.Object.GetObject<Com.Renlera.Amap.Mapcore.IPoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='MultiPointItem']/method[@name='setIPoint' and count(parameter)=1 and parameter[1][@type='com.renlera.amap.mapcore.IPoint']]"
			[Register ("setIPoint", "(Lcom/renlera/amap/mapcore/IPoint;)V", "GetSetIPoint_Lcom_renlera_amap_mapcore_IPoint_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Only the handle is passed, so value is not copied, and a null value becomes
					// a null reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setIPoint.(Lcom/renlera/amap/mapcore/IPoint;)V", this, __args);
				} finally {
					// Keeps value reachable until Java has used its handle, because nothing in
					// this method refers to it after the handle is read.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate GetGetLatLngHandler ()
		{
			if (cb_getLatLng == null)
				cb_getLatLng = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLatLng);
			return cb_getLatLng;
		}

		static IntPtr n_GetLatLng (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Amap.Api.Maps.Model.MultiPointItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The LatLng wrapper goes back to Java as a new local reference, following the same
			// pattern as the IPoint callback.
			return JNIEnv.ToLocalJniHandle (__this.LatLng);
		}

		static Delegate GetSetLatLng_Lcom_amap_api_maps_model_LatLng_Handler ()
		{
			if (cb_setLatLng_Lcom_amap_api_maps_model_LatLng_ == null)
				cb_setLatLng_Lcom_amap_api_maps_model_LatLng_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLatLng_Lcom_amap_api_maps_model_LatLng_);
			return cb_setLatLng_Lcom_amap_api_maps_model_LatLng_;
		}

		static void n_SetLatLng_Lcom_amap_api_maps_model_LatLng_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Amap.Api.Maps.Model.MultiPointItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java argument is wrapped without owning it before the LatLng setter is called.
			var p0 = global::Java.Lang.Object.GetObject<Com.Amap.Api.Maps.Model.LatLng> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.LatLng = p0;
		}

		/// <java-name>
		///  <para>设置/获取点坐标。</para>
		/// </java-name>
		public virtual unsafe global::Com.Amap.Api.Maps.Model.LatLng? LatLng {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='MultiPointItem']/method[@name='getLatLng' and count(parameter)=0]"
			[Register ("getLatLng", "()Lcom/amap/api/maps/model/LatLng;", "GetGetLatLngHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLatLng.()Lcom/amap/api/maps/model/LatLng;", this, null);
					// The LatLng wrapper takes over the local reference returned by getLatLng.
					return global::Java.Lang.Object.GetObject<Com.Amap.Api.Maps.Model.LatLng> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='MultiPointItem']/method[@name='setLatLng' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.LatLng']]"
			[Register ("setLatLng", "(Lcom/amap/api/maps/model/LatLng;)V", "GetSetLatLng_Lcom_amap_api_maps_model_LatLng_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null becomes a null JNI reference; otherwise the existing Java object is
					// passed by handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setLatLng.(Lcom/amap/api/maps/model/LatLng;)V", this, __args);
				} finally {
					// Keeps the LatLng wrapper alive until the Java setter returns.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate GetGetObjectHandler ()
		{
			if (cb_getObject == null)
				cb_getObject = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetObject);
			return cb_getObject;
		}

		static IntPtr n_GetObject (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Amap.Api.Maps.Model.MultiPointItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The attached Java object is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Object);
		}

		static Delegate GetSetObject_Ljava_lang_Object_Handler ()
		{
			if (cb_setObject_Ljava_lang_Object_ == null)
				cb_setObject_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetObject_Ljava_lang_Object_);
			return cb_setObject_Ljava_lang_Object_;
		}

		static void n_SetObject_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Amap.Api.Maps.Model.MultiPointItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Any Java object is accepted here and wrapped as Java.Lang.Object without ownership.
			var p0 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Object = p0;
		}

		/// <java-name>
		///  <para>设置/获取点自定义属性。常用于POI detail等模式的图层，点击在地图上标识后气泡上希望显示的点属性。 使用方法：object数据与title、snippet不同，title和snippet是固有属性，有默认值和getSet方法，而object需要使用getObject和setObject添加</para>
		/// </java-name>
		public virtual unsafe global::Java.Lang.Object? Object {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='MultiPointItem']/method[@name='getObject' and count(parameter)=0]"
			[Register ("getObject", "()Ljava/lang/Object;", "GetGetObjectHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getObject.()Ljava/lang/Object;", this, null);
					// The result is typed only as Java.Lang.Object, whatever was stored.
					return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='MultiPointItem']/method[@name='setObject' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("setObject", "(Ljava/lang/Object;)V", "GetSetObject_Ljava_lang_Object_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Object is passed by handle, like IPoint and LatLng, and null becomes a null
					// reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setObject.(Ljava/lang/Object;)V", this, __args);
				} finally {
					// Holds value alive across the JNI call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate GetGetSnippetHandler ()
		{
			if (cb_getSnippet == null)
				cb_getSnippet = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSnippet);
			return cb_getSnippet;
		}

		static IntPtr n_GetSnippet (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Amap.Api.Maps.Model.MultiPointItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Snippet is copied into a new Java string for the Java caller.
			return JNIEnv.NewString (__this.Snippet);
		}

		static Delegate GetSetSnippet_Ljava_lang_String_Handler ()
		{
			if (cb_setSnippet_Ljava_lang_String_ == null)
				cb_setSnippet_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSnippet_Ljava_lang_String_);
			return cb_setSnippet_Ljava_lang_String_;
		}

		static void n_SetSnippet_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Amap.Api.Maps.Model.MultiPointItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string argument is copied into a managed string, and the argument reference
			// stays owned by Java.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Snippet = p0;
		}

		/// <java-name>
		///  <para>设置/获取点内容。</para>
		/// </java-name>
		public virtual unsafe string? Snippet {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='MultiPointItem']/method[@name='getSnippet' and count(parameter)=0]"
			[Register ("getSnippet", "()Ljava/lang/String;", "GetGetSnippetHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSnippet.()Ljava/lang/String;", this, null);
					// Copies the returned Java string and releases its local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='MultiPointItem']/method[@name='setSnippet' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setSnippet", "(Ljava/lang/String;)V", "GetSetSnippet_Ljava_lang_String_Handler")]
			set {
				// As with CustomerId, the setter builds a temporary Java string for the call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setSnippet.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Frees the temporary Java string reference even when the call fails.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTitle);
			return cb_getTitle;
		}

		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Amap.Api.Maps.Model.MultiPointItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Title is copied into a new Java string for the Java caller.
			return JNIEnv.NewString (__this.Title);
		}

		static Delegate GetSetTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setTitle_Ljava_lang_String_ == null)
				cb_setTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTitle_Ljava_lang_String_);
			return cb_setTitle_Ljava_lang_String_;
		}

		static void n_SetTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Amap.Api.Maps.Model.MultiPointItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string argument without taking ownership of its reference.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Title = p0;
		}

		/// <java-name>
		///  <para>设置/获取点标题。</para>
		/// </java-name>
		public virtual unsafe string? Title {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='MultiPointItem']/method[@name='getTitle' and count(parameter)=0]"
			[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTitle.()Ljava/lang/String;", this, null);
					// Copies the returned Java string and releases its local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='MultiPointItem']/method[@name='setTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTitle", "(Ljava/lang/String;)V", "GetSetTitle_Ljava_lang_String_Handler")]
			set {
				// Makes a temporary Java string copy of value for the setter call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTitle.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Frees the temporary reference even when the Java setter throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// This pairs the class name with the managed type and serves every JNI lookup in this
		/// class: the constructor, the property accessors, class_ref and ThresholdClass all read
		/// from it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/amap/api/maps/model/MultiPointItem", typeof (MultiPointItem));
	}
}
