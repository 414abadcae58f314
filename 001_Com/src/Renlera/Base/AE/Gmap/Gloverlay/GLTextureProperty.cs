/*
 * Managed peer for the Java class GLTextureProperty; only the constructor that wraps an existing
 * reference is bound.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renlera.Base.AE.Gmap.Gloverlay
{
	[global::Android.Runtime.Register ("com/renlera/base/ae/gmap/gloverlay/GLTextureProperty", DoNotGenerateAcw=true)]
	public partial class GLTextureProperty : global::Java.Lang.Object {
		protected GLTextureProperty (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
