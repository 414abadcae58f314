/*
 * Managed peer for the Java class PpkStopInfo, registered without a generated Java wrapper and
 * created around an existing JNI handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/PpkStopInfo", DoNotGenerateAcw=true)]
	public partial class PpkStopInfo : global::Java.Lang.Object {
		protected PpkStopInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
