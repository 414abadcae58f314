/*
 * Binds the Java enum EnumGnssData as a Java.Lang.Enum peer, constructed by the runtime around a
 * JNI handle with the given ownership.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/EnumGnssData", DoNotGenerateAcw=true)]
	public partial class EnumGnssData : global::Java.Lang.Enum {
		protected EnumGnssData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
