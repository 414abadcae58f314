/*
 * Binds Java SatelliteInfo; getSatelliteInfos delivers an array of these, each element a peer
 * wrapping its own JNI reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/SatelliteInfo", DoNotGenerateAcw=true)]
	public partial class SatelliteInfo : global::Java.Lang.Object {
		protected SatelliteInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
