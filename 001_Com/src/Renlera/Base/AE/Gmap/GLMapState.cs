/*
 * Managed peer for the Java class GLMapState; only the handle-wrapping constructor is bound here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renlera.Base.AE.Gmap
{
	[global::Android.Runtime.Register ("com/renlera/base/ae/gmap/GLMapState", DoNotGenerateAcw=true)]
	public partial class GLMapState : global::Java.Lang.Object {
		protected GLMapState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
