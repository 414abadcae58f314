/*
 * Managed peer for the Java AbstractCameraUpdateMessage class, constructed only around an existing
 * Java reference under the given ownership rule.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renlera.Amap.Mapcore
{
	[global::Android.Runtime.Register ("com/renlera/amap/mapcore/AbstractCameraUpdateMessage", DoNotGenerateAcw=true)]
	public partial class AbstractCameraUpdateMessage : global::Java.Lang.Object {
		protected AbstractCameraUpdateMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
