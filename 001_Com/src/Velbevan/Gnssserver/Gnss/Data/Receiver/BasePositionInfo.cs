/*
 * Represents Java BasePositionInfo objects in .NET; the constructor passes the incoming JNI handle
 * and ownership mode straight to the base class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/BasePositionInfo", DoNotGenerateAcw=true)]
	public partial class BasePositionInfo : global::Java.Lang.Object {
		protected BasePositionInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
