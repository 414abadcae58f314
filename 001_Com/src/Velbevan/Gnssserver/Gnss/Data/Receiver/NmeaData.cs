/*
 * Peer for Java NmeaData; getNmeaOutputList delivers an array of these, each element wrapped from
 * its own JNI reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/NmeaData", DoNotGenerateAcw=true)]
	public partial class NmeaData : global::Java.Lang.Object {
		protected NmeaData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
