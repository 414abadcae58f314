/*
 * Wraps the Java DataFrequency class, which getPosDataFrequency delivers; it is constructed from a
 * JNI handle and an ownership mode.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/DataFrequency", DoNotGenerateAcw=true)]
	public partial class DataFrequency : global::Java.Lang.Object {
		protected DataFrequency (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
