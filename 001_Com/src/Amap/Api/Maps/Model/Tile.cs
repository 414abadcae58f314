/*
 * Managed wrapper for Java Tile objects, built through the protected handle constructor from an
 * existing reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model
{
	[global::Android.Runtime.Register ("com/amap/api/maps/model/Tile", DoNotGenerateAcw=true)]
	public partial class Tile : global::Java.Lang.Object {
		protected Tile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
