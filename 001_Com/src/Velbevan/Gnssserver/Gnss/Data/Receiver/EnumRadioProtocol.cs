/*
 * Exposes the Java enum EnumRadioProtocol to .NET; the constructor wraps an existing constant
 * given its JNI reference and ownership.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/EnumRadioProtocol", DoNotGenerateAcw=true)]
	public partial class EnumRadioProtocol : global::Java.Lang.Enum {
		protected EnumRadioProtocol (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
