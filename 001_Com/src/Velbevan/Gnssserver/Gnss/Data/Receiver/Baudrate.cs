/*
 * Peer for the Java Baudrate class, delivered to listener code by getComBaudrate and built from a
 * JNI reference plus ownership flag.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/Baudrate", DoNotGenerateAcw=true)]
	public partial class Baudrate : global::Java.Lang.Object {
		protected Baudrate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
