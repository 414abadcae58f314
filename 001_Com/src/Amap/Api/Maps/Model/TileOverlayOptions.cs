/*
 * Exposes the Java tile overlay options object to managed code. A public constructor creates the
 * Java instance. Property getters read its disk cache, memory cache, visibility, z-order and tile
 * provider settings, and the Invoke* and Visible methods set them. Each setter returns whatever
 * options object the Java method returns, wrapped as TileOverlayOptions. All calls go nonvirtually
 * through one static member table keyed by method name and JNI signature. WriteToParcel pairs with
 * CreateFromParcel on the creator read from the Creator property to move the settings across a
 * Parcel.
 */
using Android.Runtime;
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.OS;
using Android.Util;
using Com.Renlera.Base.AE.Gmap.Bean;

namespace Com.Amap.Api.Maps.Model
{
	#region TileOverlayOptions
	[global::Android.Runtime.Register ("com/amap/api/maps/model/TileOverlayOptions", DoNotGenerateAcw=true)]
	public sealed class TileOverlayOptions : global::Com.Amap.Api.Maps.Model.BaseOptions, global::Android.OS.IParcelable
	{
		/// <summary>
		/// Reads the Java static CREATOR field on every access. The wrapper takes over the local
		/// reference, and the part of the key after the dot names the field's JNI type.
		/// </summary>
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Com.Amap.Api.Maps.Model.TileOverlayOptionsCreator Creator {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.TileOverlayOptionsCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Lcom/amap/api/maps/model/TileOverlayOptionsCreator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Shared by every member of this class, and all lookups resolve against the Java class
		/// named here.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/amap/api/maps/model/TileOverlayOptions", typeof (TileOverlayOptions));

		/// <summary>
		/// Raw JNI class handle for this Java type, hiding the base class's value.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Report the Java class and the managed type that this binding is tied to.
		/// </summary>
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

		/// <summary>
		/// Wraps an existing Java reference without creating a new Java object. The transfer value
		/// says how ownership of that reference is handled.
		/// </summary>
		internal TileOverlayOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe TileOverlayOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle that is already set means the Java object exists, for example when Java
			// created it and asked for its managed peer, so no second instance is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object through its no-argument constructor, binds its reference
				// to this wrapper, then finishes construction. SetHandle runs between the two
				// steps so the new reference is owned by this wrapper before construction
				// completes.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		public unsafe string DiskCacheDir {
			[Register ("getDiskCacheDir", "()Ljava/lang/String;", "")]
			get {
				try {
					// Nonvirtual call, so the getter of this exact Java class runs. The returned
					// Java string is converted to a managed string and its local reference is
					// released, and a null Java string yields null.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDiskCacheDir.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe bool DiskCacheEnabled {
			[Register ("getDiskCacheEnabled", "()Z", "")]
			get {
				try {
					// JNI signature ()Z means no arguments and a boolean result, which comes back
					// directly with no reference to release.
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getDiskCacheEnabled.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe long DiskCacheSize {
			[Register ("getDiskCacheSize", "()J", "")]
			get {
				try {
					// ()J returns a 64-bit long, while the InvokeDiskCacheSize setter takes a
					// 32-bit int according to its (I) signature.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method ("getDiskCacheSize.()J", this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe bool IsVisible {
			[Register ("isVisible", "()Z", "")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isVisible.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe int MemCacheSize {
			[Register ("getMemCacheSize", "()I", "")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getMemCacheSize.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe bool MemoryCacheEnabled {
			[Register ("getMemoryCacheEnabled", "()Z", "")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getMemoryCacheEnabled.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe global::Com.Amap.Api.Maps.Model.ITileProvider TileProvider {
			[Register ("getTileProvider", "()Lcom/amap/api/maps/model/TileProvider;", "")]
			get {
				try {
					// The result is wrapped as the managed interface type, and the wrapper takes
					// over the local reference.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTileProvider.()Lcom/amap/api/maps/model/TileProvider;", this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.ITileProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Private, so only code inside this class can read the Java inner provider object.
		/// </summary>
		unsafe global::Com.Renlera.Base.AE.Gmap.Bean.TileProviderInner TileProviderInner {
			[Register ("getTileProviderInner", "()Lcom/renlera/base/ae/gmap/bean/TileProviderInner;", "")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTileProviderInner.()Lcom/renlera/base/ae/gmap/bean/TileProviderInner;", this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.Bean.TileProviderInner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe float ZIndex {
			[Register ("getZIndex", "()F", "")]
			get {
				try {
					// ()F returns the z-order as a float.
					var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getZIndex.()F", this, null);
					return __rm;
				} finally {
				}
			}
		}

		[Register ("describeContents", "()I", "")]
		public unsafe int DescribeContents()
		{
			try {
				global::System.Int32 __ret;
				// Parcelable contract method that returns the content flags reported by the Java
				// implementation.
				__ret = _members.InstanceMethods.InvokeNonvirtualInt32Method ("describeContents.()I", this, null);
				return __ret;
			} finally {
			}
		}

		[Register ("diskCacheDir", "(Ljava/lang/String;)Lcom/amap/api/maps/model/TileOverlayOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.TileOverlayOptions InvokeDiskCacheDir (string p0)
		{
			// Copies the managed string into a new Java string local reference. The finally block
			// deletes it even if the call throws, so local references do not pile up across
			// repeated calls.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// Returns a wrapper for the options object that the Java setter returns, taking
				// ownership of its local reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("diskCacheDir.(Ljava/lang/String;)Lcom/amap/api/maps/model/TileOverlayOptions;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.TileOverlayOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("diskCacheEnabled", "(Z)Lcom/amap/api/maps/model/TileOverlayOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.TileOverlayOptions InvokeDiskCacheEnabled (bool p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The bool is passed as a JNI boolean to match the (Z) signature.
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("diskCacheEnabled.(Z)Lcom/amap/api/maps/model/TileOverlayOptions;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.TileOverlayOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("diskCacheSize", "(I)Lcom/amap/api/maps/model/TileOverlayOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.TileOverlayOptions InvokeDiskCacheSize (int p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The size is sent as a 32-bit int to match the (I) signature.
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("diskCacheSize.(I)Lcom/amap/api/maps/model/TileOverlayOptions;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.TileOverlayOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("memCacheSize", "(I)Lcom/amap/api/maps/model/TileOverlayOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.TileOverlayOptions InvokeMemCacheSize (int p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("memCacheSize.(I)Lcom/amap/api/maps/model/TileOverlayOptions;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.TileOverlayOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("memoryCacheEnabled", "(Z)Lcom/amap/api/maps/model/TileOverlayOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.TileOverlayOptions InvokeMemoryCacheEnabled (bool p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("memoryCacheEnabled.(Z)Lcom/amap/api/maps/model/TileOverlayOptions;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.TileOverlayOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("tileProvider", "(Lcom/amap/api/maps/model/TileProvider;)Lcom/amap/api/maps/model/TileOverlayOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.TileOverlayOptions InvokeTileProvider (global::Com.Amap.Api.Maps.Model.ITileProvider p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null provider is passed to Java as a zero handle, which Java sees as null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("tileProvider.(Lcom/amap/api/maps/model/TileProvider;)Lcom/amap/api/maps/model/TileOverlayOptions;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.TileOverlayOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the provider's managed wrapper alive until the Java call returns, so its
				// handle cannot be collected in the middle of the call.
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register ("visible", "(Z)Lcom/amap/api/maps/model/TileOverlayOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.TileOverlayOptions Visible (bool p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Visible(bool) is the setter, and IsVisible is the matching getter.
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("visible.(Z)Lcom/amap/api/maps/model/TileOverlayOptions;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.TileOverlayOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel(global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			try {
				// Two argument slots: the parcel handle and the flags value.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (p0)).Handle);
				// The flags enum is passed as its underlying int value, as the
				// (Landroid/os/Parcel;I)V signature requires.
				__args [1] = new global::Java.Interop.JniArgumentValue ((int) p1);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				// Keeps the parcel wrapper alive until the Java write finishes.
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register ("zIndex", "(F)Lcom/amap/api/maps/model/TileOverlayOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.TileOverlayOptions InvokeZIndex (float p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The z-order is sent as a float, as the (F) signature requires.
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("zIndex.(F)Lcom/amap/api/maps/model/TileOverlayOptions;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.TileOverlayOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
	#endregion
}
