/*
 * Managed peer for Java ParticleOverlay objects; no callable wrapper is generated, so peers wrap
 * existing Java references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model.Particle
{
	[global::Android.Runtime.Register ("com/amap/api/maps/model/particle/ParticleOverlay", DoNotGenerateAcw=true)]
	public partial class ParticleOverlay : global::Java.Lang.Object {
		protected ParticleOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
