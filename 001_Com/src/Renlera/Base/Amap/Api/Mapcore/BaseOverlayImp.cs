/*
 * Exposes a Java overlay base class to .NET as an abstract type, so that managed subclasses can
 * supply its id, title, snippet, position, rotation, visibility and attached object, and its
 * destroy, remove, animation and geo-point operations. Calls run both ways. The two concrete
 * boolean getters call into the Java object through the shared _members lookup table. Each
 * Register attribute names a static Get…Handler method that gives Java a cached delegate to an n_…
 * method. Each n_… method maps the Java this-reference back to the managed instance, converts the
 * arguments, calls the managed member and converts any result back into a JNI value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renlera.Base.Amap.Api.Mapcore {
	/// <summary>
	/// Binds this type to the Java class at the given JNI path. DoNotGenerateAcw=true tells the
	/// Android build not to emit a Java wrapper class for this type, because the Java class it
	/// binds already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/renlera/base/amap/api/mapcore/BaseOverlayImp", DoNotGenerateAcw=true)]
	public abstract class BaseOverlayImp : global::Java.Lang.Object {

		/// <summary>
		/// Getter only: Java's getId reaches a managed override through n_GetId, and nothing here
		/// lets the id be set.
		/// </summary>
		public abstract string? Id {
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")] get;
		}

		public virtual unsafe bool IsDraggable {
			[global::Android.Runtime.Register ("isDraggable", "()Z", "GetIsDraggableHandler")]
			get {
				// The lookup key is the Java method name, a dot, and its JNI signature. Here "()Z"
				// means no parameters and a boolean result, and _members caches the resolved
				// method under this key.
				const string __id = "isDraggable.()Z";
				try {
					// Calls isDraggable virtually on the Java peer, so a Java-side override runs.
					// The null argument list matches the empty parameter list in the signature.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Uses the same pattern as IsDraggable: a virtual Java call keyed by name plus "()Z"
		/// signature, which a managed subclass may override.
		/// </summary>
		public virtual unsafe bool IsInfoWindowAutoOverturn {
			[global::Android.Runtime.Register ("isInfoWindowAutoOverturn", "()Z", "GetIsInfoWindowAutoOverturnHandler")]
			get {
				const string __id = "isInfoWindowAutoOverturn.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds an arbitrary Java object attached to the overlay. The setter is fed by
		/// n_SetObject_Ljava_lang_Object_, which can pass a null reference through.
		/// </summary>
		public abstract global::Java.Lang.Object? Object {
			[global::Android.Runtime.Register ("getObject", "()Ljava/lang/Object;", "GetGetObjectHandler")] get;
			[global::Android.Runtime.Register ("setObject", "(Ljava/lang/Object;)V", "GetSetObject_Ljava_lang_Object_Handler")] set;
		}

		/// <summary>
		/// Position is exchanged with Java as a LatLng peer object, wrapped on the way in and
		/// turned into a local JNI handle on the way out.
		/// </summary>
		public abstract global::Com.Amap.Api.Maps.Model.LatLng? Position {
			[global::Android.Runtime.Register ("getPosition", "()Lcom/amap/api/maps/model/LatLng;", "GetGetPositionHandler")] get;
			[global::Android.Runtime.Register ("setPosition", "(Lcom/amap/api/maps/model/LatLng;)V", "GetSetPosition_Lcom_amap_api_maps_model_LatLng_Handler")] set;
		}

		/// <summary>
		/// The float passes across JNI unchanged in both directions, with no conversion or range
		/// check here.
		/// </summary>
		public abstract float RotateAngle {
			[global::Android.Runtime.Register ("getRotateAngle", "()F", "GetGetRotateAngleHandler")] get;
			[global::Android.Runtime.Register ("setRotateAngle", "(F)V", "GetSetRotateAngle_FHandler")] set;
		}

		public abstract string? Snippet {
			[global::Android.Runtime.Register ("getSnippet", "()Ljava/lang/String;", "GetGetSnippetHandler")] get;
			[global::Android.Runtime.Register ("setSnippet", "(Ljava/lang/String;)V", "GetSetSnippet_Ljava_lang_String_Handler")] set;
		}

		public abstract string? Title {
			[global::Android.Runtime.Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")] get;
			[global::Android.Runtime.Register ("setTitle", "(Ljava/lang/String;)V", "GetSetTitle_Ljava_lang_String_Handler")] set;
		}

		/// <summary>
		/// The Java names are isVisible and setVisible, while the managed name is Visible, so only
		/// the Register attributes tie them together.
		/// </summary>
		public abstract bool Visible {
			[global::Android.Runtime.Register ("isVisible", "()Z", "GetIsVisibleHandler")] get;
			[global::Android.Runtime.Register ("setVisible", "(Z)V", "GetSetVisible_ZHandler")] set;
		}

		/// <summary>
		/// JNI class handle of the bound Java class, taken from _members. It has the same value
		/// that ThresholdClass reports.
		/// </summary>
		internal static IntPtr class_ref {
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
		/// Wraps an already existing Java object. The transfer value says whether this wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected BaseOverlayImp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BaseOverlayImp () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// "()V" selects the Java no-argument constructor.
			const string __id = "()V";

			// A non-zero handle means the Java object already exists and is bound to this
			// instance, so creating a second one is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Passes the runtime type rather than BaseOverlayImp, so the Java object created
				// matches the concrete managed subclass being constructed.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The handle must be stored before FinishCreateInstance runs the Java constructor,
				// so that calls back from Java during construction find this instance.
				// TransferLocalRef makes this wrapper own the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated by StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate handed to Java for getId. It is built on the first request, and
		/// later requests reuse it.
		/// </summary>
		static Delegate? cb_getId;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third Register argument on Id's getter. It returns the delegate that Java
		/// binds to the native getId method.
		/// </summary>
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Entry point for Java's getId on a managed subclass: jnienv is the JNI environment and
		/// native__this is the Java object being called.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed instance for the Java reference. DoNotTransfer is used because the
			// reference belongs to the JNI call, so the wrapper must not release it.
			global::Com.Renlera.Base.Amap.Api.Mapcore.BaseOverlayImp __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.Amap.Api.Mapcore.BaseOverlayImp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new Java string built from the managed Id, so Java receives a fresh
			// reference rather than a managed string.
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		static Delegate? cb_isDraggable;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy-cache pattern as GetGetIdHandler. The _PP_Z shape returns a boolean, matching
		/// "()Z".
		/// </summary>
		static Delegate GetIsDraggableHandler ()
		{
			if (cb_isDraggable == null)
				cb_isDraggable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDraggable);
			return cb_isDraggable;
		}

		/// <summary>
		/// Forwards Java's isDraggable to the managed property, which a subclass may override.
		/// </summary>
		static bool n_IsDraggable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renlera.Base.Amap.Api.Mapcore.BaseOverlayImp __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.Amap.Api.Mapcore.BaseOverlayImp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsDraggable;
		}
#pragma warning restore 0169

		static Delegate? cb_isInfoWindowAutoOverturn;
#pragma warning disable 0169
		static Delegate GetIsInfoWindowAutoOverturnHandler ()
		{
			if (cb_isInfoWindowAutoOverturn == null)
				cb_isInfoWindowAutoOverturn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsInfoWindowAutoOverturn);
			return cb_isInfoWindowAutoOverturn;
		}

		static bool n_IsInfoWindowAutoOverturn (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renlera.Base.Amap.Api.Mapcore.BaseOverlayImp __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.Amap.Api.Mapcore.BaseOverlayImp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsInfoWindowAutoOverturn;
		}
#pragma warning restore 0169

		static Delegate? cb_getObject;
#pragma warning disable 0169
		static Delegate GetGetObjectHandler ()
		{
			if (cb_getObject == null)
				cb_getObject = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetObject);
			return cb_getObject;
		}

		/// <summary>
		/// Returns the attached object to Java as a local JNI reference.
		/// </summary>
		static IntPtr n_GetObject (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renlera.Base.Amap.Api.Mapcore.BaseOverlayImp __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.Amap.Api.Mapcore.BaseOverlayImp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle creates a new local reference, so the handle returned to Java stays
			// usable after this call returns.
			return JNIEnv.ToLocalJniHandle (__this.Object);
		}
#pragma warning restore 0169

		static Delegate? cb_setObject_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetObject_Ljava_lang_Object_Handler ()
		{
			if (cb_setObject_Ljava_lang_Object_ == null)
				cb_setObject_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetObject_Ljava_lang_Object_);
			return cb_setObject_Ljava_lang_Object_;
		}

		/// <summary>
		/// The _PPL_V shape adds one reference argument and returns nothing, matching setObject's
		/// "(Ljava/lang/Object;)V".
		/// </summary>
		static void n_SetObject_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Base.Amap.Api.Mapcore.BaseOverlayImp __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.Amap.Api.Mapcore.BaseOverlayImp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ! only silences the nullable warning and performs no check. If Java passes null,
			// the setter still receives null.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Object = p0;
		}
#pragma warning restore 0169

		static Delegate? cb_getPosition;
#pragma warning disable 0169
		static Delegate GetGetPositionHandler ()
		{
			if (cb_getPosition == null)
				cb_getPosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPosition);
			return cb_getPosition;
		}

		static IntPtr n_GetPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renlera.Base.Amap.Api.Mapcore.BaseOverlayImp __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.Amap.Api.Mapcore.BaseOverlayImp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Position);
		}
#pragma warning restore 0169

		static Delegate? cb_setPosition_Lcom_amap_api_maps_model_LatLng_;
#pragma warning disable 0169
		static Delegate GetSetPosition_Lcom_amap_api_maps_model_LatLng_Handler ()
		{
			if (cb_setPosition_Lcom_amap_api_maps_model_LatLng_ == null)
				cb_setPosition_Lcom_amap_api_maps_model_LatLng_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPosition_Lcom_amap_api_maps_model_LatLng_);
			return cb_setPosition_Lcom_amap_api_maps_model_LatLng_;
		}

		static void n_SetPosition_Lcom_amap_api_maps_model_LatLng_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Base.Amap.Api.Mapcore.BaseOverlayImp __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.Amap.Api.Mapcore.BaseOverlayImp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java LatLng without taking ownership. As with setObject, the !
			// lets a null position through unchecked.
			global::Com.Amap.Api.Maps.Model.LatLng p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.LatLng> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Position = p0;
		}
#pragma warning restore 0169

		static Delegate? cb_getRotateAngle;
#pragma warning disable 0169
		static Delegate GetGetRotateAngleHandler ()
		{
			if (cb_getRotateAngle == null)
				cb_getRotateAngle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetRotateAngle);
			return cb_getRotateAngle;
		}

		/// <summary>
		/// Returns the managed angle directly, since a float needs no JNI conversion.
		/// </summary>
		static float n_GetRotateAngle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renlera.Base.Amap.Api.Mapcore.BaseOverlayImp __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.Amap.Api.Mapcore.BaseOverlayImp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RotateAngle;
		}
#pragma warning restore 0169

		static Delegate? cb_setRotateAngle_F;
#pragma warning disable 0169
		static Delegate GetSetRotateAngle_FHandler ()
		{
			if (cb_setRotateAngle_F == null)
				cb_setRotateAngle_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetRotateAngle_F);
			return cb_setRotateAngle_F;
		}

		/// <summary>
		/// The float arrives as a plain value under the _PPF_V shape, with no handle to wrap.
		/// </summary>
		static void n_SetRotateAngle_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Renlera.Base.Amap.Api.Mapcore.BaseOverlayImp __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.Amap.Api.Mapcore.BaseOverlayImp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RotateAngle = p0;
		}
#pragma warning restore 0169

		static Delegate? cb_getSnippet;
#pragma warning disable 0169
		static Delegate GetGetSnippetHandler ()
		{
			if (cb_getSnippet == null)
				cb_getSnippet = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSnippet);
			return cb_getSnippet;
		}

		static IntPtr n_GetSnippet (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renlera.Base.Amap.Api.Mapcore.BaseOverlayImp __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.Amap.Api.Mapcore.BaseOverlayImp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Snippet is converted to a new Java string in the same way as Id and Title.
			return JNIEnv.NewString (__this.Snippet);
		}
#pragma warning restore 0169

		static Delegate? cb_setSnippet_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSnippet_Ljava_lang_String_Handler ()
		{
			if (cb_setSnippet_Ljava_lang_String_ == null)
				cb_setSnippet_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSnippet_Ljava_lang_String_);
			return cb_setSnippet_Ljava_lang_String_;
		}

		static void n_SetSnippet_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Base.Amap.Api.Mapcore.BaseOverlayImp __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.Amap.Api.Mapcore.BaseOverlayImp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the Java string into a managed string without taking ownership of the
			// reference. The result is declared nullable, so a null snippet stays null.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Snippet = p0;
		}
#pragma warning restore 0169

		static Delegate? cb_getTitle;
#pragma warning disable 0169
		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTitle);
			return cb_getTitle;
		}

		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renlera.Base.Amap.Api.Mapcore.BaseOverlayImp __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.Amap.Api.Mapcore.BaseOverlayImp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Title);
		}
#pragma warning restore 0169

		static Delegate? cb_setTitle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setTitle_Ljava_lang_String_ == null)
				cb_setTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTitle_Ljava_lang_String_);
			return cb_setTitle_Ljava_lang_String_;
		}

		static void n_SetTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Base.Amap.Api.Mapcore.BaseOverlayImp __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.Amap.Api.Mapcore.BaseOverlayImp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same conversion as the snippet setter, so a null Java title reaches the Title setter
			// as null.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Title = p0;
		}
#pragma warning restore 0169

		static Delegate? cb_isVisible;
#pragma warning disable 0169
		static Delegate GetIsVisibleHandler ()
		{
			if (cb_isVisible == null)
				cb_isVisible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsVisible);
			return cb_isVisible;
		}

		/// <summary>
		/// Boolean results are returned as-is, because the _PP_Z shape carries the value without
		/// conversion.
		/// </summary>
		static bool n_IsVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renlera.Base.Amap.Api.Mapcore.BaseOverlayImp __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.Amap.Api.Mapcore.BaseOverlayImp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Visible;
		}
#pragma warning restore 0169

		static Delegate? cb_setVisible_Z;
#pragma warning disable 0169
		static Delegate GetSetVisible_ZHandler ()
		{
			if (cb_setVisible_Z == null)
				cb_setVisible_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetVisible_Z);
			return cb_setVisible_Z;
		}

		/// <summary>
		/// Forwards Java's setVisible flag unchanged to the managed Visible setter.
		/// </summary>
		static void n_SetVisible_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Renlera.Base.Amap.Api.Mapcore.BaseOverlayImp __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.Amap.Api.Mapcore.BaseOverlayImp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Visible = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, so every concrete subclass must implement destroy. Java reaches that
		/// implementation through n_Destroy.
		/// </summary>
		[global::Android.Runtime.Register ("destroy", "()V", "GetDestroyHandler")]
		public abstract void Destroy ();

		static Delegate? cb_destroy;
#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Destroy);
			return cb_destroy;
		}

		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renlera.Base.Amap.Api.Mapcore.BaseOverlayImp __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.Amap.Api.Mapcore.BaseOverlayImp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Destroy ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract. The boolean the subclass returns is passed back to Java's remove caller
		/// unchanged by n_Remove.
		/// </summary>
		[global::Android.Runtime.Register ("remove", "()Z", "GetRemoveHandler")]
		public abstract bool Remove ();

		static Delegate? cb_remove;
#pragma warning disable 0169
		static Delegate GetRemoveHandler ()
		{
			if (cb_remove == null)
				cb_remove = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Remove);
			return cb_remove;
		}

		static bool n_Remove (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renlera.Base.Amap.Api.Mapcore.BaseOverlayImp __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.Amap.Api.Mapcore.BaseOverlayImp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Remove ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes a Java Animation peer. Here the parameter is declared nullable, unlike the Object
		/// and Position setters.
		/// </summary>
		[global::Android.Runtime.Register ("setAnimation", "(Lcom/amap/api/maps/model/animation/Animation;)V", "GetSetAnimation_Lcom_amap_api_maps_model_animation_Animation_Handler")]
		public abstract void SetAnimation (global::Com.Amap.Api.Maps.Model.Animation.Animation? p0);

		static Delegate? cb_setAnimation_Lcom_amap_api_maps_model_animation_Animation_;
#pragma warning disable 0169
		static Delegate GetSetAnimation_Lcom_amap_api_maps_model_animation_Animation_Handler ()
		{
			if (cb_setAnimation_Lcom_amap_api_maps_model_animation_Animation_ == null)
				cb_setAnimation_Lcom_amap_api_maps_model_animation_Animation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAnimation_Lcom_amap_api_maps_model_animation_Animation_);
			return cb_setAnimation_Lcom_amap_api_maps_model_animation_Animation_;
		}

		static void n_SetAnimation_Lcom_amap_api_maps_model_animation_Animation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Base.Amap.Api.Mapcore.BaseOverlayImp __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.Amap.Api.Mapcore.BaseOverlayImp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// No ! here: a null animation from Java is passed on as null, matching the nullable
			// parameter.
			global::Com.Amap.Api.Maps.Model.Animation.Animation? p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.Animation.Animation> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAnimation (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Receives a point through the IPoint interface binding rather than a concrete class.
		/// </summary>
		[global::Android.Runtime.Register ("setGeoPoint", "(Lcom/renlera/amap/mapcore/IPoint;)V", "GetSetGeoPoint_Lcom_renlera_amap_mapcore_IPoint_Handler")]
		public abstract void SetGeoPoint (global::Com.Renlera.Amap.Mapcore.IPoint? p0);

		static Delegate? cb_setGeoPoint_Lcom_renlera_amap_mapcore_IPoint_;
#pragma warning disable 0169
		static Delegate GetSetGeoPoint_Lcom_renlera_amap_mapcore_IPoint_Handler ()
		{
			if (cb_setGeoPoint_Lcom_renlera_amap_mapcore_IPoint_ == null)
				cb_setGeoPoint_Lcom_renlera_amap_mapcore_IPoint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGeoPoint_Lcom_renlera_amap_mapcore_IPoint_);
			return cb_setGeoPoint_Lcom_renlera_amap_mapcore_IPoint_;
		}

		static void n_SetGeoPoint_Lcom_renlera_amap_mapcore_IPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Base.Amap.Api.Mapcore.BaseOverlayImp __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.Amap.Api.Mapcore.BaseOverlayImp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java object as the IPoint interface without taking ownership. Null passes
			// through, as the parameter allows.
			global::Com.Renlera.Amap.Mapcore.IPoint? p0 = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.IPoint> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetGeoPoint (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Member table shared by every member above. It ties the Java class path to
		/// BaseOverlayImp, and it caches method lookups and class handles used by the virtual
		/// calls, the constructor and class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renlera/base/amap/api/mapcore/BaseOverlayImp", typeof (BaseOverlayImp));
	}
}
