/*
 * Exposes a Java map SDK class of global settings and startup calls to C#, with every member
 * forwarding to a Java field or method through JNI. All members share the static _members table,
 * which looks up Java fields and methods by keys of the form "name.descriptor" and invokes them.
 * Nearly every member is static and maps to a Java static call. GetDeviceId is the only instance
 * method, so it needs a constructed MapsInitializer. Strings passed to Java become temporary local
 * references that are deleted in a finally block. Java objects returned to C# are converted with
 * TransferLocalRef, so their local reference is released after conversion.
 */
using System;

namespace Com.Amap.Api.Maps {

	/// <summary>
	/// DoNotGenerateAcw = true means no Android callable wrapper is generated for this type, so the
	/// managed class binds onto the existing Java class named in the attribute.
	/// </summary>
	[Android.Runtime.Register ("com/amap/api/maps/MapsInitializer", DoNotGenerateAcw = true)]
	public sealed class MapsInitializer : Java.Lang.Object {

		/// <summary>
		/// Http and Https copy the values of the Java static fields HTTP and HTTPS. As const
		/// fields, they are compiled into calling assemblies rather than read from Java at runtime.
		/// </summary>
		[Android.Runtime.Register ("HTTP")]
		public const int Http = 1;

		[Android.Runtime.Register ("HTTPS")]
		public const int Https = 2;

		/// <summary>
		/// Unlike the other properties, SdcardDir reads and writes the Java static field directly
		/// rather than calling accessor methods. The key "sdcardDir.Ljava/lang/String;" joins the
		/// field name to its JNI type descriptor.
		/// </summary>
		[Android.Runtime.Register ("sdcardDir")]
		public static string SdcardDir {
			get {
				// GetObjectValue yields a local reference. GetString copies it into a .NET string
				// and, because of TransferLocalRef, releases that reference, so repeated reads do
				// not pile up local references.
				return Android.Runtime.JNIEnv.GetString (_members.StaticFields.GetObjectValue ("sdcardDir.Ljava/lang/String;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString creates a JNI local reference for value. The finally block deletes it
				// even if SetValue throws.
				var __id = Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("sdcardDir.Ljava/lang/String;", new Java.Interop.JniObjectReference (__id));
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		/// <summary>
		/// _members is built once during type initialization and shared by every member. It pairs
		/// the JNI class name with the managed type, and all field and method lookups go through
		/// it.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/amap/api/maps/MapsInitializer", typeof (MapsInitializer));

		/// <summary>
		/// class_ref is the raw JNI handle of the Java class, taken from the same peer type that
		/// _members resolved.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// JniPeerMembers hands the base Java.Lang.Object this class's member table, so inherited
		/// machinery resolves calls against this Java class.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so the class handle and the
		/// managed type it reports always stay consistent with each other.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an already existing Java object. transfer says
		/// whether ownership of javaReference passes to this wrapper.
		/// </summary>
		internal MapsInitializer (IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MapsInitializer () : base (IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object was already attached, for example by a
			// derived type's construction path, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance creates or allocates the Java object. SetHandle attaches it to
			// this wrapper. FinishCreateInstance then completes the "()V" constructor call. After
			// SetHandle, the wrapper owns that reference.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public static unsafe bool DownloadCoordinateConvertLibrary {
			[Android.Runtime.Register ("isDownloadCoordinateConvertLibrary", "()Z", "")]
			get {
				return _members.StaticMethods.InvokeBooleanMethod ("isDownloadCoordinateConvertLibrary.()Z", null);
			}
			[Android.Runtime.Register ("setDownloadCoordinateConvertLibrary", "(Z)V", "")]
			set {
				// The argument array is stack-allocated with one slot for the boolean. It lives
				// only for this call and needs no heap allocation.
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod ("setDownloadCoordinateConvertLibrary.(Z)V", __args);
			}
		}

		public static unsafe IExceptionLogger ExceptionLogger {
			[Android.Runtime.Register ("getExceptionLogger", "()Lcom/amap/api/maps/ExceptionLogger;", "")]
			get {
				// GetObject wraps the returned Java object as IExceptionLogger and releases the
				// local reference. A Java null comes back as null.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getExceptionLogger.()Lcom/amap/api/maps/ExceptionLogger;", null);
				return Java.Lang.Object.GetObject<IExceptionLogger> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[Android.Runtime.Register ("setExceptionLogger", "(Lcom/amap/api/maps/ExceptionLogger;)V", "")]
			set {
				try {
					Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
					// A null value is passed as IntPtr.Zero, which is Java null. A non-null value
					// must derive from Java.Lang.Object, or the cast throws InvalidCastException
					// before the Java call.
					__args [0] = new Java.Interop.JniArgumentValue (value == null ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
					_members.StaticMethods.InvokeVoidMethod ("setExceptionLogger.(Lcom/amap/api/maps/ExceptionLogger;)V", __args);
				} finally {
					// KeepAlive keeps value from being collected before InvokeVoidMethod returns,
					// because only its raw handle sits in the argument array.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// This property is read-only, and each read makes a new JNI call. Nothing is cached on the
		/// managed side.
		/// </summary>
		public static unsafe bool IsDisableCachedMapDataUpdate {
			[Android.Runtime.Register ("isDisableCachedMapDataUpdate", "()Z", "")]
			get {
				return _members.StaticMethods.InvokeBooleanMethod ("isDisableCachedMapDataUpdate.()Z", null);
			}
		}

		public static unsafe bool IsLoadWorldGridMap {
			[Android.Runtime.Register ("isLoadWorldGridMap", "()Z", "")]
			get {
				return _members.StaticMethods.InvokeBooleanMethod ("isLoadWorldGridMap.()Z", null);
			}
		}

		public static unsafe bool IsLoadWorldVectorMap {
			[Android.Runtime.Register ("isLoadWorldVectorMap", "()Z", "")]
			get {
				return _members.StaticMethods.InvokeBooleanMethod ("isLoadWorldVectorMap.()Z", null);
			}
		}

		/// <summary>
		/// The getter and setter map to Java getNetWorkEnable and setNetWorkEnable. The boolean is
		/// passed through unchanged in both directions.
		/// </summary>
		public static unsafe bool NetWorkEnable {
			[Android.Runtime.Register ("getNetWorkEnable", "()Z", "")]
			get {
				return _members.StaticMethods.InvokeBooleanMethod ("getNetWorkEnable.()Z", null);
			}
			[Android.Runtime.Register ("setNetWorkEnable", "(Z)V", "")]
			set {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod ("setNetWorkEnable.(Z)V", __args);
			}
		}

		public static unsafe bool Polyline2Enable {
			[Android.Runtime.Register ("getPolyline2Enable", "()Z", "")]
			get {
				return _members.StaticMethods.InvokeBooleanMethod ("getPolyline2Enable.()Z", null);
			}
			[Android.Runtime.Register ("setPolyline2Enable", "(Z)V", "")]
			set {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod ("setPolyline2Enable.(Z)V", __args);
			}
		}

		/// <summary>
		/// Protocol sends any int to Java without a managed range check. Http (1) and Https (2)
		/// above are the named values declared in this class.
		/// </summary>
		public static unsafe int Protocol {
			[Android.Runtime.Register ("getProtocol", "()I", "")]
			get {
				return _members.StaticMethods.InvokeInt32Method ("getProtocol.()I", null);
			}
			[Android.Runtime.Register ("setProtocol", "(I)V", "")]
			set {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod ("setProtocol.(I)V", __args);
			}
		}

		public static unsafe bool SupportRecycleView {
			[Android.Runtime.Register ("isSupportRecycleView", "()Z", "")]
			get {
				return _members.StaticMethods.InvokeBooleanMethod ("isSupportRecycleView.()Z", null);
			}
			[Android.Runtime.Register ("setSupportRecycleView", "(Z)V", "")]
			set {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod ("setSupportRecycleView.(Z)V", __args);
			}
		}

		public static unsafe bool TerrainEnable {
			[Android.Runtime.Register ("isTerrainEnable", "()Z", "")]
			get {
				return _members.StaticMethods.InvokeBooleanMethod ("isTerrainEnable.()Z", null);
			}
			[Android.Runtime.Register ("setTerrainEnable", "(Z)V", "")]
			set {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod ("setTerrainEnable.(Z)V", __args);
			}
		}

		/// <summary>
		/// TextureDestroyRender has only a getter here, bound to getTextureDestroyRender.
		/// </summary>
		public static unsafe bool TextureDestroyRender {
			[Android.Runtime.Register ("getTextureDestroyRender", "()Z", "")]
			get {
				return _members.StaticMethods.InvokeBooleanMethod ("getTextureDestroyRender.()Z", null);
			}
		}

		public static unsafe bool TextureSizeChangedInvoked {
			[Android.Runtime.Register ("getTextureSizeChangedInvoked", "()Z", "")]
			get {
				return _members.StaticMethods.InvokeBooleanMethod ("getTextureSizeChangedInvoked.()Z", null);
			}
			[Android.Runtime.Register ("setTextureSizeChangedInvoked", "(Z)V", "")]
			set {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod ("setTextureSizeChangedInvoked.(Z)V", __args);
			}
		}

		/// <summary>
		/// The property name follows the Java method names getTextureViewDestorySync and
		/// setTextureViewDestorySync exactly, since each key must match the Java method to resolve.
		/// </summary>
		public static unsafe bool TextureViewDestorySync {
			[Android.Runtime.Register ("getTextureViewDestorySync", "()Z", "")]
			get {
				return _members.StaticMethods.InvokeBooleanMethod ("getTextureViewDestorySync.()Z", null);
			}
			[Android.Runtime.Register ("setTextureViewDestorySync", "(Z)V", "")]
			set {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod ("setTextureViewDestorySync.(Z)V", __args);
			}
		}

		public static unsafe string Version {
			[Android.Runtime.Register ("getVersion", "()Ljava/lang/String;", "")]
			get {
				// The version string is fetched fresh on every read. Its local reference is freed
				// by GetString.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getVersion.()Ljava/lang/String;", null);
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe string WorldVectorOfflineMapStyleAssetsPath {
			[Android.Runtime.Register ("getWorldVectorOfflineMapStyleAssetsPath", "()Ljava/lang/String;", "")]
			get {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getWorldVectorOfflineMapStyleAssetsPath.()Ljava/lang/String;", null);
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[Android.Runtime.Register ("setWorldVectorOfflineMapStyleAssetsPath", "(Ljava/lang/String;)V", "")]
			set {
				// This follows the same string pattern as the SdcardDir setter, but it goes
				// through the Java setter method instead of the field. The local reference is
				// created before the try block so that finally always has a reference to delete.
				var __id = Android.Runtime.JNIEnv.NewString (value);
				try {
					Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
					__args [0] = new Java.Interop.JniArgumentValue (__id);
					_members.StaticMethods.InvokeVoidMethod ("setWorldVectorOfflineMapStyleAssetsPath.(Ljava/lang/String;)V", __args);
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		public static unsafe string WorldVectorOfflineMapStyleFilePath {
			[Android.Runtime.Register ("getWorldVectorOfflineMapStyleFilePath", "()Ljava/lang/String;", "")]
			get {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getWorldVectorOfflineMapStyleFilePath.()Ljava/lang/String;", null);
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[Android.Runtime.Register ("setWorldVectorOfflineMapStyleFilePath", "(Ljava/lang/String;)V", "")]
			set {
				// This setter mirrors the assets-path setter: it makes a temporary Java string,
				// calls the static setter, and deletes the reference.
				var __id = Android.Runtime.JNIEnv.NewString (value);
				try {
					Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
					__args [0] = new Java.Interop.JniArgumentValue (__id);
					_members.StaticMethods.InvokeVoidMethod ("setWorldVectorOfflineMapStyleFilePath.(Ljava/lang/String;)V", __args);
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		/// <summary>
		/// DisableCachedMapDataUpdate passes p0 to Java as a JNI boolean. Its Java counterpart
		/// returns void, so nothing comes back.
		/// </summary>
		[Android.Runtime.Register ("disableCachedMapDataUpdate", "(Z)V", "")]
		public static unsafe void DisableCachedMapDataUpdate (bool p0)
		{
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod ("disableCachedMapDataUpdate.(Z)V", __args);
		}

		/// <summary>
		/// GetDeviceId is the only instance call, so it needs a MapsInitializer whose Handle is
		/// set. It uses a nonvirtual call, which runs the Java implementation declared on this
		/// class even if the object is of a Java subclass.
		/// </summary>
		[Android.Runtime.Register ("getDeviceId", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public unsafe string GetDeviceId (Android.Content.Context p0)
		{
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				// A null context is passed as Java null. Otherwise the context's handle is passed,
				// and KeepAlive in finally protects that context until the call returns.
				__args [0] = new Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDeviceId.(Landroid/content/Context;)Ljava/lang/String;", this, __args);
				// If the Java method returns null, GetString receives a zero handle. A non-null
				// result is copied into a .NET string, and its local reference is released.
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[Android.Runtime.Register ("initialize", "(Landroid/content/Context;)V", "")]
		public static unsafe void Initialize (Android.Content.Context p0)
		{
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.StaticMethods.InvokeVoidMethod ("initialize.(Landroid/content/Context;)V", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// LoadWorldGridMap passes its flag as a JNI boolean. The getter IsLoadWorldGridMap reads
		/// state through a separate Java method.
		/// </summary>
		[Android.Runtime.Register ("loadWorldGridMap", "(Z)V", "")]
		public static unsafe void LoadWorldGridMap (bool p0)
		{
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod ("loadWorldGridMap.(Z)V", __args);
		}

		/// <summary>
		/// LoadWorldVectorMap follows the same single-boolean static call pattern as
		/// LoadWorldGridMap.
		/// </summary>
		[Android.Runtime.Register ("loadWorldVectorMap", "(Z)V", "")]
		public static unsafe void LoadWorldVectorMap (bool p0)
		{
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod ("loadWorldVectorMap.(Z)V", __args);
		}

		[Android.Runtime.Register ("setApiKey", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetApiKey (string p0)
		{
			var __id = Android.Runtime.JNIEnv.NewString (p0);
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue (__id);
				_members.StaticMethods.InvokeVoidMethod ("setApiKey.(Ljava/lang/String;)V", __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (__id);
			}
		}

		[Android.Runtime.Register ("setBuildingHeight", "(I)V", "")]
		public static unsafe void SetBuildingHeight (int p0)
		{
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod ("setBuildingHeight.(I)V", __args);
		}

		[Android.Runtime.Register ("setHost", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetHost (string p0)
		{
			var __id = Android.Runtime.JNIEnv.NewString (p0);
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue (__id);
				_members.StaticMethods.InvokeVoidMethod ("setHost.(Ljava/lang/String;)V", __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (__id);
			}
		}

		[Android.Runtime.Register ("setTextureDestroyedRender", "(Z)V", "")]
		public static unsafe void SetTextureDestroyedRender (bool p0)
		{
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod ("setTextureDestroyedRender.(Z)V", __args);
		}
	}
}
