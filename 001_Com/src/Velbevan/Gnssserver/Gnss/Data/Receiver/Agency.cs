/*
 * Managed peer of the Java class Agency, instantiated around an existing Java object through the
 * JNI reference and ownership constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/Agency", DoNotGenerateAcw=true)]
	public partial class Agency : global::Java.Lang.Object {
		protected Agency (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
