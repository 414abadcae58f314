/*
 * Wraps Java ModemDialStatus, which both getCsdDialStatus and getModemDialStatus deliver, built
 * around a JNI reference and transfer mode.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/ModemDialStatus", DoNotGenerateAcw=true)]
	public partial class ModemDialStatus : global::Java.Lang.Object {
		protected ModemDialStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
