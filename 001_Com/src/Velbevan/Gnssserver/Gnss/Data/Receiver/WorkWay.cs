/*
 * Peer for Java WorkWay, which arrives as the second argument of getBaseParams, wrapped from a JNI
 * reference and ownership mode.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/WorkWay", DoNotGenerateAcw=true)]
	public partial class WorkWay : global::Java.Lang.Object {
		protected WorkWay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
