/*
 * Managed wrapper for Java InputtipsQuery objects, which the runtime wraps from existing
 * references through the handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Help
{
	[global::Android.Runtime.Register ("com/amap/api/services/help/InputtipsQuery", DoNotGenerateAcw=true)]
	public partial class InputtipsQuery : global::Java.Lang.Object {
		protected InputtipsQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
