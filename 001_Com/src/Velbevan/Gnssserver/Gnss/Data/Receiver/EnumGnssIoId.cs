/*
 * Managed peer of the Java enum EnumGnssIoId, deriving from Java.Lang.Enum and built from a JNI
 * reference plus transfer mode.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/EnumGnssIoId", DoNotGenerateAcw=true)]
	public partial class EnumGnssIoId : global::Java.Lang.Enum {
		protected EnumGnssIoId (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
