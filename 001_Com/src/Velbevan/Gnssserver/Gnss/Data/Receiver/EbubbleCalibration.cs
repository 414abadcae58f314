/*
 * Binds the Java class EbubbleCalibration as a .NET peer, registered without a generated Java
 * wrapper and constructed around an existing JNI reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/EbubbleCalibration", DoNotGenerateAcw=true)]
	public partial class EbubbleCalibration : global::Java.Lang.Object {
		protected EbubbleCalibration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
