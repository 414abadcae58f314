/*
 * Managed peer for Java UploadInfo objects, adopting each JNI handle according to the ownership
 * mode.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Nearby
{
	[global::Android.Runtime.Register ("com/amap/api/services/nearby/UploadInfo", DoNotGenerateAcw=true)]
	public partial class UploadInfo : global::Java.Lang.Object {
		protected UploadInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
