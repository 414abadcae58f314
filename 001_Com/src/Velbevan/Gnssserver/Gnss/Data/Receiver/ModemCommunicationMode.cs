/*
 * Exposes Java ModemCommunicationMode, delivered by the getModemCommunicationMode callback, as a
 * .NET peer that wraps an existing Java object given its JNI reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/ModemCommunicationMode", DoNotGenerateAcw=true)]
	public partial class ModemCommunicationMode : global::Java.Lang.Object {
		protected ModemCommunicationMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
