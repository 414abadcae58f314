/*
 * Binds Province to its Java class, and its peers are created from a JNI handle and an ownership
 * mode.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Offlinemap
{
	[global::Android.Runtime.Register ("com/amap/api/maps/offlinemap/Province", DoNotGenerateAcw=true)]
	public partial class Province : global::Java.Lang.Object {
		protected Province (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
