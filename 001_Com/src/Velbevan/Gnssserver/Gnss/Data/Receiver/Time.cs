/*
 * Binds the Java class Time as a .NET peer, constructed around an existing JNI reference under the
 * supplied ownership.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/Time", DoNotGenerateAcw=true)]
	public partial class Time : global::Java.Lang.Object {
		protected Time (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
