/*
 * Exposes a Java Parcelable creator class to managed code through JNI, forwarding each call by
 * name and signature to the Java object behind the handle. All JNI lookups go through the shared
 * _members table. The cached cb_ delegates and the n_ methods carry calls the other way. When Java
 * calls createFromParcel or newArray on an object whose managed class overrides them, the n_
 * method finds the managed peer and calls the virtual C# method.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace Com.Amap.Api.Maps.Model {
	/// <summary>
	///  <para>MarkerOptionsCreator用于序列化和反序列MarkerOptions，在binder调用中使用。</para>
	/// </summary>
	/// <java-name>com/amap/api/maps/model/MarkerOptionsCreator</java-name>
	[global::Android.Runtime.Register ("com/amap/api/maps/model/MarkerOptionsCreator", DoNotGenerateAcw=true)]
	public class MarkerOptionsCreator : global::Java.Lang.Object, global::Android.OS.IParcelableCreator {
		/// <summary>
		/// These delegates back the Java-to-managed callbacks; each is built by its Get...Handler
		/// method on first request and then reused.
		/// </summary>
		static Delegate cb_createFromParcel_Landroid_os_Parcel_;
		static Delegate cb_newArray_I;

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
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// given JNI reference.
		/// </summary>
		protected MarkerOptionsCreator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MarkerOptionsCreator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, as when Java created it and
			// is now building the managed peer, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creation is started for the runtime type of this, so a subclass is matched to
				// its own Java class. The handle must be set before FinishCreateInstance runs.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate GetCreateFromParcel_Landroid_os_Parcel_Handler ()
		{
			if (cb_createFromParcel_Landroid_os_Parcel_ == null)
				cb_createFromParcel_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateFromParcel_Landroid_os_Parcel_);
			return cb_createFromParcel_Landroid_os_Parcel_;
		}

		static IntPtr n_CreateFromParcel_Landroid_os_Parcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Java keeps ownership of both references, so DoNotTransfer wraps them without
			// releasing them.
			var __this = global::Java.Lang.Object.GetObject<Com.Amap.Api.Maps.Model.MarkerOptionsCreator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The returned object goes back to Java as a new local JNI reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateFromParcel (p0));
			return __ret;
		}

		[global::Android.Runtime.Register ("createFromParcel", "(Landroid/os/Parcel;)Lcom/amap/api/maps/model/MarkerOptions;", "GetCreateFromParcel_Landroid_os_Parcel_Handler")]
		public virtual unsafe global::Java.Lang.Object CreateFromParcel (global::Android.OS.Parcel p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null parcel is passed to Java as a null JNI reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createFromParcel.(Landroid/os/Parcel;)Lcom/amap/api/maps/model/MarkerOptions;", this, __args);
				// TransferLocalRef lets the wrapper take over the local reference returned by the
				// call.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the parcel wrapper reachable until the JNI call has used its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate GetNewArray_IHandler ()
		{
			if (cb_newArray_I == null)
				cb_newArray_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_NewArray_I);
			return cb_newArray_I;
		}

		static IntPtr n_NewArray_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Amap.Api.Maps.Model.MarkerOptionsCreator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Builds a Java array from the managed result before handing it back to Java.
			return JNIEnv.NewArray (__this.NewArray (p0));
		}

		[global::Android.Runtime.Register ("newArray", "(I)[Lcom/amap/api/maps/model/MarkerOptions;", "GetNewArray_IHandler")]
		public virtual unsafe global::Java.Lang.Object[] NewArray (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("newArray.(I)[Lcom/amap/api/maps/model/MarkerOptions;", this, __args);
				// The returned Java array is converted to managed wrappers with MarkerOptions as
				// the element type, and the transfer releases its local reference.
				return (global::Java.Lang.Object[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Amap.Api.Maps.Model.MarkerOptions));
			} finally {
			}
		}

		/// <summary>
		/// This pairs the JNI class name with the managed type and serves every method lookup and
		/// constructor call above; class_ref and ThresholdClass both read the class handle from it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/amap/api/maps/model/MarkerOptionsCreator", typeof (MarkerOptionsCreator));
	}
}
