/*
 * Exposes Java ReceiverWifiInfo, passed to getWifiInfo, as a .NET peer that adopts a JNI reference
 * with the given ownership.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/ReceiverWifiInfo", DoNotGenerateAcw=true)]
	public partial class ReceiverWifiInfo : global::Java.Lang.Object {
		protected ReceiverWifiInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
