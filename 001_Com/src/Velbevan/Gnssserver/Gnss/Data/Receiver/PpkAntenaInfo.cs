/*
 * Binds the Java class PpkAntenaInfo as a .NET peer whose protected constructor adopts a JNI
 * reference under the given ownership transfer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/PpkAntenaInfo", DoNotGenerateAcw=true)]
	public partial class PpkAntenaInfo : global::Java.Lang.Object {
		protected PpkAntenaInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
