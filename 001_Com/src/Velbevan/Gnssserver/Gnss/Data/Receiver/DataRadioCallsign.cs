/*
 * Exposes the Java class DataRadioCallsign to .NET as a registered peer; its protected constructor
 * wraps an existing Java instance given its JNI reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/DataRadioCallsign", DoNotGenerateAcw=true)]
	public partial class DataRadioCallsign : global::Java.Lang.Object {
		protected DataRadioCallsign (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
