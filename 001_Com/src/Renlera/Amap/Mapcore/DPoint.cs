/*
 * Managed peer for the Java DPoint class, built only around an already existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renlera.Amap.Mapcore
{
	[global::Android.Runtime.Register ("com/renlera/amap/mapcore/DPoint", DoNotGenerateAcw=true)]
	public partial class DPoint : global::Java.Lang.Object {
		protected DPoint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
