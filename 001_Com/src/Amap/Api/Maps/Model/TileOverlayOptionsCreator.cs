/*
 * Wraps the Java Parcelable creator for tile overlay options and works in both directions. Managed
 * callers use CreateFromParcel and NewArray, which forward virtually to Java so that Java-side
 * overrides run. Java can also call into a managed subclass: each Register attribute names a
 * connector that builds a delegate to a static n_ callback and caches it, and that callback looks
 * up the managed peer and calls the virtual method. TileOverlayOptions.Creator obtains an instance
 * from the Java CREATOR field.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Android.OS;
namespace Com.Amap.Api.Maps.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='TileOverlayOptionsCreator']"
	[Register ("com/amap/api/maps/model/TileOverlayOptionsCreator", DoNotGenerateAcw=true)]
	public class TileOverlayOptionsCreator : global::Java.Lang.Object, global::Android.OS.IParcelableCreator
	{
		/// <summary>
		/// Compile-time copy of the Java constant, so changing it here does not change the Java
		/// value.
		/// </summary>
		[Register ("CONTENT_DESCRIPTION")]
		public const int ContentDescription = (int) 0;

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/amap/api/maps/model/TileOverlayOptionsCreator", typeof (TileOverlayOptionsCreator));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected TileOverlayOptionsCreator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe TileOverlayOptionsCreator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same creation pattern as the options class: skip if Java already supplied a handle,
			// otherwise create, bind and finish the Java instance.
			const string __id = "()V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate, built on the first request and reused on later ones.
		/// </summary>
		static Delegate cb_createFromParcel_Landroid_os_Parcel_;
		#pragma warning disable 0169
		static Delegate GetCreateFromParcel_Landroid_os_Parcel_Handler ()
		{
			if (cb_createFromParcel_Landroid_os_Parcel_ == null)
				cb_createFromParcel_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateFromParcel_Landroid_os_Parcel_);
			return cb_createFromParcel_Landroid_os_Parcel_;
		}

		static IntPtr n_CreateFromParcel_Landroid_os_Parcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because these references belong to the Java caller, so the
			// wrappers must not release them.
			global::Com.Amap.Api.Maps.Model.TileOverlayOptionsCreator __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.TileOverlayOptionsCreator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new local reference that Java receives, and a null
			// result becomes a zero handle.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateFromParcel (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='TileOverlayOptionsCreator']/method[@name='createFromParcel' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register ("createFromParcel", "(Landroid/os/Parcel;)Lcom/amap/api/maps/model/TileOverlayOptions;", "GetCreateFromParcel_Landroid_os_Parcel_Handler")]
		public virtual unsafe global::Java.Lang.Object CreateFromParcel (global::Android.OS.Parcel p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (p0)).Handle);
				// Virtual dispatch, unlike the options getters, so an override in a Java subclass
				// runs. The signature still names the options type as the Java return type.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("createFromParcel.(Landroid/os/Parcel;)Lcom/amap/api/maps/model/TileOverlayOptions;", this, __args);
				// Wrapped as Java.Lang.Object to fit the creator interface, so callers cast it to
				// TileOverlayOptions when they need that type.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for newArray, built the same way as the createFromParcel one.
		/// </summary>
		static Delegate cb_newArray_I;
#pragma warning disable 0169
		static Delegate GetNewArray_IHandler ()
		{
			if (cb_newArray_I == null)
				cb_newArray_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_NewArray_I);
			return cb_newArray_I;
		}

		static IntPtr n_NewArray_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Amap.Api.Maps.Model.TileOverlayOptionsCreator __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.TileOverlayOptionsCreator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed array returned by the method into a Java array handle for the
			// Java caller.
			return JNIEnv.NewArray (__this.NewArray (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='TileOverlayOptionsCreator']/method[@name='newArray' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("newArray", "(I)[Lcom/amap/api/maps/model/TileOverlayOptions;", "GetNewArray_IHandler")]
		public virtual unsafe global::Java.Lang.Object[] NewArray (int p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("newArray.(I)[Lcom/amap/api/maps/model/TileOverlayOptions;", this, __args);
				// Copies the Java array into a managed array whose elements are TileOverlayOptions
				// wrappers. The array's local reference is transferred to this call and released.
				return (global::Java.Lang.Object[]) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Amap.Api.Maps.Model.TileOverlayOptions));
			} finally {
			}
		}

	}
}
