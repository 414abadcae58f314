/*
 * Managed peer of Java ModemSignal, the argument of getModemSignal, created from a JNI reference
 * and the given ownership setting.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/ModemSignal", DoNotGenerateAcw=true)]
	public partial class ModemSignal : global::Java.Lang.Object {
		protected ModemSignal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
