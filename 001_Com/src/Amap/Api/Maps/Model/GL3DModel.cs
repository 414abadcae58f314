/*
 * Binds GL3DModel to its Java class, and the runtime builds peers from existing Java references
 * through the handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model
{
	[global::Android.Runtime.Register ("com/amap/api/maps/model/GL3DModel", DoNotGenerateAcw=true)]
	public partial class GL3DModel : global::Java.Lang.Object {
		protected GL3DModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
