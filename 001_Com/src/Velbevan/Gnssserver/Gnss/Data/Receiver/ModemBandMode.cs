/*
 * Binds the Java class ModemBandMode, argument of getModemBandMode, as a .NET peer constructed
 * from a JNI reference and ownership flag.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/ModemBandMode", DoNotGenerateAcw=true)]
	public partial class ModemBandMode : global::Java.Lang.Object {
		protected ModemBandMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
