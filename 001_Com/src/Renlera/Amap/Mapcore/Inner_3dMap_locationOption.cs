/*
 * Managed peer for the Java Inner_3dMap_locationOption class, constructed only from an existing
 * Java reference with ownership set by transfer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renlera.Amap.Mapcore
{
	[global::Android.Runtime.Register ("com/renlera/amap/mapcore/Inner_3dMap_locationOption", DoNotGenerateAcw=true)]
	public partial class Inner_3dMap_locationOption : global::Java.Lang.Object {
		protected Inner_3dMap_locationOption (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
