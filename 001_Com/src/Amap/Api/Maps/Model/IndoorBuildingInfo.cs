/*
 * Binds IndoorBuildingInfo to its Java class, letting the runtime wrap Java instances from a JNI
 * reference and an ownership flag.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model
{
	[global::Android.Runtime.Register ("com/amap/api/maps/model/IndoorBuildingInfo", DoNotGenerateAcw=true)]
	public partial class IndoorBuildingInfo : global::Java.Lang.Object {
		protected IndoorBuildingInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
