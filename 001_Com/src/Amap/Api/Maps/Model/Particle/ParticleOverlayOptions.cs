/*
 * Exposes Java ParticleOverlayOptions instances to managed code as typed peers, each built around
 * a JNI handle and its ownership mode.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model.Particle
{
	[global::Android.Runtime.Register ("com/amap/api/maps/model/particle/ParticleOverlayOptions", DoNotGenerateAcw=true)]
	public partial class ParticleOverlayOptions : global::Java.Lang.Object {
		protected ParticleOverlayOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
