/*
 * Lets managed code call a Java object that implements com.velbevan.gnssserver.IGnssServiceBinder
 * through JNI, and lets Java call a managed implementation through static callbacks. For outgoing
 * calls, each property or method looks up its JNI method ID on the wrapped object's class the
 * first time it is used. It then converts the arguments: strings become Java local references, and
 * listeners become their handles. It makes the call, wraps the result, and frees any local string
 * references it created. For incoming calls, each Get…Handler caches one delegate for an n_
 * method. That method resolves the Java receiver to the managed IGnssServiceBinder, converts the
 * arguments, and returns any object result as a new local JNI handle. The constructor must run
 * first, because every method-ID lookup depends on the class reference it stores, and Dispose
 * releases that reference.
 */
using System;
using Android.Runtime;

namespace Com.Velbevan.Gnssserver {
	/// <summary>
	/// Binds this class to the Java interface name; DoNotGenerateAcw means no Java callable wrapper
	/// is produced for it, so it only wraps objects that already exist on the Java side.
	/// </summary>
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/IGnssServiceBinder", DoNotGenerateAcw=true)]
	internal class IGnssServiceBinderInvoker : global::Java.Lang.Object, global::Com.Velbevan.Gnssserver.IGnssServiceBinder {

		/// <summary>
		/// Handle of the Java interface class itself, taken from _members; Validate uses it only to
		/// type-check incoming handles, unlike class_ref, which is the concrete class of one
		/// wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, set in the constructor; it
		/// must be global because a local reference stops being valid once the JNI frame that
		/// created it returns, and every GetMethodID below resolves against it.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Points the base class at the concrete Java class held in class_ref rather than the
			// interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type registered in _members, which is IGnssServiceBinderInvoker.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed wrapper for a raw handle; transfer tells the runtime whether the
		/// caller's reference is adopted or left with the caller.
		/// </summary>
		public static global::Com.Velbevan.Gnssserver.IGnssServiceBinder GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IGnssServiceBinder> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs as the argument to the base constructor, so a handle whose object does not
			// implement the interface throws InvalidCastException before the wrapper takes
			// ownership of it; the message names the object's actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.velbevan.gnssserver.IGnssServiceBinder"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference once; zeroing it afterwards means a second
			// Dispose skips the delete, and base.Dispose then releases the object handle itself.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGnssServiceBinderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, which is promoted to a global one and then
			// deleted, so the constructor does not leave a local reference behind in the caller's
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The cb_ fields are static and shared by all instances, because the callback delegate
		/// does not depend on any one object; the matching id_ fields are per-instance because they
		/// come from that instance's class_ref, and IntPtr.Zero means not yet looked up.
		/// </summary>
		static Delegate cb_getCoordinate;
		IntPtr id_getCoordinate;
		public global::Android.OS.IBinder Coordinate {
			get {
				// Looks up the method ID only on first use; the descriptor
				// "()Landroid/os/IBinder;" means no arguments and an IBinder result.
				if (id_getCoordinate == IntPtr.Zero)
					id_getCoordinate = JNIEnv.GetMethodID (class_ref, "getCoordinate", "()Landroid/os/IBinder;");

				// TransferLocalRef hands the local reference returned by CallObjectMethod to the
				// new wrapper, so it is not deleted separately here.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod  (Handle, id_getCoordinate), JniHandleOwnership.TransferLocalRef);
			}
		}
		static Delegate cb_getDeviceList;
		IntPtr id_getDeviceList;
		public global::System.Collections.Generic.IList<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo> DeviceList {
			get {
				if (id_getDeviceList == IntPtr.Zero)
					id_getDeviceList = JNIEnv.GetMethodID (class_ref, "getDeviceList", "()Ljava/util/List;");

				// Wraps the returned java.util.List as an IList of DeviceInfo and takes over its
				// local reference; elements are read through the Java list rather than copied up
				// front.
				return global::Android.Runtime.JavaList<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getDeviceList), JniHandleOwnership.TransferLocalRef);
			}
		}
		static Delegate cb_getReceiver;
		IntPtr id_getReceiver;
		public global::Android.OS.IBinder Receiver {
			get {
				if (id_getReceiver == IntPtr.Zero)
					id_getReceiver = JNIEnv.GetMethodID (class_ref, "getReceiver", "()Landroid/os/IBinder;");

				return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod  (Handle, id_getReceiver), JniHandleOwnership.TransferLocalRef);
			}
		}
		static Delegate cb_getVersionCode;
		IntPtr id_getVersionCode;
		public int VersionCode {
			get {
				if (id_getVersionCode == IntPtr.Zero)
					id_getVersionCode = JNIEnv.GetMethodID (class_ref, "getVersionCode", "()I");

				// An int result comes back as a primitive, so there is no reference to wrap or
				// free.
				return JNIEnv.CallIntMethod (Handle, id_getVersionCode);
			}
		}
		static Delegate cb_getLastKnownLocation_Ljava_lang_String_;
		IntPtr id_getLastKnownLocation_Ljava_lang_String_;
		public unsafe global::Android.Locations.Location GetLastKnownLocation (string p0)
		{
			if (id_getLastKnownLocation_Ljava_lang_String_ == IntPtr.Zero)
				id_getLastKnownLocation_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getLastKnownLocation", "(Ljava/lang/String;)Landroid/location/Location;");
			// NewString creates a Java local reference that this method owns; it is deleted only
			// after GetObject has wrapped the result, so the string stays valid for the whole
			// call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Allocates the JNI argument array on the stack, which is why the method is unsafe; it
			// has one slot per parameter, in descriptor order.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::Android.Locations.Location __ret = global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (JNIEnv.CallObjectMethod (Handle, id_getLastKnownLocation_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_removeReceiverListener_Lcom_velbevan_gnssserver_IReceiverListener_;
		IntPtr id_removeReceiverListener_Lcom_velbevan_gnssserver_IReceiverListener_;
		public unsafe void RemoveReceiverListener (global::Com.Velbevan.Gnssserver.IReceiverListener p0)
		{
			if (id_removeReceiverListener_Lcom_velbevan_gnssserver_IReceiverListener_ == IntPtr.Zero)
				id_removeReceiverListener_Lcom_velbevan_gnssserver_IReceiverListener_ = JNIEnv.GetMethodID (class_ref, "removeReceiverListener", "(Lcom/velbevan/gnssserver/IReceiverListener;)V");
			JValue* __args = stackalloc JValue [1];
			// A null listener is passed as a zero handle, which Java receives as null; any other
			// listener is cast to Java.Lang.Object to get its handle, and that cast throws
			// InvalidCastException if the implementation does not derive from it.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_removeReceiverListener_Lcom_velbevan_gnssserver_IReceiverListener_, __args);
		}

		static Delegate cb_removeUpdates_Lcom_velbevan_gnssserver_IGnssListener_;
		IntPtr id_removeUpdates_Lcom_velbevan_gnssserver_IGnssListener_;
		public unsafe void RemoveUpdates (global::Com.Velbevan.Gnssserver.IGnssListener p0)
		{
			if (id_removeUpdates_Lcom_velbevan_gnssserver_IGnssListener_ == IntPtr.Zero)
				id_removeUpdates_Lcom_velbevan_gnssserver_IGnssListener_ = JNIEnv.GetMethodID (class_ref, "removeUpdates", "(Lcom/velbevan/gnssserver/IGnssListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_removeUpdates_Lcom_velbevan_gnssserver_IGnssListener_, __args);
		}

		static Delegate cb_requestLocationUpdates_Ljava_lang_String_JFLcom_velbevan_gnssserver_IGnssListener_;
		IntPtr id_requestLocationUpdates_Ljava_lang_String_JFLcom_velbevan_gnssserver_IGnssListener_;
		public unsafe void RequestLocationUpdates (string p0, long p1, float p2, global::Com.Velbevan.Gnssserver.IGnssListener p3)
		{
			if (id_requestLocationUpdates_Ljava_lang_String_JFLcom_velbevan_gnssserver_IGnssListener_ == IntPtr.Zero)
				id_requestLocationUpdates_Ljava_lang_String_JFLcom_velbevan_gnssserver_IGnssListener_ = JNIEnv.GetMethodID (class_ref, "requestLocationUpdates", "(Ljava/lang/String;JFLcom/velbevan/gnssserver/IGnssListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			// p1 and p2 are primitives and go into their slots by value, so unlike p0 they need no
			// reference cleanup.
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_requestLocationUpdates_Ljava_lang_String_JFLcom_velbevan_gnssserver_IGnssListener_, __args);
			// Only the string reference created above is freed; the listener handle belongs to the
			// managed listener object and is left alone.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_requestReceiverListener_Lcom_velbevan_gnssserver_IReceiverListener_;
		IntPtr id_requestReceiverListener_Lcom_velbevan_gnssserver_IReceiverListener_;
		public unsafe void RequestReceiverListener (global::Com.Velbevan.Gnssserver.IReceiverListener p0)
		{
			if (id_requestReceiverListener_Lcom_velbevan_gnssserver_IReceiverListener_ == IntPtr.Zero)
				id_requestReceiverListener_Lcom_velbevan_gnssserver_IReceiverListener_ = JNIEnv.GetMethodID (class_ref, "requestReceiverListener", "(Lcom/velbevan/gnssserver/IReceiverListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_requestReceiverListener_Lcom_velbevan_gnssserver_IReceiverListener_, __args);
		}

		static Delegate cb_setRegisterInfo_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		IntPtr id_setRegisterInfo_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void SetRegisterInfo (int p0, string p1, string p2, string p3)
		{
			if (id_setRegisterInfo_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setRegisterInfo_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRegisterInfo", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			JNIEnv.CallVoidMethod  (Handle, id_setRegisterInfo_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
		}

		static Delegate cb_asBinder;
		IntPtr id_asBinder;
		public global::Android.OS.IBinder AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			// Fetches the Java object's binder and takes over the returned local reference, in the
			// same way as the Coordinate and Receiver getters.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod  (Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Builds the callback delegate only once and then returns the cached one; the cast picks
		/// the delegate type whose parameters match n_GetCoordinate.
		/// </summary>
		static Delegate GetGetCoordinateHandler ()
		{
			if (cb_getCoordinate == null)
				cb_getCoordinate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCoordinate);
			return cb_getCoordinate;
		}

		/// <summary>
		/// Entry point used when Java calls getCoordinate on a managed implementation;
		/// DoNotTransfer leaves the receiver reference owned by the calling Java frame.
		/// </summary>
		static IntPtr n_GetCoordinate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.IGnssServiceBinder __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IGnssServiceBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a fresh local reference for Java to receive as the method's
			// result.
			return JNIEnv.ToLocalJniHandle (__this.Coordinate);
		}

		static Delegate GetGetDeviceListHandler ()
		{
			if (cb_getDeviceList == null)
				cb_getDeviceList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceList);
			return cb_getDeviceList;
		}

		static IntPtr n_GetDeviceList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.IGnssServiceBinder __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IGnssServiceBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed device list into a Java list and returns a local handle to it.
			return global::Android.Runtime.JavaList<global::Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo>.ToLocalJniHandle (__this.DeviceList);
		}

		static Delegate GetGetReceiverHandler ()
		{
			if (cb_getReceiver == null)
				cb_getReceiver = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetReceiver);
			return cb_getReceiver;
		}

		static IntPtr n_GetReceiver (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.IGnssServiceBinder __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IGnssServiceBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Receiver);
		}

		static Delegate GetGetVersionCodeHandler ()
		{
			if (cb_getVersionCode == null)
				cb_getVersionCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetVersionCode);
			return cb_getVersionCode;
		}

		static int n_GetVersionCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.IGnssServiceBinder __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IGnssServiceBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int result passes straight back to Java without any reference conversion.
			return __this.VersionCode;
		}

		static Delegate GetGetLastKnownLocation_Ljava_lang_String_Handler ()
		{
			if (cb_getLastKnownLocation_Ljava_lang_String_ == null)
				cb_getLastKnownLocation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetLastKnownLocation_Ljava_lang_String_);
			return cb_getLastKnownLocation_Ljava_lang_String_;
		}

		static IntPtr n_GetLastKnownLocation_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.IGnssServiceBinder __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IGnssServiceBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string without taking ownership, because the
			// argument reference belongs to the caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The location, which may be a managed or wrapped Java object, is returned to Java as
			// a new local handle.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetLastKnownLocation (p0));
			return __ret;
		}

		static Delegate GetRemoveReceiverListener_Lcom_velbevan_gnssserver_IReceiverListener_Handler ()
		{
			if (cb_removeReceiverListener_Lcom_velbevan_gnssserver_IReceiverListener_ == null)
				cb_removeReceiverListener_Lcom_velbevan_gnssserver_IReceiverListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveReceiverListener_Lcom_velbevan_gnssserver_IReceiverListener_);
			return cb_removeReceiverListener_Lcom_velbevan_gnssserver_IReceiverListener_;
		}

		static void n_RemoveReceiverListener_Lcom_velbevan_gnssserver_IReceiverListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.IGnssServiceBinder __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IGnssServiceBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the listener handle to its managed wrapper without taking ownership, so the
			// same Java listener maps to the wrapper the managed side can compare against.
			global::Com.Velbevan.Gnssserver.IReceiverListener p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveReceiverListener (p0);
		}

		static Delegate GetRemoveUpdates_Lcom_velbevan_gnssserver_IGnssListener_Handler ()
		{
			if (cb_removeUpdates_Lcom_velbevan_gnssserver_IGnssListener_ == null)
				cb_removeUpdates_Lcom_velbevan_gnssserver_IGnssListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveUpdates_Lcom_velbevan_gnssserver_IGnssListener_);
			return cb_removeUpdates_Lcom_velbevan_gnssserver_IGnssListener_;
		}

		static void n_RemoveUpdates_Lcom_velbevan_gnssserver_IGnssListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.IGnssServiceBinder __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IGnssServiceBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velbevan.Gnssserver.IGnssListener p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IGnssListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveUpdates (p0);
		}

		static Delegate GetRequestLocationUpdates_Ljava_lang_String_JFLcom_velbevan_gnssserver_IGnssListener_Handler ()
		{
			if (cb_requestLocationUpdates_Ljava_lang_String_JFLcom_velbevan_gnssserver_IGnssListener_ == null)
				cb_requestLocationUpdates_Ljava_lang_String_JFLcom_velbevan_gnssserver_IGnssListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJFL_V) n_RequestLocationUpdates_Ljava_lang_String_JFLcom_velbevan_gnssserver_IGnssListener_);
			return cb_requestLocationUpdates_Ljava_lang_String_JFLcom_velbevan_gnssserver_IGnssListener_;
		}

		/// <summary>
		/// The arguments arrive in descriptor order; the long and the float come in as primitives,
		/// while the string and the listener come in as handles that need converting.
		/// </summary>
		static void n_RequestLocationUpdates_Ljava_lang_String_JFLcom_velbevan_gnssserver_IGnssListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, float p2, IntPtr native_p3)
		{
			global::Com.Velbevan.Gnssserver.IGnssServiceBinder __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IGnssServiceBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Velbevan.Gnssserver.IGnssListener p3 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IGnssListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Forwards the call to the managed implementation once all four arguments have been
			// converted.
			__this.RequestLocationUpdates (p0, p1, p2, p3);
		}

		static Delegate GetRequestReceiverListener_Lcom_velbevan_gnssserver_IReceiverListener_Handler ()
		{
			if (cb_requestReceiverListener_Lcom_velbevan_gnssserver_IReceiverListener_ == null)
				cb_requestReceiverListener_Lcom_velbevan_gnssserver_IReceiverListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RequestReceiverListener_Lcom_velbevan_gnssserver_IReceiverListener_);
			return cb_requestReceiverListener_Lcom_velbevan_gnssserver_IReceiverListener_;
		}

		static void n_RequestReceiverListener_Lcom_velbevan_gnssserver_IReceiverListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.IGnssServiceBinder __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IGnssServiceBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velbevan.Gnssserver.IReceiverListener p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IReceiverListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RequestReceiverListener (p0);
		}

		static Delegate GetSetRegisterInfo_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setRegisterInfo_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setRegisterInfo_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILLL_V) n_SetRegisterInfo_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_setRegisterInfo_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// The leading int parameter is already a primitive; only the three string handles need to
		/// be copied into managed strings.
		/// </summary>
		static void n_SetRegisterInfo_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Velbevan.Gnssserver.IGnssServiceBinder __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IGnssServiceBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.SetRegisterInfo (p0, p1, p2, p3);
		}

		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
			return cb_asBinder;
		}

		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.IGnssServiceBinder __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.IGnssServiceBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls through IInterface so the call reaches that interface's AsBinder, even when
			// the implementing type declares it explicitly.
			return JNIEnv.ToLocalJniHandle (((global::Android.OS.IInterface) __this).AsBinder ());
		}

		/// <summary>
		/// Peer metadata shared by all instances, keyed by the Java interface name and this managed
		/// type; it backs java_class_ref, JniPeerMembers and ThresholdType.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/IGnssServiceBinder", typeof (IGnssServiceBinderInvoker));
	}
}
