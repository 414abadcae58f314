/*
 * Wraps a Java touch listener and its nested dismiss-callbacks interface for C#.
 * SwipeDismissTouchListener is built from a view, an object and an IDismissCallbacks
 * implementation. Touch events reach it through View.IOnTouchListener, and OnTouch forwards them
 * to the Java onTouch. IDismissCallbacks is the C# form of the Java interface.
 * IDismissCallbacksInvoker is the wrapper used when a Java object implementing that interface
 * comes into C#: it calls the Java methods through JNI method IDs that it looks up on first use.
 * When C# code implements the interface, the invoker's static n_ handlers send Java's calls to
 * that implementation.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace Com.Amap.Api.Maps {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.maps']/class[@name='SwipeDismissTouchListener']"
	[global::Android.Runtime.Register ("com/amap/api/maps/SwipeDismissTouchListener", DoNotGenerateAcw=true)]
	public class SwipeDismissTouchListener : global::Java.Lang.Object, global::Android.Views.View.IOnTouchListener {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.maps']/class[@name='SwipeDismissTouchListener']/field[@name='A_HALF']"
		[Register ("A_HALF")]
		public const int AHalf = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.maps']/class[@name='SwipeDismissTouchListener']/field[@name='MIN_VIEW_WIDTH']"
		[Register ("MIN_VIEW_WIDTH")]
		public const int MinViewWidth = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.maps']/class[@name='SwipeDismissTouchListener']/field[@name='ONE_THIRD']"
		[Register ("ONE_THIRD")]
		public const int OneThird = 3;

		/// <summary>
		/// Created once by its connector method on first use, then reused by every instance.
		/// </summary>
		static Delegate cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_;

		/// <summary>
		/// The class handle is owned by _members, so it must not be deleted.
		/// </summary>
		internal static new IntPtr class_ref {
			[global::Android.Runtime.Register ("com/amap/api/maps/SwipeDismissTouchListener", DoNotGenerateAcw=true)]
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::Android.Runtime.Register ("com/amap/api/maps/SwipeDismissTouchListener", DoNotGenerateAcw=true)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java listener already exists and only needs a C# wrapper.
		/// </summary>
		protected SwipeDismissTouchListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/view/View;Ljava/lang/Object;Lcom/amap/api/maps/SwipeDismissTouchListener$DismissCallbacks;)V", "")]
		public unsafe SwipeDismissTouchListener (global::Android.Views.View? p0, global::Java.Lang.Object? p1, global::Com.Amap.Api.Maps.SwipeDismissTouchListener.IDismissCallbacks? p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached, so no second object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Each argument is cast to Java.Lang.Object to get its handle. An
				// IDismissCallbacks implementation that does not derive from Java.Lang.Object
				// makes the p2 cast throw InvalidCastException. Null arguments become Java null.
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((object) p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((object) p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// The constructor is found by this exact JNI descriptor, so it must match the Java
				// constructor's parameter types exactly. The handle is bound between the start and
				// finish steps, as in the other constructors.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/View;Ljava/lang/Object;Lcom/amap/api/maps/SwipeDismissTouchListener$DismissCallbacks;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/view/View;Ljava/lang/Object;Lcom/amap/api/maps/SwipeDismissTouchListener$DismissCallbacks;)V", this, __args);
			} finally {
				// Keeps all three wrappers reachable until the Java constructor has used their
				// handles.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// The Register attribute on OnTouch names this connector. It supplies the delegate Java
		/// calls when a C# subclass overrides OnTouch.
		/// </summary>
		static Delegate GetOnTouch_Landroid_view_View_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_ is null) {
				cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_Z (n_OnTouch_Landroid_view_View_Landroid_view_MotionEvent_));
			}

			return cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Java calls this handler for each touch event. The view and the event are wrapped without
		/// taking ownership, and the override's boolean result is passed back to Java unchanged.
		/// </summary>
		static bool n_OnTouch_Landroid_view_View_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.SwipeDismissTouchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.OnTouch (p0, p1);
			return __ret;
		}

		[Register ("onTouch", "(Landroid/view/View;Landroid/view/MotionEvent;)Z", "GetOnTouch_Landroid_view_View_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool OnTouch (global::Android.Views.View? p0, global::Android.Views.MotionEvent? p1)
		{
			try {

				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((object) p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// For a C# subclass, the helper makes a non-virtual call into this class's Java
				// onTouch, so base.OnTouch() does not recurse into the override.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("onTouch.(Landroid/view/View;Landroid/view/MotionEvent;)Z", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Resolves the Java class and caches method IDs by "name.signature" strings for every
		/// member of this listener.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/maps/SwipeDismissTouchListener", typeof (SwipeDismissTouchListener));

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.amap.api.maps']/class[@name='SwipeDismissTouchListener']/interface[@name='DismissCallbacks']"
		[Register ("com/amap/api/maps/SwipeDismissTouchListener$DismissCallbacks", "", "Com.Amap.Api.Maps.SwipeDismissTouchListener/IDismissCallbacksInvoker")]
		public interface IDismissCallbacks : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps']/class[@name='SwipeDismissTouchListener']/interface[@name='DismissCallbacks']/method[@name='canDismiss' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("canDismiss", "(Ljava/lang/Object;)Z", "GetCanDismiss_Ljava_lang_Object_Handler:Com.Amap.Api.Maps.SwipeDismissTouchListener/IDismissCallbacksInvoker, AMapBinding.Droid")]
			bool CanDismiss (global::Java.Lang.Object? p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps']/class[@name='SwipeDismissTouchListener']/interface[@name='DismissCallbacks']/method[@name='onDismiss' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='java.lang.Object']]"
			[Register ("onDismiss", "(Landroid/view/View;Ljava/lang/Object;)V", "GetOnDismiss_Landroid_view_View_Ljava_lang_Object_Handler:Com.Amap.Api.Maps.SwipeDismissTouchListener/IDismissCallbacksInvoker, AMapBinding.Droid")]
			void OnDismiss (global::Android.Views.View? p0, global::Java.Lang.Object? p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps']/class[@name='SwipeDismissTouchListener']/interface[@name='DismissCallbacks']/method[@name='onNotifySwipe' and count(parameter)=0]"
			[Register ("onNotifySwipe", "()V", "GetOnNotifySwipeHandler:Com.Amap.Api.Maps.SwipeDismissTouchListener/IDismissCallbacksInvoker, AMapBinding.Droid")]
			void OnNotifySwipe ();
		}

		/// <summary>
		/// Stands in for a Java object that implements DismissCallbacks when that object is handed
		/// to C#, for example through GetObject. Each of its methods calls the Java implementation
		/// directly through JNI.
		/// </summary>
		[global::Android.Runtime.Register ("com/amap/api/maps/SwipeDismissTouchListener$DismissCallbacks", DoNotGenerateAcw=true)]
		internal class IDismissCallbacksInvoker : Java.Lang.Object, IDismissCallbacks {

			/// <summary>
			/// Global reference to the wrapped object's own runtime class, not the interface class.
			/// Method IDs are looked up on it, so they resolve against the object's concrete class.
			/// It is released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Per-process delegate caches, filled on first use by the connectors below.
			/// </summary>
			static Delegate cb_canDismiss_Ljava_lang_Object_;
			static Delegate cb_onDismiss_Landroid_view_View_Ljava_lang_Object_;
			static Delegate cb_onNotifySwipe;

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the per-instance runtime class instead of the shared interface class.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The interface class itself. Validate is the only member here that uses it.
			/// </summary>
			static IntPtr java_class_ref {
				[global::Android.Runtime.Register ("com/amap/api/maps/SwipeDismissTouchListener$DismissCallbacks", DoNotGenerateAcw=true)]
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Hides the inherited GetObject so that a handle comes back typed as
			/// IDismissCallbacks.
			/// </summary>
			public static new IDismissCallbacks? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IDismissCallbacks> (handle, transfer);
			}

			/// <summary>
			/// Runs in the base constructor call, before any wrapper state exists. A handle whose
			/// object does not implement the Java interface is rejected with InvalidCastException,
			/// and the message names both classes.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.amap.api.maps.SwipeDismissTouchListener.DismissCallbacks"));
				return handle;
			}

			/// <summary>
			/// The global class reference is deleted only while nonzero, and the field is then
			/// cleared. A second Dispose therefore does not delete it twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference. That reference is promoted to a global one
			/// so it stays valid beyond the current JNI frame, and the local reference is then
			/// freed right away.
			/// </summary>
			public IDismissCallbacksInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate GetCanDismiss_Ljava_lang_Object_Handler ()
			{
				if (cb_canDismiss_Ljava_lang_Object_ is null) {
					cb_canDismiss_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_CanDismiss_Ljava_lang_Object_));
				}

				return cb_canDismiss_Ljava_lang_Object_;
			}

			/// <summary>
			/// Java calls this handler when a C# class implements IDismissCallbacks. The Java
			/// object is resolved to that implementation, and the call goes through the interface.
			/// </summary>
			static bool n_CanDismiss_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.SwipeDismissTouchListener.IDismissCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				bool __ret = __this.CanDismiss (p0);
				return __ret;
			}

			static Delegate GetOnDismiss_Landroid_view_View_Ljava_lang_Object_Handler ()
			{
				if (cb_onDismiss_Landroid_view_View_Ljava_lang_Object_ is null) {
					cb_onDismiss_Landroid_view_View_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnDismiss_Landroid_view_View_Ljava_lang_Object_));
				}

				return cb_onDismiss_Landroid_view_View_Ljava_lang_Object_;
			}

			static void n_OnDismiss_Landroid_view_View_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.SwipeDismissTouchListener.IDismissCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				var p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer)!;
				__this.OnDismiss (p0, p1);
			}

			static Delegate GetOnNotifySwipeHandler ()
			{
				if (cb_onNotifySwipe is null) {
					cb_onNotifySwipe = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnNotifySwipe));
				}

				return cb_onNotifySwipe;
			}

			static void n_OnNotifySwipe (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.SwipeDismissTouchListener.IDismissCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnNotifySwipe ();
			}

			/// <summary>
			/// Zero means the method ID has not been looked up yet. The first call fetches it from
			/// class_ref and later calls reuse it. The cache is per instance because class_ref can
			/// differ between instances.
			/// </summary>
			IntPtr id_canDismiss_Ljava_lang_Object_;
			public unsafe bool CanDismiss (global::Java.Lang.Object? p0)
			{
				if (id_canDismiss_Ljava_lang_Object_ == IntPtr.Zero)
					id_canDismiss_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "canDismiss", "(Ljava/lang/Object;)Z");
				// The argument is packed as a JNI value for the direct call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				bool __rm = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_canDismiss_Ljava_lang_Object_, __args);
				return __rm;
			}

			IntPtr id_onDismiss_Landroid_view_View_Ljava_lang_Object_;
			public unsafe void OnDismiss (global::Android.Views.View? p0, global::Java.Lang.Object? p1)
			{
				if (id_onDismiss_Landroid_view_View_Ljava_lang_Object_ == IntPtr.Zero)
					id_onDismiss_Landroid_view_View_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onDismiss", "(Landroid/view/View;Ljava/lang/Object;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDismiss_Landroid_view_View_Ljava_lang_Object_, __args);
			}

			/// <summary>
			/// Looked up lazily like the other IDs. The call passes no arguments.
			/// </summary>
			IntPtr id_onNotifySwipe;
			public void OnNotifySwipe ()
			{
				if (id_onNotifySwipe == IntPtr.Zero)
					id_onNotifySwipe = JNIEnv.GetMethodID (class_ref, "onNotifySwipe", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onNotifySwipe);
			}
			/// <summary>
			/// Used for peer bookkeeping only. The calls above go through JNIEnv with this
			/// invoker's own method IDs.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/maps/SwipeDismissTouchListener$DismissCallbacks", typeof (IDismissCallbacksInvoker));
		}

	}
}
