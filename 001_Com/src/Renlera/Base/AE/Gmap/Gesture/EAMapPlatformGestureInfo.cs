/*
 * Managed peer for the Java class EAMapPlatformGestureInfo; it only wraps an existing Java
 * reference and binds no methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renlera.Base.AE.Gmap.Gesture
{
	[global::Android.Runtime.Register ("com/renlera/base/ae/gmap/gesture/EAMapPlatformGestureInfo", DoNotGenerateAcw=true)]
	public partial class EAMapPlatformGestureInfo : global::Java.Lang.Object {
		protected EAMapPlatformGestureInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
