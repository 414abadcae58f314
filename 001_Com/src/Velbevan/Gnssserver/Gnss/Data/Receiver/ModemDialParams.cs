/*
 * Peer for Java ModemDialParams, passed to getModemAutoDialParams; its protected constructor
 * forwards the JNI handle and ownership mode to Java.Lang.Object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/ModemDialParams", DoNotGenerateAcw=true)]
	public partial class ModemDialParams : global::Java.Lang.Object {
		protected ModemDialParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
