/*
 * Managed peer for the Java class GLOverlayBundle; only the constructor that wraps an existing
 * reference is bound.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renlera.Base.AE.Gmap.Gloverlay
{
	[global::Android.Runtime.Register ("com/renlera/base/ae/gmap/gloverlay/GLOverlayBundle", DoNotGenerateAcw=true)]
	public partial class GLOverlayBundle : global::Java.Lang.Object {
		protected GLOverlayBundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
