/*
 * Managed wrapper for Java DopsInfo, the payload of getGnssDops, built from a JNI handle and
 * transfer mode.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/DopsInfo", DoNotGenerateAcw=true)]
	public partial class DopsInfo : global::Java.Lang.Object {
		protected DopsInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
