/*
 * Managed wrapper for Java ReceiverInfo, the payload of getReceiverInfo, created from an existing
 * JNI reference and ownership choice.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/ReceiverInfo", DoNotGenerateAcw=true)]
	public partial class ReceiverInfo : global::Java.Lang.Object {
		protected ReceiverInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
