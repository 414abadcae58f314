/*
 * Managed wrapper for a Java abstract options base class. Each member forwards to the Java object
 * through a shared JNI member table and wraps any returned reference as a managed peer. Instances
 * come only from existing Java references, through the handle constructor.
 */
using System;
using Android.OS;
using Java.IO;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model
{
	[Register ("com/amap/api/maps/model/BaseOptions", DoNotGenerateAcw=true)]
	public abstract partial class BaseOptions : Java.Lang.Object, IParcelable, ICloneable
	{
		/// <summary>
		/// Resolves and caches the Java class and its method IDs once per type. Each call below
		/// looks up its method by a key made of the method name and its JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/maps/model/BaseOptions", typeof (BaseOptions));

		protected BaseOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual unsafe global::Com.Amap.Api.Maps.Model.BaseOptions.BaseUpdateFlags UpdateFlags {
			[Register ("getUpdateFlags", "()Lcom/amap/api/maps/model/BaseOptions$BaseUpdateFlags;", "")]
			get {
				// Virtual dispatch, so a Java subclass override of getUpdateFlags runs. The
				// wrapper takes over the returned local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getUpdateFlags.()Lcom/amap/api/maps/model/BaseOptions$BaseUpdateFlags;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.BaseOptions.BaseUpdateFlags> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("resetUpdateFlags", "()V", "")]
		public virtual unsafe void ResetUpdateFlags ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("resetUpdateFlags.()V", this, null);
		}

		[Register ("clone", "()Ljava/lang/Object;", "")]
		public virtual unsafe object Clone ()
		{
			// The result is wrapped as a plain Java.Lang.Object, so callers cast it to the
			// concrete options type themselves.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("clone.()Ljava/lang/Object;", this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("com/amap/api/maps/model/BaseOptions$BaseUpdateFlags", DoNotGenerateAcw=true)]
		public partial class BaseUpdateFlags : global::Java.Lang.Object {
			protected BaseUpdateFlags (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
