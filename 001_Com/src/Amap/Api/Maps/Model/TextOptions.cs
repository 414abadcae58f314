/*
 * Binds TextOptions to its Java class; no callable wrapper is generated, and peers wrap the JNI
 * handles they are given.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model
{
	[global::Android.Runtime.Register ("com/amap/api/maps/model/TextOptions", DoNotGenerateAcw=true)]
	public partial class TextOptions : global::Java.Lang.Object {
		protected TextOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
