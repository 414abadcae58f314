/*
 * Managed peer for the Java class TransmissionInfoArray, registered without a generated Java
 * wrapper and instantiated around an existing Java object's JNI reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/TransmissionInfoArray", DoNotGenerateAcw=true)]
	public partial class TransmissionInfoArray : global::Java.Lang.Object {
		protected TransmissionInfoArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
