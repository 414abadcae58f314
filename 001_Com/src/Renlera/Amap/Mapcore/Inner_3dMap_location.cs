/*
 * Managed peer for the Java Inner_3dMap_location class; its constructor wraps an existing Java
 * reference under transfer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renlera.Amap.Mapcore
{
	[global::Android.Runtime.Register ("com/renlera/amap/mapcore/Inner_3dMap_location", DoNotGenerateAcw=true)]
	public partial class Inner_3dMap_location : global::Java.Lang.Object {
		protected Inner_3dMap_location (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
