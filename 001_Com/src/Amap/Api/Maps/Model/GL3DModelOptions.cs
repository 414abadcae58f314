/*
 * Wraps Java GL3DModelOptions instances for managed use, adopting each JNI handle as the transfer
 * argument directs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model
{
	[global::Android.Runtime.Register ("com/amap/api/maps/model/GL3DModelOptions", DoNotGenerateAcw=true)]
	public partial class GL3DModelOptions : global::Java.Lang.Object {
		protected GL3DModelOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
