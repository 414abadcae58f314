/*
 * Peer for Java GprsInfo, which getGprsInfo delivers; it wraps an existing Java instance from its
 * JNI handle and ownership.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/GprsInfo", DoNotGenerateAcw=true)]
	public partial class GprsInfo : global::Java.Lang.Object {
		protected GprsInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
