/*
 * Represents the Java enum EnumDataFrequency in .NET as a Java.Lang.Enum subclass created from a
 * JNI reference and ownership flag.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/EnumDataFrequency", DoNotGenerateAcw=true)]
	public partial class EnumDataFrequency : global::Java.Lang.Enum {
		protected EnumDataFrequency (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
