/*
 * Binds Java RadioInfo, which getRadioInfo delivers, as a .NET peer built from a JNI handle and
 * transfer mode.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/RadioInfo", DoNotGenerateAcw=true)]
	public partial class RadioInfo : global::Java.Lang.Object {
		protected RadioInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
