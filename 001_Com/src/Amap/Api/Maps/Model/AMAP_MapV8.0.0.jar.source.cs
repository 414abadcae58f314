/*
 * Exposes the abstract Java class BasePointOverlay to C#, so that managed code can subclass it and
 * Java code can call into those subclasses. Each Java method is mirrored by an abstract C# member.
 * Its Register attribute names the Java method, its JNI signature and a static connector. When a
 * managed subclass is registered with Java, the connector returns a cached delegate to an n_
 * method. That method turns the raw JNI handles back into managed objects and forwards the call to
 * the override, and results go back to Java as JNI values or new local references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='BasePointOverlay']"
	[global::Android.Runtime.Register ("com/amap/api/maps/model/BasePointOverlay", DoNotGenerateAcw=true)]
	public abstract partial class BasePointOverlay : global::Com.Amap.Api.Maps.Model.BaseOverlay {

		/// <summary>
		/// Hides the base class's class_ref, so that code here that needs a Java class handle gets
		/// the one for BasePointOverlay from the shared peer table instead of the base overlay's
		/// class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own peer table makes inherited helpers resolve Java methods and
		/// fields against BasePointOverlay's JNI class rather than its parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}


		/// <summary>
		/// ThresholdClass and ThresholdType mark where this binding sits in the hierarchy. The
		/// binding runtime compares an object's runtime type with ThresholdType to choose between a
		/// virtual Java call and a non-virtual call on ThresholdClass. This stops a managed
		/// override that calls back into Java from re-entering itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists, such as the this
		/// reference handed to an n_ method. transfer says whether the wrapper takes over the
		/// incoming reference. No new Java instance is created on this path.
		/// </summary>
		protected BasePointOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One static peer table for the type, built from the JNI class name and the managed type.
		/// The constructor, class_ref, ThresholdClass and ThresholdType all read it, so the string
		/// must match the Java class's JNI name exactly.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/amap/api/maps/model/BasePointOverlay", typeof (BasePointOverlay));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='BasePointOverlay']/constructor[@name='BasePointOverlay' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe BasePointOverlay (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts with no Java peer. A handle is present only if the runtime's
			// activation path has already attached one, and in that case the constructor does no
			// more work and creates no second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Creates a JNI local reference for the managed string. It has to be released by hand,
			// and the finally block does that even when the Java constructor throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// stackalloc keeps the one-element argument array on the stack, which is why the
				// constructor is unsafe. The array only needs to live until FinishCreateInstance
				// returns.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Allocates the Java object without running its constructor yet. Passing GetType()
				// lets a managed subclass receive an instance of its own Java wrapper class,
				// because the abstract BasePointOverlay itself cannot be instantiated.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				// The handle is set before the Java constructor runs, so any callback that Java
				// makes from inside that constructor already finds this managed object.
				// TransferLocalRef hands ownership of the local reference to the wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor that matches the string signature on the object
				// allocated above, passing p0 as its only argument.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		/// <summary>
		/// Caches the delegate for getId. Keeping it in a static field stops the garbage collector
		/// from freeing it while Java still holds the native function pointer registered from it.
		/// </summary>
		static Delegate cb_getId;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Id's getter names this connector as a string, and the runtime
		/// finds it by that name; that indirect use is why the unused-member warning is suppressed.
		/// The delegate is built on the first call and then returned again on every later call.
		/// </summary>
		static Delegate GetGetIdHandler ()
		{
			// The delegate type must match n_GetId's shape exactly: the JNI environment, the Java
			// this, and an IntPtr result that carries a Java object reference.
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Runs when Java calls getId on an instance whose class is a managed subclass, and routes
		/// the call to that subclass's Id override.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference to this belongs to the calling Java
			// frame. The lookup returns the existing managed peer and does not take over the
			// reference.
			global::Com.Amap.Api.Maps.Model.BasePointOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.BasePointOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string goes back to Java as a new local reference, which the Java caller
			// receives as the method's result.
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		/// <summary>
		/// Uses the same caching scheme as cb_getId, for the getObject callback.
		/// </summary>
		static Delegate cb_getObject;
#pragma warning disable 0169
		static Delegate GetGetObjectHandler ()
		{
			if (cb_getObject == null)
				cb_getObject = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetObject);
			return cb_getObject;
		}

		static IntPtr n_GetObject (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Maps.Model.BasePointOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.BasePointOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the Java side of whatever
			// Object the override returns.
			return JNIEnv.ToLocalJniHandle (__this.Object);
		}
#pragma warning restore 0169

		/// <summary>
		/// The setter callbacks take an extra IntPtr argument for the incoming Java reference and
		/// return nothing, so they use a different delegate shape from the getters.
		/// </summary>
		static Delegate cb_setObject_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetObject_Ljava_lang_Object_Handler ()
		{
			if (cb_setObject_Ljava_lang_Object_ == null)
				cb_setObject_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetObject_Ljava_lang_Object_);
			return cb_setObject_Ljava_lang_Object_;
		}

		static void n_SetObject_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Maps.Model.BasePointOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.BasePointOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped with DoNotTransfer because its reference still belongs to
			// the Java caller. The override receives a managed wrapper around that same Java
			// object.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Object = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the getPosition callback.
		/// </summary>
		static Delegate cb_getPosition;
#pragma warning disable 0169
		static Delegate GetGetPositionHandler ()
		{
			if (cb_getPosition == null)
				cb_getPosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPosition);
			return cb_getPosition;
		}

		static IntPtr n_GetPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Maps.Model.BasePointOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.BasePointOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The LatLng returned by the override is passed back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Position);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the setPosition callback.
		/// </summary>
		static Delegate cb_setPosition_Lcom_amap_api_maps_model_LatLng_;
#pragma warning disable 0169
		static Delegate GetSetPosition_Lcom_amap_api_maps_model_LatLng_Handler ()
		{
			if (cb_setPosition_Lcom_amap_api_maps_model_LatLng_ == null)
				cb_setPosition_Lcom_amap_api_maps_model_LatLng_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPosition_Lcom_amap_api_maps_model_LatLng_);
			return cb_setPosition_Lcom_amap_api_maps_model_LatLng_;
		}

		static void n_SetPosition_Lcom_amap_api_maps_model_LatLng_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Maps.Model.BasePointOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.BasePointOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java LatLng reference as a managed LatLng before handing it to
			// the Position setter.
			global::Com.Amap.Api.Maps.Model.LatLng p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.LatLng> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Position = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for getRotateAngle. Its delegate type returns a float rather than an
		/// IntPtr.
		/// </summary>
		static Delegate cb_getRotateAngle;
#pragma warning disable 0169
		static Delegate GetGetRotateAngleHandler ()
		{
			if (cb_getRotateAngle == null)
				cb_getRotateAngle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetRotateAngle);
			return cb_getRotateAngle;
		}

		static float n_GetRotateAngle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Maps.Model.BasePointOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.BasePointOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A float maps straight onto a JNI float, so it needs no reference conversion on the
			// way back to Java.
			return __this.RotateAngle;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for setRotateAngle, whose single argument is a raw float.
		/// </summary>
		static Delegate cb_setRotateAngle_F;
#pragma warning disable 0169
		static Delegate GetSetRotateAngle_FHandler ()
		{
			if (cb_setRotateAngle_F == null)
				cb_setRotateAngle_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetRotateAngle_F);
			return cb_setRotateAngle_F;
		}

		static void n_SetRotateAngle_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Amap.Api.Maps.Model.BasePointOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.BasePointOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The float arrives by value and is assigned unchanged, so a Java call of
			// setRotateAngle(90f) sets RotateAngle to 90.
			__this.RotateAngle = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the getSnippet callback.
		/// </summary>
		static Delegate cb_getSnippet;
#pragma warning disable 0169
		static Delegate GetGetSnippetHandler ()
		{
			if (cb_getSnippet == null)
				cb_getSnippet = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSnippet);
			return cb_getSnippet;
		}

		static IntPtr n_GetSnippet (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Maps.Model.BasePointOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.BasePointOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed string into a Java string and returns it as a new local
			// reference.
			return JNIEnv.NewString (__this.Snippet);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the setSnippet callback.
		/// </summary>
		static Delegate cb_setSnippet_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSnippet_Ljava_lang_String_Handler ()
		{
			if (cb_setSnippet_Ljava_lang_String_ == null)
				cb_setSnippet_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSnippet_Ljava_lang_String_);
			return cb_setSnippet_Ljava_lang_String_;
		}

		static void n_SetSnippet_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Maps.Model.BasePointOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.BasePointOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString reads the Java string's contents into a managed string. The reference
			// itself is left with the caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Snippet = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the getTitle callback.
		/// </summary>
		static Delegate cb_getTitle;
#pragma warning disable 0169
		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTitle);
			return cb_getTitle;
		}

		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Maps.Model.BasePointOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.BasePointOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Title);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the setTitle callback.
		/// </summary>
		static Delegate cb_setTitle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setTitle_Ljava_lang_String_ == null)
				cb_setTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTitle_Ljava_lang_String_);
			return cb_setTitle_Ljava_lang_String_;
		}

		static void n_SetTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Maps.Model.BasePointOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.BasePointOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// For example, when Java calls setTitle("A"), this line turns the Java string into the
			// managed "A", and the Title setter override then receives "A".
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Title = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for isVisible. Its delegate type returns a bool that maps to a JNI
		/// boolean.
		/// </summary>
		static Delegate cb_isVisible;
#pragma warning disable 0169
		static Delegate GetIsVisibleHandler ()
		{
			if (cb_isVisible == null)
				cb_isVisible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsVisible);
			return cb_isVisible;
		}

		static bool n_IsVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Maps.Model.BasePointOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.BasePointOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Visible;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for setVisible, whose single argument is a JNI boolean.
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
			global::Com.Amap.Api.Maps.Model.BasePointOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.BasePointOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the boolean straight to the Visible setter override.
			__this.Visible = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the destroy callback.
		/// </summary>
		static Delegate cb_destroy;
#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Destroy);
			return cb_destroy;
		}

		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Maps.Model.BasePointOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.BasePointOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards destroy to the override with no arguments and nothing to convert. What gets
			// released is entirely up to the subclass.
			__this.Destroy ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for isInfoWindowEnable.
		/// </summary>
		static Delegate cb_isInfoWindowEnable;
#pragma warning disable 0169
		static Delegate GetIsInfoWindowEnableHandler ()
		{
			if (cb_isInfoWindowEnable == null)
				cb_isInfoWindowEnable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsInfoWindowEnable);
			return cb_isInfoWindowEnable;
		}

		static bool n_IsInfoWindowEnable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Maps.Model.BasePointOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.BasePointOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInfoWindowEnable ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the remove callback.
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
			global::Com.Amap.Api.Maps.Model.BasePointOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.BasePointOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Remove ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the setAnimation callback.
		/// </summary>
		static Delegate cb_setAnimation_Lcom_amap_api_maps_model_animation_Animation_;
#pragma warning disable 0169
		static Delegate GetSetAnimation_Lcom_amap_api_maps_model_animation_Animation_Handler ()
		{
			if (cb_setAnimation_Lcom_amap_api_maps_model_animation_Animation_ == null)
				cb_setAnimation_Lcom_amap_api_maps_model_animation_Animation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAnimation_Lcom_amap_api_maps_model_animation_Animation_);
			return cb_setAnimation_Lcom_amap_api_maps_model_animation_Animation_;
		}

		static void n_SetAnimation_Lcom_amap_api_maps_model_animation_Animation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Maps.Model.BasePointOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.BasePointOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java reference as a managed Animation before passing it to
			// SetAnimation.
			global::Com.Amap.Api.Maps.Model.Animation.Animation p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.Animation.Animation> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAnimation (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for setGeoPoint, whose parameter is an interface type.
		/// </summary>
		static Delegate cb_setGeoPoint_Lcom_renlera_amap_mapcore_IPoint_;
#pragma warning disable 0169
		static Delegate GetSetGeoPoint_Lcom_renlera_amap_mapcore_IPoint_Handler ()
		{
			if (cb_setGeoPoint_Lcom_renlera_amap_mapcore_IPoint_ == null)
				cb_setGeoPoint_Lcom_renlera_amap_mapcore_IPoint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGeoPoint_Lcom_renlera_amap_mapcore_IPoint_);
			return cb_setGeoPoint_Lcom_renlera_amap_mapcore_IPoint_;
		}

		static void n_SetGeoPoint_Lcom_renlera_amap_mapcore_IPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Maps.Model.BasePointOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.BasePointOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Because the target type is an interface, GetObject yields a managed object that
			// implements IPoint over the Java reference.
			global::Com.Renlera.Amap.Mapcore.IPoint p0 = global::Java.Lang.Object.GetObject<global::Com.Renlera.Amap.Mapcore.IPoint> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetGeoPoint (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the showInfoWindow callback.
		/// </summary>
		static Delegate cb_showInfoWindow;
#pragma warning disable 0169
		static Delegate GetShowInfoWindowHandler ()
		{
			if (cb_showInfoWindow == null)
				cb_showInfoWindow = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ShowInfoWindow);
			return cb_showInfoWindow;
		}

		static void n_ShowInfoWindow (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Maps.Model.BasePointOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.BasePointOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowInfoWindow ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for startAnimation, whose result is a boolean.
		/// </summary>
		static Delegate cb_startAnimation;
#pragma warning disable 0169
		static Delegate GetStartAnimationHandler ()
		{
			if (cb_startAnimation == null)
				cb_startAnimation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_StartAnimation);
			return cb_startAnimation;
		}

		static bool n_StartAnimation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Maps.Model.BasePointOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.BasePointOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The bool from the override becomes the return value of the Java startAnimation call.
			return __this.StartAnimation ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Only a getter is bound here, so getId is the only Java call that reaches an override of
		/// Id.
		/// </summary>
		public abstract string Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='BasePointOverlay']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")] get;
		}

		/// <summary>
		/// Each accessor has its own Register attribute, so the separate Java getObject and
		/// setObject methods map onto one C# property, and a subclass overrides both by
		/// implementing that property.
		/// </summary>
		public abstract global::Java.Lang.Object Object {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='BasePointOverlay']/method[@name='getObject' and count(parameter)=0]"
			[Register ("getObject", "()Ljava/lang/Object;", "GetGetObjectHandler")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='BasePointOverlay']/method[@name='setObject' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("setObject", "(Ljava/lang/Object;)V", "GetSetObject_Ljava_lang_Object_Handler")] set;
		}

		/// <summary>
		/// Maps getPosition and setPosition onto one property of type LatLng.
		/// </summary>
		public abstract global::Com.Amap.Api.Maps.Model.LatLng Position {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='BasePointOverlay']/method[@name='getPosition' and count(parameter)=0]"
			[Register ("getPosition", "()Lcom/amap/api/maps/model/LatLng;", "GetGetPositionHandler")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='BasePointOverlay']/method[@name='setPosition' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.LatLng']]"
			[Register ("setPosition", "(Lcom/amap/api/maps/model/LatLng;)V", "GetSetPosition_Lcom_amap_api_maps_model_LatLng_Handler")] set;
		}

		/// <summary>
		/// Maps getRotateAngle and setRotateAngle onto one float property.
		/// </summary>
		public abstract float RotateAngle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='BasePointOverlay']/method[@name='getRotateAngle' and count(parameter)=0]"
			[Register ("getRotateAngle", "()F", "GetGetRotateAngleHandler")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='BasePointOverlay']/method[@name='setRotateAngle' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setRotateAngle", "(F)V", "GetSetRotateAngle_FHandler")] set;
		}

		/// <summary>
		/// Maps getSnippet and setSnippet onto one string property.
		/// </summary>
		public abstract string Snippet {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='BasePointOverlay']/method[@name='getSnippet' and count(parameter)=0]"
			[Register ("getSnippet", "()Ljava/lang/String;", "GetGetSnippetHandler")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='BasePointOverlay']/method[@name='setSnippet' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setSnippet", "(Ljava/lang/String;)V", "GetSetSnippet_Ljava_lang_String_Handler")] set;
		}

		/// <summary>
		/// Maps getTitle and setTitle onto one string property.
		/// </summary>
		public abstract string Title {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='BasePointOverlay']/method[@name='getTitle' and count(parameter)=0]"
			[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='BasePointOverlay']/method[@name='setTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTitle", "(Ljava/lang/String;)V", "GetSetTitle_Ljava_lang_String_Handler")] set;
		}

		/// <summary>
		/// The Java getter is named isVisible rather than getVisible, but it is still bound as this
		/// property's getter.
		/// </summary>
		public abstract bool Visible {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='BasePointOverlay']/method[@name='isVisible' and count(parameter)=0]"
			[Register ("isVisible", "()Z", "GetIsVisibleHandler")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='BasePointOverlay']/method[@name='setVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setVisible", "(Z)V", "GetSetVisible_ZHandler")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='BasePointOverlay']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public abstract void Destroy ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='BasePointOverlay']/method[@name='isInfoWindowEnable' and count(parameter)=0]"
		[Register ("isInfoWindowEnable", "()Z", "GetIsInfoWindowEnableHandler")]
		public abstract bool IsInfoWindowEnable ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='BasePointOverlay']/method[@name='remove' and count(parameter)=0]"
		[Register ("remove", "()V", "GetRemoveHandler")]
		public abstract void Remove ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='BasePointOverlay']/method[@name='setAnimation' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.animation.Animation']]"
		[Register ("setAnimation", "(Lcom/amap/api/maps/model/animation/Animation;)V", "GetSetAnimation_Lcom_amap_api_maps_model_animation_Animation_Handler")]
		public abstract void SetAnimation (global::Com.Amap.Api.Maps.Model.Animation.Animation p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='BasePointOverlay']/method[@name='setGeoPoint' and count(parameter)=1 and parameter[1][@type='com.renlera.amap.mapcore.IPoint']]"
		[Register ("setGeoPoint", "(Lcom/renlera/amap/mapcore/IPoint;)V", "GetSetGeoPoint_Lcom_renlera_amap_mapcore_IPoint_Handler")]
		public abstract void SetGeoPoint (global::Com.Renlera.Amap.Mapcore.IPoint p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='BasePointOverlay']/method[@name='showInfoWindow' and count(parameter)=0]"
		[Register ("showInfoWindow", "()V", "GetShowInfoWindowHandler")]
		public abstract void ShowInfoWindow ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='BasePointOverlay']/method[@name='startAnimation' and count(parameter)=0]"
		[Register ("startAnimation", "()Z", "GetStartAnimationHandler")]
		public abstract bool StartAnimation ();

	}
}
