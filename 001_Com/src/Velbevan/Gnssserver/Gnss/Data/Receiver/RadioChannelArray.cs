/*
 * Peer for Java RadioChannelArray, the argument of the getRadioChannelList callback, constructed
 * around an existing Java instance from its JNI reference and ownership.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/RadioChannelArray", DoNotGenerateAcw=true)]
	public partial class RadioChannelArray : global::Java.Lang.Object {
		protected RadioChannelArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
