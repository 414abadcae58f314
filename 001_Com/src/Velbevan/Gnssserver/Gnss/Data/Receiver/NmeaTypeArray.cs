/*
 * Exposes the Java class NmeaTypeArray to .NET as a registered peer, constructed around an
 * existing Java object's JNI reference and ownership.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/NmeaTypeArray", DoNotGenerateAcw=true)]
	public partial class NmeaTypeArray : global::Java.Lang.Object {
		protected NmeaTypeArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
