/*
 * Lets managed code hold Java InfoWindowAnimationManager objects; no Java callable wrapper is
 * generated, and peers are built from existing JNI handles.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps
{
	[global::Android.Runtime.Register ("com/amap/api/maps/InfoWindowAnimationManager", DoNotGenerateAcw=true)]
	public partial class InfoWindowAnimationManager : global::Java.Lang.Object {
		protected InfoWindowAnimationManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
