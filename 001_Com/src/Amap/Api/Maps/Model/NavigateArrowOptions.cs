/*
 * Binds NavigateArrowOptions to its Java class; the protected constructor adopts a JNI handle as
 * the ownership mode directs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model
{
	[global::Android.Runtime.Register ("com/amap/api/maps/model/NavigateArrowOptions", DoNotGenerateAcw=true)]
	public partial class NavigateArrowOptions : global::Java.Lang.Object {
		protected NavigateArrowOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
