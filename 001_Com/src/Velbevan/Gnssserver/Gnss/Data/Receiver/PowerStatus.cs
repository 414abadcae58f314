/*
 * Peer for Java PowerStatus, the argument type shared by getModemPowerStatus, getRadioPowerStatus
 * and getWifiStatus; it wraps an existing Java object by JNI reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/PowerStatus", DoNotGenerateAcw=true)]
	public partial class PowerStatus : global::Java.Lang.Object {
		protected PowerStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
