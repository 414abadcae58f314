/*
 * Binds Java GeoidModelInfo, passed to the getGeoidModelInfo callback, as a .NET peer made from a
 * JNI reference and ownership flag.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/GeoidModelInfo", DoNotGenerateAcw=true)]
	public partial class GeoidModelInfo : global::Java.Lang.Object {
		protected GeoidModelInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
