/*
 * Wraps a Java map engine class and two of its nested parameter classes for use from .NET,
 * forwarding each call across JNI. Managed calls pack their arguments into a JniArgumentValue
 * buffer and invoke the Java method by name and JNI signature through a static JniPeerMembers
 * table. The paired n_ callbacks, reached through lazily cached delegates, let Java reach managed
 * overrides of the same methods. MapViewInitParam and InitParam expose Java fields as properties
 * that read or write the Java object on every access. Five events share one map-listener
 * implementor, which is attached through SetMapListener on first subscription and detached when
 * its last handler is removed.
 */
using System;
using Android;
using Android.Runtime;
using Java.Interop;


namespace Com.Renlera.Base.AE.Gmap {

	public partial class GLMapEngine : global::Java.Lang.Object, global::Com.Renlera.Amap.Api.Mapcore.IGLMapEngine, global::Com.Renlera.Base.Amap.Mapcore.Maploader.NetworkState.INetworkChangeListener {
		/// <summary>
		/// Holds the JNI class binding for the outer Java type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renlera/base/ae/gmap/GLMapEngine", typeof (GLMapEngine));

		/// <summary>
		/// Invokes the Java method as a virtual call, so a Java subclass override runs. The
		/// Register attribute ties the Java name and "()V" signature to the handler getter that the
		/// runtime uses when a managed subclass overrides this method.
		/// </summary>
		[global::Android.Runtime.Register ("startCheckEngineRenderComplete", "()V", "GetStartCheckEngineRenderCompleteHandler")]
		public virtual unsafe void StartCheckEngineRenderComplete ()
		{
			try {
				// Passes null for the argument buffer because the "()V" signature takes no
				// parameters.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("startCheckEngineRenderComplete.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Creates the JNI callback delegate on the first request and keeps it in a static field,
		/// so later registrations reuse the same delegate. CreateDelegate wraps n_StartMapSlidAnim
		/// with the runtime's handling for exceptions thrown inside JNI callbacks.
		/// </summary>
		static Delegate GetStartMapSlidAnim_ILandroid_graphics_Point_FFHandler ()
		{
			if (cb_startMapSlidAnim_ILandroid_graphics_Point_FF == null)
				cb_startMapSlidAnim_ILandroid_graphics_Point_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILFF_V) n_StartMapSlidAnim_ILandroid_graphics_Point_FF);
			return cb_startMapSlidAnim_ILandroid_graphics_Point_FF;
		}

		/// <summary>
		/// Runs when Java calls startMapSlidAnim on an object that has a managed peer. It maps the
		/// raw handles back to managed objects and calls the virtual method, so a managed override
		/// receives the call. DoNotTransfer leaves the JNI references owned by the Java caller.
		/// </summary>
		static void n_StartMapSlidAnim_ILandroid_graphics_Point_FF (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, float p2, float p3)
		{
			GLMapEngine __this = global::Java.Lang.Object.GetObject<GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Point p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The Point wrapper refers to the same Java object the caller passed, not a copy of
			// its coordinates.
			__this.StartMapSlidAnim (p0, p1, p2, p3);
		}

		[global::Android.Runtime.Register ("startMapSlidAnim", "(ILandroid/graphics/Point;FF)V", "GetStartMapSlidAnim_ILandroid_graphics_Point_FFHandler")]
		public virtual unsafe void StartMapSlidAnim (int p0, global::Android.Graphics.Point p1, float p2, float p3)
		{
			try {
				// The buffer is sized to the four parameters of "(ILandroid/graphics/Point;FF)V".
				// Its slots must follow the signature order of int, Point, float, float, or JNI
				// reads the values as the wrong types.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				// A null Point is sent as IntPtr.Zero, which Java receives as null.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("startMapSlidAnim.(ILandroid/graphics/Point;FF)V", this, __args);
			} finally {
				// Keeps p1 reachable until the Java call has returned, so its wrapper cannot be
				// collected, and its handle released, while Java still uses it.
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Uses the same lazy caching as the slide-animation handler, here for the five-parameter
		/// "(ILandroid/graphics/Point;FII)V" callback.
		/// </summary>
		static Delegate GetStartPivotZoomRotateAnim_ILandroid_graphics_Point_FIIHandler ()
		{
			if (cb_startPivotZoomRotateAnim_ILandroid_graphics_Point_FII == null)
				cb_startPivotZoomRotateAnim_ILandroid_graphics_Point_FII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILFII_V) n_StartPivotZoomRotateAnim_ILandroid_graphics_Point_FII);
			return cb_startPivotZoomRotateAnim_ILandroid_graphics_Point_FII;
		}

		/// <summary>
		/// Mirrors the slide-animation callback: it resolves the engine and Point without taking
		/// ownership, then dispatches to the virtual method.
		/// </summary>
		static void n_StartPivotZoomRotateAnim_ILandroid_graphics_Point_FII (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, float p2, int p3, int p4)
		{
			GLMapEngine __this = global::Java.Lang.Object.GetObject<GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Point p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StartPivotZoomRotateAnim (p0, p1, p2, p3, p4);
		}

		[global::Android.Runtime.Register ("startPivotZoomRotateAnim", "(ILandroid/graphics/Point;FII)V", "GetStartPivotZoomRotateAnim_ILandroid_graphics_Point_FIIHandler")]
		public virtual unsafe void StartPivotZoomRotateAnim (int p0, global::Android.Graphics.Point p1, float p2, int p3, int p4)
		{
			try {
				// The five slots follow the signature order of int, Point, float, int, int. p2 is
				// a float while p3 and p4 are ints, so reordering them would change which JNI type
				// is read.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("startPivotZoomRotateAnim.(ILandroid/graphics/Point;FII)V", this, __args);
			} finally {
				// Holds the Point wrapper alive until Java has finished with its handle.
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Caches the callback delegate for the twelve-parameter arrow overlay method on first
		/// request.
		/// </summary>
		static Delegate GetUpdateNativeArrowOverlay_ILjava_lang_String_arrayIarrayIIIIFIIIZHandler ()
		{
			if (cb_updateNativeArrowOverlay_ILjava_lang_String_arrayIarrayIIIIFIIIZ == null)
				cb_updateNativeArrowOverlay_ILjava_lang_String_arrayIarrayIIIIFIIIZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILLLIIIFIIIZ_V) n_UpdateNativeArrowOverlay_ILjava_lang_String_arrayIarrayIIIIFIIIZ);
			return cb_updateNativeArrowOverlay_ILjava_lang_String_arrayIarrayIIIIFIIIZ;
		}

		/// <summary>
		/// Java passes the string and arrays as handles. GetString and GetArray copy them into a
		/// managed string and new managed int arrays before the virtual call.
		/// </summary>
		static void n_UpdateNativeArrowOverlay_ILjava_lang_String_arrayIarrayIIIIFIIIZ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, int p4, int p5, int p6, float p7, int p8, int p9, int p10, bool p11)
		{
			GLMapEngine __this = global::Java.Lang.Object.GetObject<GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			int[] p2 = (int[]) Android.Runtime.JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (int));
			int[] p3 = (int[]) Android.Runtime.JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.UpdateNativeArrowOverlay (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11);
			// Copies the managed arrays back into the Java arrays after the call, so changes an
			// override makes to p2 or p3 reach the Java caller. A null array has nothing to copy.
			if (p2 != null)
				Android.Runtime.JNIEnv.CopyArray (p2, native_p2);
			if (p3 != null)
				Android.Runtime.JNIEnv.CopyArray (p3, native_p3);
		}

		[global::Android.Runtime.Register ("updateNativeArrowOverlay", "(ILjava/lang/String;[I[IIIIFIIIZ)V", "GetUpdateNativeArrowOverlay_ILjava_lang_String_arrayIarrayIIIIFIIIZHandler")]
		public virtual unsafe void UpdateNativeArrowOverlay (int p0, string p1, int[] p2, int[] p3, int p4, int p5, int p6, float p7, int p8, int p9, int p10, bool p11)
		{
			// The string and the two arrays become new JNI local references holding copies of the
			// managed data. The finally block below releases these references.
			IntPtr native_p1 = Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = Android.Runtime.JNIEnv.NewArray (p2);
			IntPtr native_p3 = Android.Runtime.JNIEnv.NewArray (p3);
			try {
				// Twelve slots in the order of "(ILjava/lang/String;[I[IIIIFIIIZ)V"; slots 1 to 3
				// carry the local references made above rather than the managed objects.
				JniArgumentValue* __args = stackalloc JniArgumentValue [12];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue (p5);
				__args [6] = new JniArgumentValue (p6);
				__args [7] = new JniArgumentValue (p7);
				__args [8] = new JniArgumentValue (p8);
				__args [9] = new JniArgumentValue (p9);
				__args [10] = new JniArgumentValue (p10);
				__args [11] = new JniArgumentValue (p11);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateNativeArrowOverlay.(ILjava/lang/String;[I[IIIIFIIIZ)V", this, __args);
			} finally {
				// Frees the string's local reference once the Java call is over.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				if (p2 != null) {
					// Copies the Java array back into the caller's managed array before deleting
					// its local reference, so writes made by Java are visible to the caller. For
					// example, if p2 is {1, 2, 3} and Java sets element 0 to 9, p2 reads {9, 2, 3}
					// after return. The copy must come first because the handle is no longer valid
					// after DeleteLocalRef.
					Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
				// Applies the same copy-back and release to p3; a null array is skipped because
				// nothing was copied into it.
				if (p3 != null) {
					Android.Runtime.JNIEnv.CopyArray (native_p3, p3);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				}
				// Keeps both managed arrays reachable until the copy-backs above have run.
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
			}
		}
		/// <java-name>
		/// com/renlera/base/ae/gmap/GLMapEngine$MapViewInitParam
		/// </java-name>
		[global::Android.Runtime.Register ("com/renlera/base/ae/gmap/GLMapEngine$MapViewInitParam", DoNotGenerateAcw=true)]
		public partial class MapViewInitParam : global::Java.Lang.Object {

			[Register ("engineId")]
			public int EngineId {
				get {
					var __v = _members.InstanceFields.GetInt32Value ("engineId.I", this);
					return __v;
				}
				set {
					try {
						_members.InstanceFields.SetValue ("engineId.I", this, value);
					} finally {
					}
				}
			}

			[Register ("height")]
			public int Height {
				get {
					var __v = _members.InstanceFields.GetInt32Value ("height.I", this);
					return __v;
				}
				set {
					try {
						_members.InstanceFields.SetValue ("height.I", this, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// The F descriptor marks a float field, which is why this property uses GetSingleValue
			/// instead of GetInt32Value.
			/// </summary>
			[Register ("mapZoomScale")]
			public float MapZoomScale {
				get {
					var __v = _members.InstanceFields.GetSingleValue ("mapZoomScale.F", this);
					return __v;
				}
				set {
					try {
						_members.InstanceFields.SetValue ("mapZoomScale.F", this, value);
					} finally {
					}
				}
			}

			[Register ("screenHeight")]
			public int ScreenHeight {
				get {
					var __v = _members.InstanceFields.GetInt32Value ("screenHeight.I", this);
					return __v;
				}
				set {
					try {
						_members.InstanceFields.SetValue ("screenHeight.I", this, value);
					} finally {
					}
				}
			}

			[Register ("screenScale")]
			public float ScreenScale {
				get {
					var __v = _members.InstanceFields.GetSingleValue ("screenScale.F", this);
					return __v;
				}
				set {
					try {
						_members.InstanceFields.SetValue ("screenScale.F", this, value);
					} finally {
					}
				}
			}

			[Register ("screenWidth")]
			public int ScreenWidth {
				get {
					var __v = _members.InstanceFields.GetInt32Value ("screenWidth.I", this);
					return __v;
				}
				set {
					try {
						_members.InstanceFields.SetValue ("screenWidth.I", this, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Values set here are written directly into the Java object with no range check on the
			/// managed side, so any Java code that later reads this instance sees them as given.
			/// </summary>
			[Register ("taskThreadCount")]
			public int TaskThreadCount {
				get {
					var __v = _members.InstanceFields.GetInt32Value ("taskThreadCount.I", this);
					return __v;
				}
				set {
					try {
						_members.InstanceFields.SetValue ("taskThreadCount.I", this, value);
					} finally {
					}
				}
			}

			[Register ("textScale")]
			public float TextScale {
				get {
					var __v = _members.InstanceFields.GetSingleValue ("textScale.F", this);
					return __v;
				}
				set {
					try {
						_members.InstanceFields.SetValue ("textScale.F", this, value);
					} finally {
					}
				}
			}

			[Register ("width")]
			public int Width {
				get {
					var __v = _members.InstanceFields.GetInt32Value ("width.I", this);
					return __v;
				}
				set {
					try {
						_members.InstanceFields.SetValue ("width.I", this, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// X and Y map to the Java int fields named x and y.
			/// </summary>
			[Register ("x")]
			public int X {
				get {
					var __v = _members.InstanceFields.GetInt32Value ("x.I", this);
					return __v;
				}
				set {
					try {
						_members.InstanceFields.SetValue ("x.I", this, value);
					} finally {
					}
				}
			}

			[Register ("y")]
			public int Y {
				get {
					var __v = _members.InstanceFields.GetInt32Value ("y.I", this);
					return __v;
				}
				set {
					try {
						_members.InstanceFields.SetValue ("y.I", this, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// This declaration shadows the outer class's _members inside this nested class, so the
			/// field lookups above resolve against "GLMapEngine$MapViewInitParam" rather than
			/// GLMapEngine.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/renlera/base/ae/gmap/GLMapEngine$MapViewInitParam", typeof (MapViewInitParam));

			/// <summary>
			/// Resolves through this class's own _members, so this handle refers to the nested Java
			/// class.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the Java.Lang.Object base this class's own member table rather than the outer
			/// class's.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports to the Java.Lang.Object base the Java class bound by this wrapper.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Reports the managed type registered in this class's member table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The runtime uses this constructor to wrap an existing Java instance. transfer says
			/// whether the new wrapper takes over the given reference or leaves it with the caller.
			/// </summary>
			protected MapViewInitParam (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		[global::Android.Runtime.Register ("com/renlera/base/ae/gmap/GLMapEngine$InitParam", DoNotGenerateAcw=true)]
		public class InitParam : global::Java.Lang.Object {

			[Register (".ctor", "()V", "")]
			public unsafe InitParam () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle means a Java peer already exists, for example when the runtime
				// builds this managed object for a Java instance. In that case no second Java
				// object is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Passing GetType() rather than a fixed type lets a managed subclass get a
					// Java instance of its own registered class. SetHandle must run before
					// FinishCreateInstance, which invokes the Java "()V" constructor on the bound
					// object. TransferLocalRef hands the new local reference to this wrapper.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}
			[Register ("mConfigContent")]
			public unsafe string MConfigContent {
				get {
					// GetObjectValue returns a local reference to the Java string. GetString with
					// TransferLocalRef converts it and releases that reference, so repeated reads
					// do not build up references.
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("mConfigContent.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Creates a temporary Java string, stores it in the field, and then deletes
					// only the temporary local reference. The field keeps its own reference, so
					// the stored value survives.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("mConfigContent.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			[Register ("mConfigPath")]
			public unsafe string MConfigPath {
				get {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("mConfigPath.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("mConfigPath.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			[Register ("mOfflineDataPath")]
			public unsafe string MOfflineDataPath {
				get {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("mOfflineDataPath.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("mOfflineDataPath.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			[Register ("mP3dCrossPath")]
			public unsafe string MP3dCrossPath {
				get {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("mP3dCrossPath.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("mP3dCrossPath.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Follows the same pattern as the other path fields: each read builds a new managed
			/// string from the current Java value.
			/// </summary>
			[Register ("mRootPath")]
			public unsafe string MRootPath {
				get {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("mRootPath.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("mRootPath.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			/// <summary>
			/// Shadows the outer class's _members, so this class's field and constructor lookups
			/// resolve against "GLMapEngine$InitParam".
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/renlera/base/ae/gmap/GLMapEngine$InitParam", typeof (InitParam));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java InitParam. It creates no new Java object, unlike the
			/// parameterless constructor.
			/// </summary>
			protected InitParam (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
		/// <summary>
		/// All five events share one listener implementor, reached through
		/// weak_implementor_SetMapListener. The first subscription creates it with
		/// __CreateIAMapListenerImplementor and passes it to SetMapListener. Later subscriptions
		/// only add their handler to that implementor.
		/// </summary>
		public event global::System.EventHandler AfterAnimation {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Renlera.Base.Amap.Mapcore.Interfaces.IAMapListener, global::Com.Renlera.Base.Amap.Mapcore.Interfaces.IAMapListenerImplementor> (ref weak_implementor_SetMapListener, __CreateIAMapListenerImplementor, SetMapListener, __h => __h.AfterAnimationHandler += value);
			}
			// Removing a handler calls SetMapListener(null) once __IsEmpty reports that no handler
			// of any of the five events remains.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Renlera.Base.Amap.Mapcore.Interfaces.IAMapListener, global::Com.Renlera.Base.Amap.Mapcore.Interfaces.IAMapListenerImplementor> (ref weak_implementor_SetMapListener, global::Com.Renlera.Base.Amap.Mapcore.Interfaces.IAMapListenerImplementor.__IsEmpty, __v => SetMapListener (null), __h => __h.AfterAnimationHandler -= value);
			}
		}
		/// <summary>
		/// Adds to the same implementor as AfterAnimation, so subscribing here keeps the listener
		/// already attached for the other events.
		/// </summary>
		public event global::System.EventHandler<global::Com.Renlera.Base.Amap.Mapcore.Interfaces.AfterDrawFrameEventArgs> AfterDrawFrame {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Renlera.Base.Amap.Mapcore.Interfaces.IAMapListener, global::Com.Renlera.Base.Amap.Mapcore.Interfaces.IAMapListenerImplementor> (ref weak_implementor_SetMapListener, __CreateIAMapListenerImplementor, SetMapListener, __h => __h.AfterDrawFrameHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Renlera.Base.Amap.Mapcore.Interfaces.IAMapListener, global::Com.Renlera.Base.Amap.Mapcore.Interfaces.IAMapListenerImplementor> (ref weak_implementor_SetMapListener, global::Com.Renlera.Base.Amap.Mapcore.Interfaces.IAMapListenerImplementor.__IsEmpty, __v => SetMapListener (null), __h => __h.AfterDrawFrameHandler -= value);
			}
		}
		/// <summary>
		/// Shares the single listener implementor with the other map events.
		/// </summary>
		public event global::System.EventHandler<global::Com.Renlera.Base.Amap.Mapcore.Interfaces.AfterDrawLabelEventArgs> AfterDrawLabel {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Renlera.Base.Amap.Mapcore.Interfaces.IAMapListener, global::Com.Renlera.Base.Amap.Mapcore.Interfaces.IAMapListenerImplementor> (ref weak_implementor_SetMapListener, __CreateIAMapListenerImplementor, SetMapListener, __h => __h.AfterDrawLabelHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Renlera.Base.Amap.Mapcore.Interfaces.IAMapListener, global::Com.Renlera.Base.Amap.Mapcore.Interfaces.IAMapListenerImplementor> (ref weak_implementor_SetMapListener, global::Com.Renlera.Base.Amap.Mapcore.Interfaces.IAMapListenerImplementor.__IsEmpty, __v => SetMapListener (null), __h => __h.AfterDrawLabelHandler -= value);
			}
		}
		/// <summary>
		/// Shares the single listener implementor; the last removal across all five events detaches
		/// it.
		/// </summary>
		public event global::System.EventHandler<global::Com.Renlera.Base.Amap.Mapcore.Interfaces.AfterRendererOverEventArgs> AfterRendererOver {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Renlera.Base.Amap.Mapcore.Interfaces.IAMapListener, global::Com.Renlera.Base.Amap.Mapcore.Interfaces.IAMapListenerImplementor> (ref weak_implementor_SetMapListener, __CreateIAMapListenerImplementor, SetMapListener, __h => __h.AfterRendererOverHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Renlera.Base.Amap.Mapcore.Interfaces.IAMapListener, global::Com.Renlera.Base.Amap.Mapcore.Interfaces.IAMapListenerImplementor> (ref weak_implementor_SetMapListener, global::Com.Renlera.Base.Amap.Mapcore.Interfaces.IAMapListenerImplementor.__IsEmpty, __v => SetMapListener (null), __h => __h.AfterRendererOverHandler -= value);
			}
		}
		/// <summary>
		/// Shares the single listener implementor with the other four events.
		/// </summary>
		public event global::System.EventHandler<global::Com.Renlera.Base.Amap.Mapcore.Interfaces.BeforeDrawLabelEventArgs> BeforeDrawLabel {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Renlera.Base.Amap.Mapcore.Interfaces.IAMapListener, global::Com.Renlera.Base.Amap.Mapcore.Interfaces.IAMapListenerImplementor> (ref weak_implementor_SetMapListener, __CreateIAMapListenerImplementor, SetMapListener, __h => __h.BeforeDrawLabelHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Renlera.Base.Amap.Mapcore.Interfaces.IAMapListener, global::Com.Renlera.Base.Amap.Mapcore.Interfaces.IAMapListenerImplementor> (ref weak_implementor_SetMapListener, global::Com.Renlera.Base.Amap.Mapcore.Interfaces.IAMapListenerImplementor.__IsEmpty, __v => SetMapListener (null), __h => __h.BeforeDrawLabelHandler -= value);
			}
		}

		/// <summary>
		/// Builds the implementor for this engine. EventHelper calls it only when it holds no live
		/// implementor.
		/// </summary>
		global::Com.Renlera.Base.Amap.Mapcore.Interfaces.IAMapListenerImplementor __CreateIAMapListenerImplementor ()
		{
			return new global::Com.Renlera.Base.Amap.Mapcore.Interfaces.IAMapListenerImplementor (this);
		}
	}
}
