/*
 * Typed managed peer for Java Projection objects, constructed around an existing JNI reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps
{
	[global::Android.Runtime.Register ("com/amap/api/maps/Projection", DoNotGenerateAcw=true)]
	public partial class Projection : global::Java.Lang.Object {
		protected Projection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
