/*
 * Wraps the Java class TransmissionInfo as a registered .NET peer built from a JNI handle and an
 * ownership transfer flag.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/TransmissionInfo", DoNotGenerateAcw=true)]
	public partial class TransmissionInfo : global::Java.Lang.Object {
		protected TransmissionInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
