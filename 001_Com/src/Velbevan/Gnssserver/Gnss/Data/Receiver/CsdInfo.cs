/*
 * Peer for Java CsdInfo, passed to the getCsdInfo callback; the constructor adopts a JNI reference
 * with the given ownership transfer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/CsdInfo", DoNotGenerateAcw=true)]
	public partial class CsdInfo : global::Java.Lang.Object {
		protected CsdInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
