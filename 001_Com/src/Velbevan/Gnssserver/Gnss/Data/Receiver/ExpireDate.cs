/*
 * Peer for Java ExpireDate objects, which the getExpireDate callback delivers, built around a JNI
 * reference under the specified ownership mode.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/ExpireDate", DoNotGenerateAcw=true)]
	public partial class ExpireDate : global::Java.Lang.Object {
		protected ExpireDate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
