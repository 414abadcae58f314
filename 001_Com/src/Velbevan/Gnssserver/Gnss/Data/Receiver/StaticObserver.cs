/*
 * Peer for the Java class StaticObserver; the protected constructor wraps an existing Java object
 * from its JNI reference and ownership mode.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/StaticObserver", DoNotGenerateAcw=true)]
	public partial class StaticObserver : global::Java.Lang.Object {
		protected StaticObserver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
