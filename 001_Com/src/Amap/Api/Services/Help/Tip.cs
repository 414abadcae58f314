/*
 * Typed managed peer for Java Tip objects, created around an existing JNI handle and ownership
 * mode.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Help
{
	[global::Android.Runtime.Register ("com/amap/api/services/help/Tip", DoNotGenerateAcw=true)]
	public partial class Tip : global::Java.Lang.Object {
		protected Tip (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
