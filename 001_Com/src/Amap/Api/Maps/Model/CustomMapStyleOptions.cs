/*
 * Managed peer for Java CustomMapStyleOptions; no Java callable wrapper is generated, and
 * instances wrap JNI references that the runtime supplies.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model
{
	[global::Android.Runtime.Register ("com/amap/api/maps/model/CustomMapStyleOptions", DoNotGenerateAcw=true)]
	public partial class CustomMapStyleOptions : global::Java.Lang.Object {
		protected CustomMapStyleOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
