/*
 * Exposes a Java dismiss-callbacks class to C# and carries calls in both directions. Calls made
 * from C# to CanDismiss, OnDismiss and OnNotifySwipe go to the Java methods through the shared
 * _members table. Calls made from Java enter through the static n_ handlers. Each handler looks up
 * the managed wrapper for the Java object and then calls the virtual method, so a C# subclass that
 * overrides one of these methods receives the call. The public constructor builds the Java object
 * with a SwipeDismissView argument, unless a Java object is already bound to this wrapper.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace Com.Amap.Api.Maps {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.maps']/class[@name='SwipeDismissCallBack']"
	[global::Android.Runtime.Register ("com/amap/api/maps/SwipeDismissCallBack", DoNotGenerateAcw=true)]
	public class SwipeDismissCallBack : global::Java.Lang.Object, global::Com.Amap.Api.Maps.SwipeDismissTouchListener.IDismissCallbacks {

		/// <summary>
		/// Each cache is shared by every instance of the class. It stays null until its Get…Handler
		/// method runs, and the delegate created then is reused for the life of the process.
		/// </summary>
		static Delegate cb_canDismiss_Ljava_lang_Object_;
		static Delegate cb_onDismiss_Landroid_view_View_Ljava_lang_Object_;
		static Delegate cb_onNotifySwipe;

		internal static new IntPtr class_ref {
			[global::Android.Runtime.Register ("com/amap/api/maps/SwipeDismissCallBack", DoNotGenerateAcw=true)]
			get {
				// The class handle belongs to _members, so callers use it without deleting it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::Android.Runtime.Register ("com/amap/api/maps/SwipeDismissCallBack", DoNotGenerateAcw=true)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value decides whether this wrapper
		/// takes over the given reference.
		/// </summary>
		protected SwipeDismissCallBack (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lcom/amap/api/maps/SwipeDismissView;)V", "")]
		public unsafe SwipeDismissCallBack (global::Com.Amap.Api.Maps.SwipeDismissView p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached to this wrapper. Creating a
			// second object here would leave the first one orphaned.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The Java object is created in a fixed order: start, then SetHandle, then finish.
				// The handle is bound to this wrapper before FinishCreateInstance receives this.
				// Passing GetType() lets a C# subclass be created as its own Java counterpart
				// instead of this base class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/amap/api/maps/SwipeDismissView;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/amap/api/maps/SwipeDismissView;)V", this, __args);
			} finally {
				// Keeps p0's wrapper reachable until the Java constructor has finished reading its
				// handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate GetCanDismiss_Ljava_lang_Object_Handler ()
		{
			if (cb_canDismiss_Ljava_lang_Object_ is null) {
				cb_canDismiss_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_CanDismiss_Ljava_lang_Object_));
			}

			return cb_canDismiss_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java calls into this handler. DoNotTransfer is used because both references belong to
		/// the caller's JNI frame. Calling the virtual CanDismiss lets a C# override answer in
		/// place of the Java code.
		/// </summary>
		static bool n_CanDismiss_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.SwipeDismissCallBack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.CanDismiss (p0);
			return __ret;
		}

		[Register ("canDismiss", "(Ljava/lang/Object;)Z", "GetCanDismiss_Ljava_lang_Object_Handler")]
		public virtual unsafe bool CanDismiss (global::Java.Lang.Object? p0)
		{
			try {

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument becomes IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : p0.Handle);
				// When the instance's runtime type is a C# subclass, the helper makes a
				// non-virtual call into this class's Java method. Because of this,
				// base.CanDismiss() inside an override does not loop back into that override.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("canDismiss.(Ljava/lang/Object;)Z", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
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
			var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.SwipeDismissCallBack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDismiss (p0, p1);
		}

		[Register ("onDismiss", "(Landroid/view/View;Ljava/lang/Object;)V", "GetOnDismiss_Landroid_view_View_Ljava_lang_Object_Handler")]
		public virtual unsafe void OnDismiss (global::Android.Views.View? p0, global::Java.Lang.Object? p1)
		{
			try {

				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onDismiss.(Landroid/view/View;Ljava/lang/Object;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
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
			var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.SwipeDismissCallBack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnNotifySwipe ();
		}

		[Register ("onNotifySwipe", "()V", "GetOnNotifySwipeHandler")]
		public virtual unsafe void OnNotifySwipe ()
		{
			try {
				// The Java method takes no arguments, so no argument array is passed, and there is
				// no wrapper to keep alive.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onNotifySwipe.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// _members holds the Java class reference and the method IDs, keyed by "name.signature"
		/// strings. Every member above goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/maps/SwipeDismissCallBack", typeof (SwipeDismissCallBack));
	}
}
