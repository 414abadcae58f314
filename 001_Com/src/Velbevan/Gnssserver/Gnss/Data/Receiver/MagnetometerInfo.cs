/*
 * Wraps Java MagnetometerInfo, received through getMagnetometerInfo; the constructor adopts a JNI
 * reference with the caller's chosen ownership transfer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/MagnetometerInfo", DoNotGenerateAcw=true)]
	public partial class MagnetometerInfo : global::Java.Lang.Object {
		protected MagnetometerInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
