/*
 * Exposes a Java map animation manager to managed code through JNI, and lets Java call back into
 * managed overrides of it. Each Java method has two parts: a managed wrapper that calls it by name
 * and JNI signature through the shared _members table, and a static n_ callback with a lazily
 * cached delegate that the runtime binds when a managed subclass overrides it. The Java listener
 * for finished animations can be set directly with SetMapAnimationListener or through the
 * MapAnimation event. The event installs a single implementor object, kept behind a weak
 * reference, whose Handler delegate gathers subscribers. The nested invoker wraps listener objects
 * that come from Java.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Renlera.Base.AE.Gmap.Glanimation
{
	/// <summary>
	/// Java docs for <c>com.renlera.base.ae.gmap.glanimation.AdglMapAnimationMgr</c>.
	/// </summary>
	[global::Android.Runtime.Register("com/renlera/base/ae/gmap/glanimation/AdglMapAnimationMgr", DoNotGenerateAcw = true)]

	public class AdglMapAnimationMgr : global::Java.Lang.Object
	{
		/// <summary>
		/// Resolves the Java class by this JNI name and caches method IDs for it; every wrapper
		/// call below goes through this table, so the name must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/renlera/base/ae/gmap/glanimation/AdglMapAnimationMgr", typeof(AdglMapAnimationMgr));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same peer type that _members resolved.
		/// </summary>
		internal static IntPtr class_ref
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the runtime tell whether the instance is exactly
		/// this type or a managed subclass, which decides between non-virtual and virtual dispatch
		/// of the Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected AdglMapAnimationMgr(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
		public unsafe AdglMapAnimationMgr() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance is already attached, for example when Java
			// created the object first, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try
			{
				// The order matters: the new Java object's handle is attached to this wrapper with
				// SetHandle before FinishCreateInstance runs the Java no-argument constructor, so
				// callbacks made during construction can find this wrapper.
				var __rm = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
				SetHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("()V", this, null);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Holds the delegate handed to the runtime for getAnimationsCount; it is built on the
		/// first request and reused after that.
		/// </summary>
		static Delegate cb_getAnimationsCount;
#pragma warning disable 0169
		static Delegate GetGetAnimationsCountHandler()
		{
			if (cb_getAnimationsCount == null)
				cb_getAnimationsCount = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetAnimationsCount);
			return cb_getAnimationsCount;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides AnimationsCount. The wrapper for
		/// native__this is looked up without taking ownership, and the virtual property is read so
		/// the override runs.
		/// </summary>
		static int n_GetAnimationsCount(IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AdglMapAnimationMgr>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AnimationsCount;
		}
#pragma warning restore 0169

		public unsafe virtual int AnimationsCount
		{
			[Register("getAnimationsCount", "()I", "GetGetAnimationsCountHandler")]
			get
			{
				try
				{
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method("getAnimationsCount.()I", this, null);
					return __rm;
				}
				finally
				{
				}
			}
		}

		static Delegate cb_getCancelCallback;
#pragma warning disable 0169
		static Delegate GetGetCancelCallbackHandler()
		{
			if (cb_getCancelCallback == null)
				cb_getCancelCallback = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetCancelCallback);
			return cb_getCancelCallback;
		}

		static IntPtr n_GetCancelCallback(IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AdglMapAnimationMgr>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a local JNI reference, because a return value into
			// Java has to be a Java handle.
			return JNIEnv.ToLocalJniHandle(__this.CancelCallback);
		}
#pragma warning restore 0169

		public unsafe virtual global::Com.Amap.Api.Maps.AMap.ICancelableCallback CancelCallback
		{
			[Register("getCancelCallback", "()Lcom/amap/api/maps/AMap$CancelableCallback;", "GetGetCancelCallbackHandler")]
			get
			{
				try
				{
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getCancelCallback.()Lcom/amap/api/maps/AMap$CancelableCallback;", this, null);
					// TransferLocalRef hands ownership of the returned local reference to the
					// wrapper; a null Java result comes back as null.
					return Java.Lang.Object.GetObject<Com.Amap.Api.Maps.AMap.ICancelableCallback>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}
		}

		static Delegate cb_addAnimation_Lcom_renlera_base_ae_gmap_glanimation_AbstractAdglAnimation_Lcom_amap_api_maps_AMap_CancelableCallback_;
#pragma warning disable 0169
		static Delegate GetAddAnimation_Lcom_renlera_base_ae_gmap_glanimation_AbstractAdglAnimation_Lcom_amap_api_maps_AMap_CancelableCallback_Handler()
		{
			if (cb_addAnimation_Lcom_renlera_base_ae_gmap_glanimation_AbstractAdglAnimation_Lcom_amap_api_maps_AMap_CancelableCallback_ == null)
				cb_addAnimation_Lcom_renlera_base_ae_gmap_glanimation_AbstractAdglAnimation_Lcom_amap_api_maps_AMap_CancelableCallback_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_AddAnimation_Lcom_renlera_base_ae_gmap_glanimation_AbstractAdglAnimation_Lcom_amap_api_maps_AMap_CancelableCallback_);
			return cb_addAnimation_Lcom_renlera_base_ae_gmap_glanimation_AbstractAdglAnimation_Lcom_amap_api_maps_AMap_CancelableCallback_;
		}

		static void n_AddAnimation_Lcom_renlera_base_ae_gmap_glanimation_AbstractAdglAnimation_Lcom_amap_api_maps_AMap_CancelableCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// The Java objects are only looked up here, with DoNotTransfer, because Java keeps
			// ownership of the references it passed for this call.
			var __this = global::Java.Lang.Object.GetObject<AdglMapAnimationMgr>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<AbstractAdglAnimation>(native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.AMap.ICancelableCallback>(native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddAnimation(p0, p1);
		}
#pragma warning restore 0169

		[Register("addAnimation", "(Lcom/renlera/base/ae/gmap/glanimation/AbstractAdglAnimation;Lcom/amap/api/maps/AMap$CancelableCallback;)V", "GetAddAnimation_Lcom_renlera_base_ae_gmap_glanimation_AbstractAdglAnimation_Lcom_amap_api_maps_AMap_CancelableCallback_Handler")]
		public unsafe virtual void AddAnimation(global::Com.Renlera.Base.AE.Gmap.Glanimation.AbstractAdglAnimation p0, global::Com.Amap.Api.Maps.AMap.ICancelableCallback p1)
		{
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				// A null managed argument is passed as a zero handle, which Java receives as null.
				__args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
				__args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod("addAnimation.(Lcom/renlera/base/ae/gmap/glanimation/AbstractAdglAnimation;Lcom/amap/api/maps/AMap$CancelableCallback;)V", this, __args);
			}
			finally
			{
				// Keeps both argument wrappers reachable until the Java call returns, so their
				// handles stay valid while Java uses them.
				GC.KeepAlive(p0);
				GC.KeepAlive(p1);
			}
		}

		static Delegate cb_clearAnimations;
#pragma warning disable 0169
		static Delegate GetClearAnimationsHandler()
		{
			if (cb_clearAnimations == null)
				cb_clearAnimations = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_ClearAnimations);
			return cb_clearAnimations;
		}

		static void n_ClearAnimations(IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AdglMapAnimationMgr>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearAnimations();
		}
#pragma warning restore 0169

		[Register("clearAnimations", "()V", "GetClearAnimationsHandler")]
		public unsafe virtual void ClearAnimations()
		{
			try
			{
				_members.InstanceMethods.InvokeVirtualVoidMethod("clearAnimations.()V", this, null);
			}
			finally
			{
			}
		}

		static Delegate cb_doAnimations_Lcom_renlera_base_ae_gmap_GLMapState_;
#pragma warning disable 0169
		static Delegate GetDoAnimations_Lcom_renlera_base_ae_gmap_GLMapState_Handler()
		{
			if (cb_doAnimations_Lcom_renlera_base_ae_gmap_GLMapState_ == null)
				cb_doAnimations_Lcom_renlera_base_ae_gmap_GLMapState_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_DoAnimations_Lcom_renlera_base_ae_gmap_GLMapState_);
			return cb_doAnimations_Lcom_renlera_base_ae_gmap_GLMapState_;
		}

		static void n_DoAnimations_Lcom_renlera_base_ae_gmap_GLMapState_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<AdglMapAnimationMgr>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java state object without taking ownership before forwarding it
			// to the virtual DoAnimations.
			var p0 = global::Java.Lang.Object.GetObject<GLMapState>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoAnimations(p0);
		}
#pragma warning restore 0169

		[Register("doAnimations", "(Lcom/renlera/base/ae/gmap/GLMapState;)V", "GetDoAnimations_Lcom_renlera_base_ae_gmap_GLMapState_Handler")]
		public unsafe virtual void DoAnimations(global::Com.Renlera.Base.AE.Gmap.GLMapState p0)
		{
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				// Passes the state's handle, or zero for null, as the single doAnimations
				// argument.
				__args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod("doAnimations.(Lcom/renlera/base/ae/gmap/GLMapState;)V", this, __args);
			}
			finally
			{
				// Keeps the state wrapper alive until doAnimations returns.
				GC.KeepAlive(p0);
			}
		}

		/// <summary>
		/// Weak reference to the implementor that the MapAnimation event installs. EventHelper
		/// reuses it while it is still alive, and this field alone does not keep it from being
		/// collected.
		/// </summary>
		private WeakReference weak_implementor_SetMapAnimationListener;

		static Delegate cb_setMapAnimationListener_Lcom_renlera_base_ae_gmap_glanimation_AdglMapAnimationMgr_MapAnimationListener_;
#pragma warning disable 0169
		static Delegate GetSetMapAnimationListener_Lcom_renlera_base_ae_gmap_glanimation_AdglMapAnimationMgr_MapAnimationListener_Handler()
		{
			if (cb_setMapAnimationListener_Lcom_renlera_base_ae_gmap_glanimation_AdglMapAnimationMgr_MapAnimationListener_ == null)
				cb_setMapAnimationListener_Lcom_renlera_base_ae_gmap_glanimation_AdglMapAnimationMgr_MapAnimationListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetMapAnimationListener_Lcom_renlera_base_ae_gmap_glanimation_AdglMapAnimationMgr_MapAnimationListener_);
			return cb_setMapAnimationListener_Lcom_renlera_base_ae_gmap_glanimation_AdglMapAnimationMgr_MapAnimationListener_;
		}

		static void n_SetMapAnimationListener_Lcom_renlera_base_ae_gmap_glanimation_AdglMapAnimationMgr_MapAnimationListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<AdglMapAnimationMgr>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.Glanimation.AdglMapAnimationMgr.IMapAnimationListener>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetMapAnimationListener(p0);
		}
#pragma warning restore 0169

		[Register("setMapAnimationListener", "(Lcom/renlera/base/ae/gmap/glanimation/AdglMapAnimationMgr$MapAnimationListener;)V", "GetSetMapAnimationListener_Lcom_renlera_base_ae_gmap_glanimation_AdglMapAnimationMgr_MapAnimationListener_Handler")]
		public unsafe virtual void SetMapAnimationListener(global::Com.Renlera.Base.AE.Gmap.Glanimation.AdglMapAnimationMgr.IMapAnimationListener p0)
		{
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setMapAnimationListener.(Lcom/renlera/base/ae/gmap/glanimation/AdglMapAnimationMgr$MapAnimationListener;)V", this, __args);
			}
			finally
			{
				GC.KeepAlive(p0);
			}
		}

		public event EventHandler<MapAnimationEventArgs> MapAnimation
		{
			add
			{
				// EventHelper reuses the live implementor from the weak reference, or builds one
				// with __CreateIMapAnimationListenerImplementor and passes it to
				// SetMapAnimationListener. The new handler is then added to the implementor's
				// Handler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Renlera.Base.AE.Gmap.Glanimation.AdglMapAnimationMgr.IMapAnimationListener, global::Com.Renlera.Base.AE.Gmap.Glanimation.AdglMapAnimationMgr.IMapAnimationListenerImplementor>(
						ref weak_implementor_SetMapAnimationListener,
						__CreateIMapAnimationListenerImplementor,
						SetMapAnimationListener,
						(__h) => __h.Handler += value);
			}
			remove
			{
				// Removes the handler from the implementor; when __IsEmpty reports that no
				// handlers remain, the Java listener is cleared by calling SetMapAnimationListener
				// with null.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Renlera.Base.AE.Gmap.Glanimation.AdglMapAnimationMgr.IMapAnimationListener, global::Com.Renlera.Base.AE.Gmap.Glanimation.AdglMapAnimationMgr.IMapAnimationListenerImplementor>(
						ref weak_implementor_SetMapAnimationListener,
						global::Com.Renlera.Base.AE.Gmap.Glanimation.AdglMapAnimationMgr.IMapAnimationListenerImplementor.__IsEmpty,
						(__v) => SetMapAnimationListener(null),
						(__h) => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Passes this manager as the sender, so event subscribers receive the manager as their
		/// sender argument.
		/// </summary>
		IMapAnimationListenerImplementor __CreateIMapAnimationListenerImplementor()
		{
			return new IMapAnimationListenerImplementor(this);
		}

		static Delegate cb_setMapCoreListener;
#pragma warning disable 0169
		static Delegate GetSetMapCoreListenerHandler()
		{
			if (cb_setMapCoreListener == null)
				cb_setMapCoreListener = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_SetMapCoreListener);
			return cb_setMapCoreListener;
		}

		static void n_SetMapCoreListener(IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AdglMapAnimationMgr>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMapCoreListener();
		}
#pragma warning restore 0169

		[Register("setMapCoreListener", "()V", "GetSetMapCoreListenerHandler")]
		public unsafe virtual void SetMapCoreListener()
		{
			try
			{
				// Calls the Java setMapCoreListener, which takes no arguments and returns nothing.
				_members.InstanceMethods.InvokeVirtualVoidMethod("setMapCoreListener.()V", this, null);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Event Args class for <see cref="P:MapAnimation" />.
		/// </summary>
		public class MapAnimationEventArgs : global::System.EventArgs
		{
			/// <summary>
			/// Carries the callback that the Java listener passed to onMapAnimationFinish; P0
			/// returns it unchanged and may be null.
			/// </summary>
			public MapAnimationEventArgs(global::Com.Amap.Api.Maps.AMap.ICancelableCallback p0)
			{
				this.p0 = p0;
			}

			global::Com.Amap.Api.Maps.AMap.ICancelableCallback p0;
			public global::Com.Amap.Api.Maps.AMap.ICancelableCallback P0
			{
				get
				{
					return p0;
				}
			}
		}

		/// <summary>
		/// Java docs for <c>com.renlera.base.ae.gmap.glanimation.AdglMapAnimationMgr.MapAnimationListener</c>.
		/// </summary>
		[global::Android.Runtime.Register("com/renlera/base/ae/gmap/glanimation/AdglMapAnimationMgr$MapAnimationListener", "", "Com.Renlera.Base.AE.Gmap.Glanimation.AdglMapAnimationMgr/IMapAnimationListenerInvoker")]
		public interface IMapAnimationListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
		{
			/// <summary>
			/// Java calls this with the callback that belongs to the finished animation, and the
			/// argument is passed straight to the implementation.
			/// </summary>
			[global::Android.Runtime.Register("onMapAnimationFinish", "(Lcom/amap/api/maps/AMap$CancelableCallback;)V", "GetOnMapAnimationFinish_Lcom_amap_api_maps_AMap_CancelableCallback_Handler:Com.Renlera.Base.AE.Gmap.Glanimation.AdglMapAnimationMgr/IMapAnimationListenerInvoker, AMapBinding.Droid")]
			void OnMapAnimationFinish(global::Com.Amap.Api.Maps.AMap.ICancelableCallback p0);

		}

		/// <summary>
		/// Managed view of a Java object that implements the listener interface; calls on it are
		/// forwarded to Java.
		/// </summary>
		[global::Android.Runtime.Register("com/renlera/base/ae/gmap/glanimation/AdglMapAnimationMgr$MapAnimationListener", DoNotGenerateAcw = true)]
		internal class IMapAnimationListenerInvoker : global::Java.Lang.Object, IMapAnimationListener
		{
			static readonly JniPeerMembers _members = new XAPeerMembers("com/renlera/base/ae/gmap/glanimation/AdglMapAnimationMgr$MapAnimationListener", typeof(IMapAnimationListenerInvoker));

			static IntPtr java_class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			protected override IntPtr ThresholdClass
			{
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the runtime class of the wrapped Java object, used for the
			/// method ID lookup below. It hides the outer class's class_ref inside this type.
			/// </summary>
			IntPtr class_ref;

			public static IMapAnimationListener GetObject(IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IMapAnimationListener>(handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor and throws InvalidCastException if the Java object
			/// does not implement the listener interface, so an invoker never wraps an unrelated
			/// object.
			/// </summary>
			static IntPtr Validate(IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
					throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance(handle), "com.renlera.base.ae.gmap.glanimation.AdglMapAnimationMgr.MapAnimationListener"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference once and sets it to zero, so a second Dispose does
			/// not delete it again.
			/// </summary>
			protected override void Dispose(bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef(this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose(disposing);
			}

			public IMapAnimationListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
			{
				// GetObjectClass returns a local reference that is only valid during the current
				// JNI call. It is promoted to a global reference so the invoker can keep it, and
				// the local one is then deleted.
				IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
				this.class_ref = JNIEnv.NewGlobalRef(local_ref);
				JNIEnv.DeleteLocalRef(local_ref);
			}

			static Delegate cb_onMapAnimationFinish_Lcom_amap_api_maps_AMap_CancelableCallback_;
#pragma warning disable 0169
			static Delegate GetOnMapAnimationFinish_Lcom_amap_api_maps_AMap_CancelableCallback_Handler()
			{
				if (cb_onMapAnimationFinish_Lcom_amap_api_maps_AMap_CancelableCallback_ == null)
					cb_onMapAnimationFinish_Lcom_amap_api_maps_AMap_CancelableCallback_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnMapAnimationFinish_Lcom_amap_api_maps_AMap_CancelableCallback_);
				return cb_onMapAnimationFinish_Lcom_amap_api_maps_AMap_CancelableCallback_;
			}

			/// <summary>
			/// Java calls this when it invokes onMapAnimationFinish on a managed implementation of
			/// the interface; both objects are wrapped without taking ownership.
			/// </summary>
			static void n_OnMapAnimationFinish_Lcom_amap_api_maps_AMap_CancelableCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<AdglMapAnimationMgr.IMapAnimationListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.AMap.ICancelableCallback>(native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnMapAnimationFinish(p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onMapAnimationFinish, looked up on the first call and cached for this
			/// invoker instance.
			/// </summary>
			IntPtr id_onMapAnimationFinish_Lcom_amap_api_maps_AMap_CancelableCallback_;
			public unsafe void OnMapAnimationFinish(global::Com.Amap.Api.Maps.AMap.ICancelableCallback p0)
			{
				if (id_onMapAnimationFinish_Lcom_amap_api_maps_AMap_CancelableCallback_ == IntPtr.Zero)
					id_onMapAnimationFinish_Lcom_amap_api_maps_AMap_CancelableCallback_ = JNIEnv.GetMethodID(class_ref, "onMapAnimationFinish", "(Lcom/amap/api/maps/AMap$CancelableCallback;)V");
				JValue* __args = stackalloc JValue[1];
				// The callback becomes a JNI argument through JValue; CallVoidMethod then makes a
				// virtual call on the wrapped Java object.
				__args[0] = new JValue(p0);
				JNIEnv.CallVoidMethod(Handle, id_onMapAnimationFinish_Lcom_amap_api_maps_AMap_CancelableCallback_, __args);
			}

		}

		/// <summary>
		/// Java-side peer created for the MapAnimation event; it forwards each onMapAnimationFinish
		/// call to the managed Handler delegate.
		/// </summary>
		[global::Android.Runtime.Register("mono/com/renlera/base/ae/gmap/glanimation/AdglMapAnimationMgr_MapAnimationListenerImplementor")]
		internal sealed class IMapAnimationListenerImplementor : global::Java.Lang.Object, IMapAnimationListener
		{
			/// <summary>
			/// Object reported as sender to the handlers, which is the manager that created this
			/// implementor.
			/// </summary>
			object sender;

			/// <summary>
			/// Multicast delegate for the event subscribers; the event's add and remove accessors
			/// change it, and null means none are left.
			/// </summary>
			public EventHandler<MapAnimationEventArgs> Handler;

			public IMapAnimationListenerImplementor(object sender) :
				base(
					global::Android.Runtime.JNIEnv.StartCreateInstance("mono/com/renlera/base/ae/gmap/glanimation/AdglMapAnimationMgr_MapAnimationListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Runs the Java constructor once the wrapper owns the handle that
				// StartCreateInstance returned.
				global::Android.Runtime.JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)this).Handle, "()V");
				this.sender = sender;
			}

			public void OnMapAnimationFinish(global::Com.Amap.Api.Maps.AMap.ICancelableCallback p0)
			{
				// Copies the delegate into a local first, so a subscriber removed between the null
				// check and the call cannot cause a call on null.
				var __h = Handler;
				if (__h != null)
					__h(this.sender, new MapAnimationEventArgs(p0));
			}

			/// <summary>
			/// Used by the event's remove path to decide when the Java listener should be cleared.
			/// </summary>
			internal static bool __IsEmpty(IMapAnimationListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

	}
}
