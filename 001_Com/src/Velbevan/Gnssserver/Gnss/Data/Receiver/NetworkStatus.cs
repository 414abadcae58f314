/*
 * Binds Java NetworkStatus, which getGprsStatus passes to listeners, as a .NET peer wrapping an
 * existing JNI reference under the given ownership.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/NetworkStatus", DoNotGenerateAcw=true)]
	public partial class NetworkStatus : global::Java.Lang.Object {
		protected NetworkStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
