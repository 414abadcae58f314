/*
 * Managed peer for the Java AVectorCrossAttr class; the only constructor adopts an existing Java
 * reference as transfer directs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renlera.AE.Gmap.Gloverlay
{
	[global::Android.Runtime.Register ("com/renlera/ae/gmap/gloverlay/AVectorCrossAttr", DoNotGenerateAcw=true)]
	public partial class AVectorCrossAttr : global::Java.Lang.Object {
		protected AVectorCrossAttr (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
