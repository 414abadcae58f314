/*
 * Managed peer for Java GnssDataConfigList, the payload of the getIoData callback, created around
 * an existing Java object's JNI reference and ownership mode.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/GnssDataConfigList", DoNotGenerateAcw=true)]
	public partial class GnssDataConfigList : global::Java.Lang.Object {
		protected GnssDataConfigList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
