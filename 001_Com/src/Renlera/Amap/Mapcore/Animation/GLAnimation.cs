/*
 * Managed peer for the Java GLAnimation class; its protected constructor wraps an existing Java
 * reference per transfer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renlera.Amap.Mapcore.Animation
{
	[global::Android.Runtime.Register ("com/renlera/amap/mapcore/animation/GLAnimation", DoNotGenerateAcw=true)]
	public partial class GLAnimation : global::Java.Lang.Object {
		protected GLAnimation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
