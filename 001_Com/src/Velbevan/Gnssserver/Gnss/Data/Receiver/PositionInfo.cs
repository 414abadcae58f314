/*
 * Wraps Java PositionInfo, the first argument of getPositionEx ahead of a Course, built from a JNI
 * reference and ownership mode.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/PositionInfo", DoNotGenerateAcw=true)]
	public partial class PositionInfo : global::Java.Lang.Object {
		protected PositionInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
