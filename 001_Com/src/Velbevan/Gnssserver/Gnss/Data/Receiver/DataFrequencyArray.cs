/*
 * Binds Java DataFrequencyArray, the argument of getFileRecordFrequencyList, as a .NET peer
 * created around an existing Java object reference and ownership setting.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/DataFrequencyArray", DoNotGenerateAcw=true)]
	public partial class DataFrequencyArray : global::Java.Lang.Object {
		protected DataFrequencyArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
